using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>How an element is dimensioned: with which dimension type, and how far off the element the dimension line lies.</summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }

        /// <summary>The distance from the element to its dimension line, in the view's plane.</summary>
        public double Offset { get; set; }
    }

    /// <summary>Which elements a point-based detail may be placed on.</summary>
    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted
    }

    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
