using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.Common.EventsHandlers.Implementation
{
    /// <summary>
    /// A part-configuration tab whose pictures come from a base path and name: the 2D picture
    /// inside the tab, and the 3D one while the mouse is over it (TabMouseOverImage).
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        public string BaseImagePath { get; set; }
        public string BaseImageName { get; set; }

        /// <summary>Sets the tab's 2D picture from BaseImagePath and BaseImageName.</summary>
        public void SetDefaultImages() => TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
    }
}
