using System.Windows.Controls;

namespace SelreVik.BimTreeCore.UI.ParametersSelection
{
    /// <summary>Interaction logic for AddRemoveItemsControlView.xaml</summary>
    // ReSharper disable once RedundantExtendsListEntry
    public partial class AddRemoveItemsControlView : UserControl
    {
        /// <summary>
        /// No code-behind logic; the control is defined entirely by its XAML.
        /// </summary>
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
