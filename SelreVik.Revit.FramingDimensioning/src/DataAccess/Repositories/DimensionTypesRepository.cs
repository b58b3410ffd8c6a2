using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>The document's dimension types, read once.</summary>
    public class DimensionTypesRepository
    {
        private readonly List<DimensionType> _dimensionTypes;

        public DimensionTypesRepository(Document document)
        {
            _dimensionTypes = new FilteredElementCollector(document).OfClass(typeof(DimensionType)).Cast<DimensionType>().ToList();
        }

        /// <summary>The dimension type with that id; null when the document has none.</summary>
        public DimensionType GetDimensionType(ElementId id) => _dimensionTypes.FirstOrDefault(t => t.Id == id);
    }
}
