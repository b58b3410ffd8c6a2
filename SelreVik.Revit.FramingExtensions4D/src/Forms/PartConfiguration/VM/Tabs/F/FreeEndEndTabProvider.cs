/*
 * Defines the free end-end sheathing connection tab. Its caption comes from Localization by key
 * alone, and its images come from the Free-End-End-Outer-Inner folder.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using Ac.Mui;


namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter use this TAG as well, so only the caption
            // and images tell the three apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
