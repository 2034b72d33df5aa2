/*
 * Reads an embedded manifest resource from the assembly given to the constructor and returns its
 * whole content as text.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.IO;
    using System.Reflection;

    public class ResourceHelper
    {
        private readonly Assembly _resourceAssembly;

        public ResourceHelper(Assembly resourceAssembly)
        {
            _resourceAssembly = resourceAssembly;
        }

        public string GetResourceText(string resourceName)
        {
            var assembly = _resourceAssembly;
            string[] manifestResourceNames = assembly.GetManifestResourceNames();

            for (var i = 0; i < manifestResourceNames.Length; i++)
            {
                // Names are compared ignoring case, so "app.Styles.xaml" finds "App.styles.xaml";
                // the first match in manifest order wins.
                if (string.Compare(resourceName, manifestResourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // StreamReader decodes as UTF-8 unless the stream starts with a byte-order
                    // mark for another encoding; disposing it closes the resource stream too.
                    using (var streamReader = new StreamReader(assembly.GetManifestResourceStream(manifestResourceNames[i])))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
            }

            // null means no manifest resource name matched.
            return null;
        }
    }
}
