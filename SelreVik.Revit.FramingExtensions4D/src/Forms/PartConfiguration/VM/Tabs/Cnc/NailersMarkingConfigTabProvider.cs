/*
 * Defines the position marking tab, whose TAG is NailersMarkingConfigTab. The constructor fills
 * the caption and image set before building the default images.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() 
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";
            // Must stay after the two image assignments. Moved earlier, it would run before this
            // tab's path and name are set.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
