using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;
using Autodesk.Revit.DB.Structure;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>This assembly's text for the code in the current language; the default when there is none.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") =>
            Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of a stud type: the text of "enumStudType" + the type's name, taken in its
        /// most specific form that exists, with the configuration type, the tab's "Door" and the
        /// "Steel" material appended in that order (for example enumStudTypeTopStudSteel). Null
        /// when there is none.
        /// </summary>
        public static string GetEnumName(StudType st, Config.ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            var key = "enumStudType" + st;
            foreach (var configuration in new[] { ct.ToString(), "" })
            foreach (var tab in new[] { tabTag == "DoorFraming" ? "Door" : "", "" })
            foreach (var material in new[] { mt == StructuralMaterialType.Steel ? "Steel" : "", "" })
            {
                var name = FramingLocalizationUtils.GetString(key + configuration + tab + material);
                if (!string.IsNullOrWhiteSpace(name)) return name;
            }
            return null;
        }
    }
}
