using System.Windows.Controls;

namespace SelreVik.BimTreeCore.UI.ParametersSelection
{
    /// <summary>Interaction logic for OrderItemsControlView.xaml</summary>
    // ReSharper disable once RedundantExtendsListEntry
    public partial class OrderItemsControlView : UserControl
    {
        /// <summary>
        /// No code-behind logic; the control is defined entirely by its XAML.
        /// </summary>
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
