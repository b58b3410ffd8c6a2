/*
 * Wraps a Revit host type for the configuration UI and adds the type itself, a small preview image
 * and a curtain-wall centerline flag. Only the flag is written to XML. The type and preview are
 * set only by the two-argument constructor, so the parameterless one leaves them null.
 */
using SelreVik.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using Wall = Autodesk.Revit.DB.Wall;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
  public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
  {
    [XmlIgnore] public BitmapSource PreviewImage { get; set; }

    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    public HostObjAttributesInfoExtended()
    {
    }
    
    [XmlIgnore]
    public HostObjAttributes FrameHostType { get; set; }
    
    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
        // The settings show only for a wall type of curtain kind. A null FrameHostType or any
        // other host type collapses them.
        if (FrameHostType is WallType { Kind: WallKind.Curtain })
          return Visibility.Visible;
        else
          return Visibility.Collapsed;
        }
    }
    
    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }
    
    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        FrameHostType = frameHostType;
        
      // Asks for a 256x256 preview and then scales it to a 32x32 source. A type without a preview
      // image leaves PreviewImage null. The bitmap and its GDI handle are released once copied.
      Bitmap bitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
      if (bitmap != null)
        using (bitmap)
        {
          IntPtr hBitmap = bitmap.GetHbitmap();
          try
          {
            // The finally block releases the handle even if this conversion throws, and the using
            // block then disposes the bitmap.
            this.PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty,BitmapSizeOptions.FromWidthAndHeight(32,32));
          }
          finally
          {
            DeleteObject(hBitmap);
          }
        }
    }
  }
}
