/*
 * Defines the element identification tab. The constructor sets its tag, a caption looked up by key
 * with a default text, and the CNC_Mark_Tab image set.
 */
using System.Text;
using SelreVik.Common.EventsHandlers.Implementation;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            // Placed after the image path and name so SetDefaultImages works with these values
            // rather than whatever the base held before.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
