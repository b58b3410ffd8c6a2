using System.Windows.Controls;

namespace SelreVik.Wpf.Styles.Controls
{
    /// <summary>An image drawn in XAML: its control template (for example Icon_ArrowsLeft) is the picture.</summary>
    public class XamlImage : Control
    {
    }
}
