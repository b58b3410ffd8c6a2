using System.Windows;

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
    }
}
