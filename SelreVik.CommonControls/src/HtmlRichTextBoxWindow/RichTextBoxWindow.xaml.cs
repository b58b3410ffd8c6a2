/*
 * Code-behind for a WPF window whose constructor preloads, then builds XAML; OK closes it.
 */
using System.Windows;
using SelreVik.Wpf.Preload;

namespace SelreVik.CommonControls.UI.HtmlRichTextBoxWindow
{
    public partial class RichTextBoxWindow
    {
        public RichTextBoxWindow()
        {
            // Called before InitializeComponent, so its work finishes before the XAML content is
            // built.
            Preloader.Load();
            InitializeComponent();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
