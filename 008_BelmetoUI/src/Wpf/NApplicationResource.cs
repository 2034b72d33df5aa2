/*
 * Holds one process-wide ResourceDictionary into which resource dictionaries are merged by URI,
 * and hands that dictionary to single elements or to the whole Application. The static constructor
 * creates the dictionary and requires the "pack" URI scheme to be registered with UriParser
 * already; touching the class before that throws. Add calls merge into the shared dictionary, Set
 * replaces it, and the Apply methods attach whichever dictionary is current at the time of the
 * call.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Windows;

    public class NApplicationResource
    {
        static NApplicationResource()
        {
            ResourceDictionary = new ResourceDictionary();
            if (!UriParser.IsKnownScheme("pack"))
            {
                // An exception from a static constructor surfaces as TypeInitializationException,
                // and the type then stays unusable for the rest of the AppDomain.
                throw new ApplicationException("NApplicationResource called to early!");
            }
        }

        public static ResourceDictionary ResourceDictionary { get; private set; }

        public static void Add(string uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }

            // RelativeOrAbsolute accepts both a full pack URI and a relative path.
            Add(new Uri(uri, UriKind.RelativeOrAbsolute));
        }

        public static void Add(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }

            // Setting Source loads the dictionary right away, so an unreadable URI fails here
            // rather than later at Apply.
            Add(new ResourceDictionary { Source = uri });
        }

        public static void Apply(FrameworkElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Resources == null)
            {
                element.Resources = new ResourceDictionary();
            }

            // Merges the shared dictionary into the element's own resources, leaving the element's
            // existing entries in place.
            element.Resources.MergedDictionaries.Add(ResourceDictionary);
        }

        public static void ApplyToApplication()
        {
            if (Application.Current == null)
            {
                throw new ArgumentNullException("Current", "Application not inintialized");
            }

            // Replaces the application's resources entirely with the shared dictionary; whatever
            // Application.Resources held before is no longer reachable through it.
            Application.Current.Resources = ResourceDictionary;
        }

        /// <summary>
        /// Returns the museful ResourceDictionary
        /// </summary>
        public static ResourceDictionary HireResourceDictionary()
        {
            // Prefers the application's resources only while nothing has been merged into the
            // shared dictionary and the application already has entries or merged dictionaries of
            // its own; otherwise the shared dictionary is returned.
            if ((ResourceDictionary.MergedDictionaries.Count == 0)
                &&
                (Application.Current != null && Application.Current.Resources != null)
                &&
                (Application.Current.Resources.Count > 0 || Application.Current.Resources.MergedDictionaries.Count > 0))
            {
                return Application.Current.Resources;
            }

            return ResourceDictionary;
        }

        public static void Set(ResourceDictionary resourceDictionary)
        {
            ResourceDictionary = resourceDictionary;
        }

        public static bool TryApplyToApplication()
        {
            // Unlike ApplyToApplication, a missing Application is reported by returning false
            // instead of throwing.
            var isDone = false;
            if (Application.Current != null)
            {
                Application.Current.Resources = ResourceDictionary;
                isDone = true;
            }

            return isDone;
        }

        private static void Add(ResourceDictionary resourceDictionary)
        {
            ResourceDictionary.MergedDictionaries.Add(resourceDictionary);
        }
    }
}
