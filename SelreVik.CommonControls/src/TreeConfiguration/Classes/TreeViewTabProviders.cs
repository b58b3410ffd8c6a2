using System.Windows.Input;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>A tab shown for a node of the tree-configuration window.</summary>
    public interface ITreeViewTabProvider
    {
    }
}

namespace SelreVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>A tab with its caption and pictures; the window hears when they change.</summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabOutterImage;
        private string _tabInnerImage;
        private bool _tabOutterImageVisible = true;
        private object _data;

        public string TAG { get => _tag; set => SetProperty(ref _tag, value); }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => SetProperty(ref _groupBoxDisplayName, value); }
        public string TabOutterImage { get => _tabOutterImage; set => SetProperty(ref _tabOutterImage, value); }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                if (SetProperty(ref _tabInnerImage, value)) OnPropertyChanged(nameof(TabMouseOverImage));
            }
        }

        /// <summary>The picture shown while the mouse is over the tab: the 3D version of its 2D inner picture.</summary>
        public string TabMouseOverImage => TabInnerImage?.Replace("_2D", "_3D");

        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => SetProperty(ref _tabOutterImageVisible, value); }

        /// <summary>What the tab's page edits.</summary>
        public object Data { get => _data; set => SetProperty(ref _data, value); }
    }

    /// <summary>
    /// A tab the user can add and remove: its commands hand the tab itself to the add and remove
    /// actions, and are enabled while the can-add and can-remove functions allow.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            AddTabCommand = new RelayCommand(_ => addTabAction?.Execute(this), _ => canAddTab?.Execute() ?? true);
            RemoveTabCommand = new RelayCommand(_ => removeTabAction?.Execute(this), _ => canRemoveTab?.Execute() ?? true);
        }

        public ICommand AddTabCommand { get; }
        public ICommand RemoveTabCommand { get; }
    }
}

namespace SelreVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>An add/remove tab whose picture changes while the mouse is over it (TabMouseOverImage).</summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        protected MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }
    }
}
