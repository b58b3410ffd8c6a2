/*
 * A WPF user control whose constructor builds its layout from the paired XAML markup.
 */
using System.Windows.Controls;

namespace SelreVik.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML content; elements named in the markup are not available until this
            // runs.
            InitializeComponent();
        }
    }
}
