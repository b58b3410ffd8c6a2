/*
 * Defines the siding trimming tab with a fixed tag, a caption looked up by key with a default
 * text, and the SidingTrimming_Tab image set.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "SidingTrimming_Tab";
            // Comes after the image assignments so it works from this tab's path and name.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
