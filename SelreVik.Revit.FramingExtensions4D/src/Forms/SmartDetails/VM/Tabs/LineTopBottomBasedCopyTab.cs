/*
 * Creates a tab for line-based top and bottom faces. It hands the weak add/remove delegates and
 * can-add/can-remove checks to MouseMoveChangeImageTabBase and then assigns a tag and a preview
 * image.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,WeakFunc<bool> canRemoveTab):
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedCopyTab";
            // This is the same top/bottom faces picture that LineTopBottomBasedTab uses, so the
            // two tabs differ only in their TAG value.
            TabInnerImage = $"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png")}";
        }
    }
}
