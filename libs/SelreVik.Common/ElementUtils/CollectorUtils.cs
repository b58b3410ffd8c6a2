using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SelreVik.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>Every element of the document whose class is the given one (or derives from it).</summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type) =>
            new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();

        /// <summary>The element types of the category.</summary>
        public static List<Element> GetElementTypesOfCategory(Document doc, BuiltInCategory category) =>
            new FilteredElementCollector(doc).OfCategory(category).WhereElementIsElementType().ToElements().ToList();
    }
}
