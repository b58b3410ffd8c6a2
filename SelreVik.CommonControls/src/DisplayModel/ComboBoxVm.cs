using System.Collections.ObjectModel;
using SelreVik.Common.Model;
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.CommonControls.UI.DisplayModel
{
    /// <summary>View model of a combo box: the items it offers and the chosen value.</summary>
    public class ComboBoxVm<T> : BindableBase
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;
        private T _currentItem;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            protected set => SetProperty(ref _availableItems, value);
        }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }
    }
}
