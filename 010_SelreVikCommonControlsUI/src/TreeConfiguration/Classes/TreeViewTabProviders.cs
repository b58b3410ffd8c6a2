using System.ComponentModel;
using System.Runtime.CompilerServices;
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
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabOutterImage;
        private string _tabInnerImage;
        private bool _tabOutterImageVisible = true;
        private object _data;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get => _tag; set => Set(ref _tag, value); }
        public string DisplayName { get => _displayName; set => Set(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => Set(ref _groupBoxDisplayName, value); }
        public string TabOutterImage { get => _tabOutterImage; set => Set(ref _tabOutterImage, value); }
        public string TabInnerImage { get => _tabInnerImage; set => Set(ref _tabInnerImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => Set(ref _tabOutterImageVisible, value); }

        /// <summary>What the tab's page edits.</summary>
        public object Data { get => _data; set => Set(ref _data, value); }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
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
