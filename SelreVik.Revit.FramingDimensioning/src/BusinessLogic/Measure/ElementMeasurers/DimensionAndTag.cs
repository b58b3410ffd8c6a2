/*
 * Holds a Revit Dimension and an IndependentTag together, so both can be passed or returned as one
 * value.
 */
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        #region Properties
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores both references as given, without checks; either may be replaced later through
        /// its setter.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
        #endregion
    }   
}
