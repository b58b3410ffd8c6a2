/*
 * Defines the parameter groups of the framing settings tree and the tabs that hold them. Each
 * group has a fixed tag, group name and stud type, plus a display name that starts as the group
 * name and can be changed. A tab has its own tag and collects groups through the interface, so any
 * group type can be listed in it. The display name and the tab's caption, icon and visibility are
 * set through SetProperty, so bindings can be told of changes.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.Wpf.Extensions.ObservableCollections;

namespace SelreVik.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>A parameter group of a framing-settings tab, shown under a name.</summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }

    public class RuleParameterExtendedProviderBase : BindableBase, IRuleParameterExtendedProvider
    {
        private string _displayName;

        public RuleParameterExtendedProviderBase(string tag, string groupName, StudType studsType)
        {
            TAG = tag;
            GroupName = groupName;
            StudsType = studsType;
            // Until DisplayName is set, the group shows under its GroupName.
            _displayName = groupName;
        }

        public string TAG { get; }
        public string GroupName { get; }
        public StudType StudsType { get; }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
    }

    /// <summary>A tab of the framing settings tree with its caption, icon, visibility and parameter groups.</summary>
    public class NameIRuleParameterProviderExtended : BindableBase
    {
        private string _name;
        private string _imageResourceName;
        /// <summary>
        /// A tab is visible until it is hidden.
        /// </summary>
        private bool _isVisible = true;

        public NameIRuleParameterProviderExtended(string tag)
        {
            TAG = tag;
        }

        public string TAG { get; }
        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public string ImageResourceName { get => _imageResourceName; set => SetProperty(ref _imageResourceName, value); }
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; } =
            new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
