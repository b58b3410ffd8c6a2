namespace SelreVik.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>How the end of a frame is built.</summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
