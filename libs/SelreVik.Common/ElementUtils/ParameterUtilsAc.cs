using Autodesk.Revit.DB;

namespace SelreVik.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>The element's parameter of that name, else its type's, else null.</summary>
        public static Parameter GetParameter_InstanceOrType(Element element, string name)
        {
            var parameter = element.LookupParameter(name);
            if (parameter != null) return parameter;
            var typeId = element.GetTypeId();
            return typeId == ElementId.InvalidElementId ? null : element.Document?.GetElement(typeId)?.LookupParameter(name);
        }

        /// <summary>The parameter's value as text; the default when there is no parameter or value.</summary>
        public static string GetParameterValueAsStringNotNullable(Parameter parameter, string defaultValue)
        {
            if (parameter == null || !parameter.HasValue) return defaultValue;
            return (parameter.StorageType == StorageType.String ? parameter.AsString() : parameter.AsValueString())
                   ?? defaultValue;
        }
    }
}
