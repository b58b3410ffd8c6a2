using System;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.SplitExtentions.HelperClasses;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Utils
{
    public static class Config
    {
        /// <summary>The kind of framing a configuration builds.</summary>
        public enum ConfigurationType
        {
            [LocalizedAttributeSplitExtensions("cNone", "<None>")]
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }

    public static class EnumExtensions
    {
        /// <summary>The member's description text, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var member = value.GetType().GetField(value.ToString());
            var description = member?.GetCustomAttributes(typeof(DescriptionAttribute), false)
                .Cast<DescriptionAttribute>().FirstOrDefault();
            return description?.Description ?? value.ToString();
        }
    }

    public static class FramingParameterUtils
    {
        /// <summary>Sets the element's text parameter of that name, when it has one that can be written.</summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            var parameter = element.LookupParameter(parameterName);
            if (parameter != null && !parameter.IsReadOnly && parameter.StorageType == StorageType.String)
                parameter.Set(value);
        }
    }
}
