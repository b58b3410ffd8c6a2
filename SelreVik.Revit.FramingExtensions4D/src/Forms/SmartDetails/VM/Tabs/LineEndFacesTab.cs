/*
 * Defines the tree-view tab for line-based end faces: it passes the add and remove callbacks and
 * their availability checks to MouseMoveChangeImageTabBase, then sets the tab's tag and its
 * preview image.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";
            // The file name goes through LocalizedFileNameProvider first, so the pack URI resolves
            // to the variant of the picture chosen for the current language, inside this
            // assembly's resources.
            TabInnerImage = $"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
