/*
 * Defines the sheathing nesting tab. It derives from TreeViewTabProviderBase rather than
 * MouseMoveChangeImageTabBase, so its constructor sets only the tag and the two captions, each
 * from a key and default text given by the caller.
 */
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
