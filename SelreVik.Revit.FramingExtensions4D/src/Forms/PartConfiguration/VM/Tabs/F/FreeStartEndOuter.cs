/*
 * Defines the tab for the outer sheathing start-end connection. It mirrors FreeStartEndInner but
 * uses the Start-End-Connection-Outer folder and the EndConnectionTree_Tab2 images.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using Ac.Mui;


namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            // The caption key takes no default text here, unlike the FramingLocalizationUtils
            // calls in the other tab files.
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
