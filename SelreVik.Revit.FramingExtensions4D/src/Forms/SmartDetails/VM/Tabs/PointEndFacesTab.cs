/*
 * Builds a tree-view tab that passes its weak add/remove actions and availability checks to
 * MouseMoveChangeImageTabBase, then sets its TAG and the pack URI of its inner image.
 */
using System;
using System.Runtime.InteropServices;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI import that frees a GDI object handle, such as a bitmap handle, returning
        /// false on failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                WeakFunc<bool> canAddTab, 
                                WeakFunc<bool> canRemoveTab) : 
                                    base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // The URI resolves to a resource in the FramingExtensions4D assembly, with the file
            // name supplied by LocalizedFileNameProvider.
            TabInnerImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
