/*
 * Defines the point-based tab. Like its line-based siblings, it forwards the add/remove delegates
 * and their enabling checks to MouseMoveChangeImageTabBase and then sets a tag and a localized
 * preview image. It also declares a native import for releasing GDI handles.
 */
using System;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using System.Runtime.InteropServices;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI32's DeleteObject, which frees a GDI handle such as a bitmap and returns true
        /// on success.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointBased";

            // The verbatim string keeps single backslashes, which produces the same path
            // separators as the escaped strings in the sibling tabs.
            TabInnerImage = $@"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\{LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png")}";
        }
    }
}
