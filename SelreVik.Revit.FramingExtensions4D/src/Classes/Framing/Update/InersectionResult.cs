/*
 * Pairs a Revit XYZ point with a flag telling whether an element that opening protection boxes
 * created at that position must not be deleted.
 */
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;


        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
