/*
 * Holds two ridge block options that both default to true, so a new instance enables each one
 * unless a caller turns it off.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;

        public RidgeBlockSettings()
        {
        }
    }
}
