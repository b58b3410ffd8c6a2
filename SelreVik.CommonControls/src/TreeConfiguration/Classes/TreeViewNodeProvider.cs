using SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreVik.Wpf.Extensions.ObservableCollections;

namespace SelreVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>A node of the tree-configuration window, with the tabs it shows.</summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabProvider;
            TAG = tag;
        }

        public string DisplayName { get; }
        public string TAG { get; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
        public string ImageResourceName { get; set; }

        /// <summary>What the window shows of the node.</summary>
        public object VisibilitySettings { get; set; }

        public object Data { get; set; }
    }
}
