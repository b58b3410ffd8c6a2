/*
 * Defines the tab for the inner sheathing start-end connection. Its caption comes from
 * Localization by key, and its images come from the Start-End-Connection-Inner folder under the
 * name EndConnectionTree_Tab1.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using Ac.Mui;


namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            // Called after the path and name so it sees this tab's image values.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
