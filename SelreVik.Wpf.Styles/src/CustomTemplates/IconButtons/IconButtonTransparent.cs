using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SelreVik.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>A button that shows only its icon, with no background or border.</summary>
    public class IconButtonTransparent : Button
    {
        public IconButtonTransparent()
        {
            Background = Brushes.Transparent;
            BorderThickness = new Thickness(0);
        }
    }
}
