/*
 * Stores left and right segment counts once, at construction, then reports whether there is
 * exactly one segment across both sides, with all of it on one side.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {

        private int _leftSegmentsCount;
        private int _rightSegmentsCount;


        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }


        /// <summary>
        /// Returns true only for counts of (1, 0) or (0, 1). For example, (1, 1), (2, 0), (0, 0)
        /// and any negative count fall through to false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {

            try
            {
                //scenario 1
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }

                //scenario 2
                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {

            }

            return false;

        }


    }
}
