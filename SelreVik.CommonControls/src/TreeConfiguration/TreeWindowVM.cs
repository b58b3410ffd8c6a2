using System.Collections.ObjectModel;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;

namespace SelreVik.CommonControls.UI.TreeConfiguration
{
    /// <summary>View model of the tree-configuration window: the settings it edits and the nodes it shows.</summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
    }
}
