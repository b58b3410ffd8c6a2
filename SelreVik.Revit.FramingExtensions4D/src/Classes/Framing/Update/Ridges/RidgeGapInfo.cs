/*
 * Holds a ridge with its left and right profile segments, a ridge-beam count and a ridge block, in
 * public fields without logic.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Nothing checks this count, so it stays zero until a caller assigns it.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
