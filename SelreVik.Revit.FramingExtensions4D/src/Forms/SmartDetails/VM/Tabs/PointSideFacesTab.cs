/*
 * Same setup as the end-faces tab, but for side faces: base receives the weak delegates, and this
 * class sets its TAG and inner image URI.
 */
using System;
using System.Runtime.InteropServices;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// P/Invoke declaration of the GDI DeleteObject function, which releases a handle to a GDI
        /// object.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                WeakFunc<bool> canAddTab, 
                                WeakFunc<bool> canRemoveTab) : 
                                    base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Pack URI to an image embedded in the named assembly's component resources, with the
            // file name passed through LocalizedFileNameProvider.
            TabInnerImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
