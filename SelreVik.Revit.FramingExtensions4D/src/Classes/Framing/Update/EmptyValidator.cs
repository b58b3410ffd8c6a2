/*
 * Implements an opening curve validator that accepts every curve unchecked.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator: IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            // The curve is never read, so null also passes.
            return true;
        }
    }
}
