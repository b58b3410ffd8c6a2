namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>Decides whether an opening's curve takes part in framing.</summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}
