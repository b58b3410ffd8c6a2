/*
 * Builds the tab for line-based side faces. The constructor forwards the add/remove actions and
 * their enabling predicates to MouseMoveChangeImageTabBase, then gives the tab its own tag and
 * inner image.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineSideFacesTab";
            // The pack URI names this assembly's embedded resources; only the file name itself is
            // localized, while the folder path stays fixed.
            TabInnerImage = $"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
