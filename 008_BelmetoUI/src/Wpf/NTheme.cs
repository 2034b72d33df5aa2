/*
 * Describes a named theme by the URI of its resource dictionary plus two ways to recognise that
 * theme in another URI: a regular expression and a plain substring. IsSame takes the URI's
 * original string, and DetectIsSame tests the regex first and then the substring, returning true
 * on the first hit.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows;

    public class NTheme
    {
        public NTheme(string name, Uri themeUrl, Regex uriDetection, string partialStringDetection = null)
        {
            // Only the name is required; the URL and both detectors may be null here, but
            // detection later needs at least one detector.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            this.Name = name;
            this.ThemeUrl = themeUrl;
            this.UriDetection = uriDetection;
            this.PartialStringDetection = partialStringDetection;
        }

        public string Name { get; set; }

        /// <summary>
        /// The themes are identified by this string
        /// </summary>
        public string PartialStringDetection { get; set; }

        public Uri ThemeUrl { get; set; }

        public Regex UriDetection { get; set; }

        /// <summary>
        /// Detect the, if the uri describes the theme
        /// </summary>
        public bool IsSame(Uri uri)
        {
            if (uri == null)
            {
                return false;
            }

            // OriginalString keeps the URI text as it was given, so the patterns match what was
            // written rather than a normalized form.
            return this.DetectIsSame(uri.OriginalString);
        }

        protected virtual bool DetectIsSame(string uriString)
        {
            if (uriString == null)
            {
                throw new ArgumentNullException("uriString");
            }

            // With neither detector set there is nothing to compare against, so this throws
            // instead of returning false.
            if (this.UriDetection == null && this.PartialStringDetection == null)
            {
                throw new ArgumentNullException("UriDetection", "UriDetection && PartialStringDetection");
            }

            if (this.UriDetection != null)
            {
                if (this.UriDetection.Match(uriString).Success)
                {
                    return true;
                }
            }

            if (this.PartialStringDetection != null)
            {
                // Contains is ordinal and case-sensitive, so a detector of "aero" does not match
                // "Aero.NormalColor".
                if (uriString.Contains(this.PartialStringDetection))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
