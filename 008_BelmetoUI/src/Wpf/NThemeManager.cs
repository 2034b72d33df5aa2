/*
 * Keeps a single static registry of NTheme entries, seeded by the constructor with two built-in
 * themes named Aero and Royale, and lets callers add, clear and look up themes. Lookup by name
 * ignores case under the current culture. Lookup by URI first tries an exact match against each
 * theme's URL and only then asks each theme to recognise the URI through its detectors. All
 * callers share the one list, and each lookup returns the first match in insertion order.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public class NThemeManager
    {
        private static readonly NThemeManager Instance;

        static NThemeManager()
        {
            Instance = new NThemeManager();
        }

        /// <summary>
        /// The constructor is protected, so outside code can create another instance only through a
        /// subclass; the static members always work on Instance.
        /// </summary>
        protected NThemeManager()
        {
            this.Themes = new List<NTheme>();
            // Each built-in entry pairs a fixed pack URI with a regex that matches any
            // PresentationFramework path ending in the same XAML file name, so a URI that differs
            // in the assembly part is still recognised.
            AddTheme(
                     new NTheme(
                                "Aero",
                                new Uri("pack://application:,,,/PresentationFramework.Aero;V4.0.0.0;31bf3856ad364e35;component\\themes/aero.normalcolor.xaml"),
                                new Regex(@"PresentationFramework.*themes/aero\.normalcolor\.xaml$")));
            AddTheme(
                                 new NTheme(
                                            "Royale",
                                            new Uri("pack://application:,,,/PresentationFramework.Royale;V4.0.0.0;31bf3856ad364e35;component\\themes/royale.normalcolor.xaml"),
                                            new Regex(@"PresentationFramework.*themes/royale\.normalcolor\.xaml$")));
        }

        protected List<NTheme> Themes { get; set; }

        public static void Add(NTheme theme)
        {
            Instance.AddTheme(theme);
        }

        public static void Clear()
        {
            // Clear also removes the built-in entries, so Find returns null until themes are added
            // again.
            Instance.Themes.Clear();
        }

        public static NTheme Find(string name)
        {
            if (name == null)
            {
                return null;
            }

            // Returns the earliest added theme whose name matches, or null when none does.
            return Instance.Themes.Find(t => t.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static NTheme Find(Uri uri)
        {
            if (uri == null)
            {
                return null;
            }

            // Uri.Equals compares URI values rather than object references, so a newly built Uri
            // equal to a registered ThemeUrl is found here before the detector pass runs.
            return Instance.Themes.Find(t => uri.Equals(t.ThemeUrl))
                   ??
                   Instance.Themes.Find(t => t.IsSame(uri));
        }

        private void AddTheme(NTheme theme)
        {
            if (theme == null)
            {
                throw new ArgumentNullException("theme");
            }

            if (this.Themes == null)
            {
                throw new ArgumentNullException("Themes");
            }

            bool isDouble = this.Themes.Any(t => t == theme || t.Name.Equals(theme.Name, StringComparison.CurrentCultureIgnoreCase));

            this.Themes.Add(theme);
        }
    }
}
