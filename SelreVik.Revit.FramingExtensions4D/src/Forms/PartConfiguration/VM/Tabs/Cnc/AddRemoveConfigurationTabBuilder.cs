/*
 * Collects the settings of a tab that has add and remove actions through chained setters and turns
 * them into a TreeViewTabProviderWithAddRemove in Build. Each setter stores one value and returns
 * the same builder. Values stay after Build, so one builder can serve many tabs as long as each
 * use sets again whatever must differ.
 */
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;
        /// <summary>
        /// Inner image used when SetTabInnerImage is never called. A later call replaces it for
        /// every Build that follows.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";

        /// <summary>
        /// Starts from a new builder with every field at its default. A reused instance would still
        /// hold its earlier values.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew() => new AddRemoveConfigurationTabBuilder();

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new tab from the current fields. The two actions go to the
        /// constructor and the other values are assigned afterwards, so later setter calls leave
        /// tabs that were already built unchanged.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
