using System.Windows.Controls;

namespace SelreVik.BimTreeCore.UI.ParametersSelection
{
    /// <summary>Interaction logic for OrderItemsControlHorizontalView.xaml</summary>
    // ReSharper disable once RedundantExtendsListEntry
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        /// <summary>
        /// No code-behind logic; the control is defined entirely by its XAML.
        /// </summary>
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
