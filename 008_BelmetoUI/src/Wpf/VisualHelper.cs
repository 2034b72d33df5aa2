/*
 * Searches the WPF visual tree in three ways. GetVisualChild finds the first descendant of a type
 * depth-first, and GetVisualParent walks up to the nearest ancestor of a type. GetVisualChilds
 * collects many matches using an explicit stack instead of recursion. The collecting search stops
 * descending at each visual of the test type TC, so matches nested inside another match are not
 * collected.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;

    public static class VisualHelper
    {
        public static T GetVisualChild<T>(Visual parent)
            where T : Visual
        {
            T childLevel = default(T);
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);

            for (var i = 0; i < numVisuals; i++)
            {
                // Child i's whole subtree is searched before child i+1, so the first match in
                // child order wins.
                Visual tag = (Visual)VisualTreeHelper.GetChild(parent, i);
                childLevel = tag as T;
                if (childLevel == null)
                {
                    childLevel = GetVisualChild<T>(tag);
                }

                if (childLevel != null)
                {
                    break;
                }
            }

            // Returns null when nothing below parent is of type T; parent itself is never tested.
            return childLevel;
        }

        public static List<T> GetVisualChilds<T>(Visual parent)
            where T : Visual
        {
            var result = new List<T>();
            GetVisualChilds(parent, result);
            return result;
        }

        public static List<T> GetVisualChilds<T, TC>(Visual parent, Predicate<TC> condition)
            where T : Visual
            where TC : Visual
        {
            var result = new List<T>();
            GetVisualChilds(parent, result, condition);
            return result;
        }

        public static T GetVisualParent<T>(Visual item)
            where T : Visual
        {
            T parent = default(T);

            // The starting item is not tested; the loop ends at the first ancestor of type T or
            // when the parent is null at the root.
            while (item != null && parent == null)
            {
                item = VisualTreeHelper.GetParent(item) as Visual;
                if (item is T)
                {
                    parent = item as T;
                }
            }
            return parent;
        }

        private static void GetVisualChilds<T>(Visual parent, List<T> list)
            where T : Visual
        {
            // TC equal to T with no condition collects every top-most visual of type T.
            GetVisualChilds<T, T>(parent, list, null);
        }

        private static void GetVisualChilds<T, TC>(Visual parent, List<T> list, Predicate<TC> condition)
            where T : Visual
            where TC : Visual
        {
            //Stack based on provided list.
            var stack = new Stack<Visual>();
            stack.Push(parent);
            while (stack.Count > 0)
            {
                var current = stack.Pop();
                // A visual of type TC ends the descent on that branch whether or not the condition
                // holds, so its children are never searched.
                if (current is TC)
                {
                    if (condition == null || condition(current as TC))
                    {
                        list.Add(current as T);
                    }
                }
                else
                {
                    int numVisuals = VisualTreeHelper.GetChildrenCount(current);
                    for (var i = 0; i < numVisuals; i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(current, i);
                        // Non-Visual children, such as Visual3D nodes, are skipped together with
                        // their subtrees.
                        if (child is Visual)
                        {
                            // Children are pushed in index order and popped in reverse, so for
                            // children A and B the matches under B come before those under A.
                            stack.Push(child as Visual);
                        }
                    }
                }
            }
        }
    }
}
