/*
 * Defines the rotated plates nailing tab with a fixed tag, a caption looked up by key with a
 * default text, and the RotatedPlatesNailing_Tab image set.
 */
using SelreVik.Common.EventsHandlers.Implementation;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";
            // Runs once both image values are in place, the same order the other tabs in this
            // folder use.
            SetDefaultImages();
        }


        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
