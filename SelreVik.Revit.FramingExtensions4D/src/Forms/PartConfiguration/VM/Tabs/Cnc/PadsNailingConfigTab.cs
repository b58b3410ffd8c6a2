/*
 * Defines the pads nailing tab with a fixed tag, a caption looked up by key with a default text,
 * and the PadsNailing_Tab image set.
 */
using SelreVik.Common.EventsHandlers.Implementation;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            // SetDefaultImages comes after both BaseImagePath and BaseImageName, which here are
            // assigned on either side of DisplayName.
            SetDefaultImages();
        }


        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
