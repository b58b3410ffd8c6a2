/*
 * Adds a start offset and a virtual-header placement flag to top cripple settings, and can be
 * built from existing top cripple settings by copying their inherited values.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SelreVik.Utilities;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }

        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // The two properties added by this class are not assigned by this constructor.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
        }
    }
}
