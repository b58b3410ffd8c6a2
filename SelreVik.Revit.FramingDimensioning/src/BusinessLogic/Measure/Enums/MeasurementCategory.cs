namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>How the measured element lies: straight in the view's plane, or sloped out of it.</summary>
    public enum MeasurementCategory
    {
        Straight,
        Sloped
    }
}
