using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Common.EventsHandlers.Implementation
{
    /// <summary>
    /// A part-configuration tab whose pictures come from a base path and name: the 2D picture
    /// inside the tab, and the 3D one while the mouse is over it.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        private string _tabMouseOverImage;

        public string BaseImagePath { get; set; }
        public string BaseImageName { get; set; }

        /// <summary>The picture shown while the mouse is over the tab.</summary>
        public string TabMouseOverImage { get => _tabMouseOverImage; set => SetProperty(ref _tabMouseOverImage, value); }

        /// <summary>Sets the tab's pictures from BaseImagePath and BaseImageName.</summary>
        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabMouseOverImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
