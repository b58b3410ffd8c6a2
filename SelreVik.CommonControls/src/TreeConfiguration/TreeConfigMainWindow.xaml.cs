using System.Windows;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.CommonControls.UI.TreeConfiguration
{
    /// <summary>The tree-configuration window: nodes on the left, the selected node's tabs on the right.</summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>The node selected in the tree.</summary>
        public object NodeData => treeNodes.SelectedItem;

        // Set here rather than bound: the node builders reassign tc.ItemsSource after adding or
        // removing a tab, and that assignment would replace a binding.
        private void TreeNodes_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            tc.ItemsSource = (e.NewValue as TreeViewNodeProvider)?.TabsProvider;
        }
    }
}
