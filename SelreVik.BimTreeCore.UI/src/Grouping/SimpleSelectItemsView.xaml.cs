/*
 * Code-behind for a user control that calls Preloader.Load before InitializeComponent, so it runs
 * before the XAML is parsed.
 */
using System.Windows.Controls;
using SelreVik.Wpf.Preload;

namespace SelreVik.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
