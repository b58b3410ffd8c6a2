using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>A smart-details rule: which elements around a host details are placed on.</summary>
    public class SDRule
    {
        /// <summary>The categories searched around the host; empty means every category.</summary>
        public List<BuiltInCategory> IntersectionCategories { get; set; } = new List<BuiltInCategory>();

        /// <summary>How far from the host elements are searched.</summary>
        public double IntersectionMaxDistance { get; set; }
    }
}
