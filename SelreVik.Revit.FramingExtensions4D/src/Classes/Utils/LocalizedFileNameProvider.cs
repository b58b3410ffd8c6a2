using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Ac.Mui;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        private const string DefaultLanguage = "EN";
        private static string[] _resourceNames;

        /// <summary>
        /// The file name with its "_X" placeholder replaced by the current UI language (for
        /// example "_DE.png"), when this assembly holds such a picture; else by the default "EN".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var localized = fileName.Replace("_X.", "_" + Localization.Language.ToUpperInvariant() + ".");
            return ResourceNames().Any(n => n.EndsWith("/" + localized.ToLowerInvariant()))
                ? localized
                : fileName.Replace("_X.", "_" + DefaultLanguage + ".");
        }

        private static string[] ResourceNames()
        {
            if (_resourceNames != null) return _resourceNames;
            var assembly = Assembly.GetExecutingAssembly();
            using var stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources");
            using var reader = new ResourceReader(stream);
            return _resourceNames = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
        }
    }
}
