/*
 * WPF code-behind whose constructor just loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace SelreVik.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the markup's elements; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
