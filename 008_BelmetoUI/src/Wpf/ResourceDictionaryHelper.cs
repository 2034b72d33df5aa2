/*
 * Flattens a ResourceDictionary and all dictionaries merged into it, at any depth, into one list,
 * then finds the dictionaries that hold a non-null value for a given key. Each hit is wrapped in a
 * ResourceDictionaryStore recording dictionary, key and value. The hits together form a
 * ResourceDictionaryStoreList, whose GetMostUsefulResourceInfo picks one entry by its dictionary's
 * source URI. The traversal is breadth-first, so the list runs from the given dictionary outwards.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;

    internal class ResourceDictionaryHelper
    {
        public static ResourceDictionaryStoreList Collect(ResourceDictionary source, object key)
        {
            // Keys holds only this dictionary's own entries, so the check selects dictionaries
            // that define the key themselves; the stored value must also be non-null.
            var startDictionaries = Collect(source, d => d.Keys.Cast<object>().Contains(key) && d[key] != null);
            // Select is lazy; the values are read when AddRange enumerates it.
            var list = startDictionaries.Select(d => new ResourceDictionaryStore(d, key, d[key]));
            var result = new ResourceDictionaryStoreList();
            result.AddRange(list);
            return result;
        }

        public static List<ResourceDictionary> Collect(ResourceDictionary source, Predicate<ResourceDictionary> match)
        {
            if (match == null)
            {
                throw new ArgumentNullException("match");
            }

            // FindAll keeps the breadth-first order produced by GetDictionaries.
            return GetDictionaries(source).FindAll(match);
        }

        [Conditional("DEBUG")]
        public static void Debug(ResourceDictionary resourceDictionary)
        {
            foreach (var item in GetDictionaries(resourceDictionary))
            {
            }
        }

        public static List<ResourceDictionary> GetDictionaries(ResourceDictionary source)
        {
            var result = new List<ResourceDictionary>();
            var queue = new Queue<ResourceDictionary>();
            // Breadth-first: for a source A merging B and C, where B merges D, the order is A, B,
            // C, D.
            queue.Enqueue(source);

            while (queue.Count > 0)
            {
                var dic = queue.Dequeue();
                result.Add(dic);
                foreach (var item in dic.MergedDictionaries)
                {
                    queue.Enqueue(item);
                }
            }

            // Distinct drops a dictionary merged in more than one place, keeping its first
            // position.
            return result.Distinct().ToList();
        }
    }

    public class ResourceDictionaryStore
    {
        public ResourceDictionaryStore(ResourceDictionary resourceDictionary, object key, object resource)
        {
            this.ResourceDictionary = resourceDictionary;
            this.Key = key;
            this.Resource = resource;
        }

        public object Key { get; set; }

        public object Resource { get; set; }

        public ResourceDictionary ResourceDictionary { get; set; }
    }

    public class ResourceDictionaryStoreList : List<ResourceDictionaryStore>
    {
        /// <summary>
        /// Walks the entries in order and returns the first match, testing each entry's Source in
        /// turn: null when findNull is set, then the theme's detectors, the regex and the substring
        /// on the original URI string. Entries without a Source are skipped unless findNull is set.
        /// With no match it falls back to the first entry, or null for an empty list.
        /// </summary>
        public ResourceDictionaryStore GetMostUsefulResourceInfo(bool findNull, NTheme theme, Regex sourceRx, string partialSource)
        {
            foreach (var item in this)
            {
                var uri = item.ResourceDictionary.Source;
                if (findNull && uri == null)
                {
                    return item;
                }

                if (uri == null)
                {
                    continue;
                }

                if (theme != null && theme.IsSame(uri))
                {
                    return item;
                }

                if (sourceRx != null && sourceRx.Match(uri.OriginalString).Success)
                {
                    return item;
                }

                if (partialSource != null && uri.OriginalString.Contains(partialSource))
                {
                    return item;
                }
            }

            return this.FirstOrDefault();
        }
    }
}
