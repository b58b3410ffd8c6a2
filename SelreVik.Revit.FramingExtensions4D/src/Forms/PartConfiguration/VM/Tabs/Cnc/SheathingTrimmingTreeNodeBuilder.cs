/*
 * Builds the sheathing trimming tree node and lets the user add or remove its tabs, one tab per
 * entry in a SheathingTrimmingConfiguration. Chained setters supply the visibility settings, the
 * image base path, the configuration and a shared tab builder. ForConfiguration and
 * UsingTabBuilder must be called before Provide. Each tab gets AddTab and RemoveTab as weak
 * actions. These keep the configuration list and the node's tab collection in step, then point the
 * window's tc control at the updated tabs.
 */
using System;
using SelreVik.CommonControls.UI.TreeConfiguration;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Ac.Mui;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        /// <summary>
        /// Window whose NodeData and tc control are read and updated by AddTab and RemoveTab.
        /// </summary>
        private TreeConfigMainWindow _mainView;
        /// <summary>
        /// Each builder keeps its own, so a node gets the settings of the builder that provides it.
        /// </summary>
        private AdvancedExportSettingsVisibility _visibilitySettings;
        /// <summary>
        /// Its ConfigItems list is the source of the tabs in Provide, and AddTab and RemoveTab
        /// change it in place.
        /// </summary>
        private SheathingTrimmingConfiguration _config;

        /// <summary>
        /// One builder serves every tab. CreateTab sets each of its setter-backed values again
        /// before every Build, so nothing carries over from the previous tab.
        /// </summary>
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;

        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }

        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView) => new SheathingTrimmingTreeNodeBuilder(mainView);

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        public TreeViewNodeProvider Provide()
        {
            // The image name is appended to the base path as it is. If the base path was never
            // set, concatenation with null leaves just "OpeningTrimmingTree.png".
            var retVal = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"),
                new ObservableCollectionEx<ITreeViewTabProvider>(), "SheetingTrimmingConfig")
            {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png"
            };
            retVal.Data = retVal;
            // Tabs are added in ConfigItems order, so the first config item becomes the first tab.
            foreach (var configItem in _config.ConfigItems)
            {
                retVal.TabsProvider.Add(CreateTab(configItem));
            }
            return retVal;
        }

        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            return _tabBuilder.SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage(@"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem)
                .Build();
        }

        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // Caps the list: when ConfigItems holds 10 items, the call returns and nothing is
                // added.
                if (_config.ConfigItems.Count == 10)
                {
                    return;
                }
                var nodeData = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeData == null)
                {
                    return;
                }
                // The new item is a copy of the config item behind the tab whose add action ran,
                // so it starts with that tab's values.
                var newConfigItem = ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig);
                if (newConfigItem == null)
                {
                    return;
                }

                // Gives the copy a new Uid so it and its source carry different Uid values.
                newConfigItem.Uid = Guid.NewGuid().ToString();
                newConfigItem.ValidForLayers.InverseUtilizedLayers();
                _config.ConfigItems.Add(newConfigItem);

                var newTab = CreateTab(newConfigItem);

                nodeData.TabsProvider.Add(newTab);
                // ItemsSource is assigned again before selecting, so the control shows the
                // collection that now holds the new tab.
                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                _mainView.tc.SelectedItem = newTab;
            }
            catch { }
        }

        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // Keeps at least one item: when a single entry is left, the remove action does
                // nothing.
                if (_config.ConfigItems.Count == 1)
                {
                    return;
                }

                var nodeData = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeData == null)
                {
                    return;
                }

                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);

                // The index is read before removal. Removing the tab at index 3 then selects index
                // 2, while removing index 0 selects index 0, which now holds the tab that followed
                // it.
                var index = nodeData.TabsProvider.IndexOf(tabsProvider);

                nodeData.TabsProvider.Remove(tabsProvider);
                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                _mainView.tc.SelectedIndex = index > 0 ? index - 1 : index;
            }
            catch { }
        }
    }
}
