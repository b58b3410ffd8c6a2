using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.ElementUtils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class SmartDetailsCacheController
    {
        private static readonly Dictionary<(Document, string), List<ElementAndIdAndName>> Cache =
            new Dictionary<(Document, string), List<ElementAndIdAndName>>();

        /// <summary>
        /// The family types of the categories in the document, each with its id and name. With
        /// useCache, the list read before for the same document and categories is given again.
        /// </summary>
        public static List<ElementAndIdAndName> GetNonFilteredElementsByCategory(Document doc, IEnumerable<BuiltInCategory> categories,
            bool useCache)
        {
            var wanted = categories.ToList();
            var key = (doc, string.Join(",", wanted));
            if (useCache && Cache.TryGetValue(key, out var cached)) return cached;
            var types = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol))
                .Where(e => e.Category != null && wanted.Contains(e.Category.BuiltInCategory))
                .Select(e => new ElementAndIdAndName(e, e.Id, e.Name)).ToList();
            Cache[key] = types;
            return types;
        }
    }
}
