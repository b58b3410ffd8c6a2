/*
 * Provides the tab for vertical side faces of line-based elements. Construction forwards the weak
 * add/remove actions and predicates to MouseMoveChangeImageTabBase and then sets the tag and the
 * image shown inside the tab.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";
            // The picture name is localized before being placed into the pack URI, so each
            // language can ship its own version of the image.
            TabInnerImage = $"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png")}";
        }
    }
}
