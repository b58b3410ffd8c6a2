/*
 * Bundles a Revit Element with a KeyValue in one object whose public fields stay writable.
 */
using Autodesk.Revit.DB;
using SelreVik.ElementExtentions.StorageClasses;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
