/*
 * Sets up the tab for line-based top and bottom faces. Its add/remove delegates and their enabling
 * checks go unchanged to MouseMoveChangeImageTabBase; this class only supplies the tag and the
 * preview picture.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) 
            : base(addTabAction, removeTabAction, canAddTab,canRemoveTab)
        {
            TAG = "LineTopBottomBasedTab";
            // The localized file name is spliced into a fixed pack URI path under the Tabs
            // resource folder of this assembly.
            TabInnerImage = $"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png")}";
        }
    }
}
