using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SelreVik.Common.Model;

namespace SelreVik.CommonControls.UI.DisplayModel
{
    /// <summary>View model of a combo box: the items it offers and the chosen value.</summary>
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;
        private T _currentItem;

        public event PropertyChangedEventHandler PropertyChanged;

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

        /// <summary>Stores a changed value and tells the listeners; false when the value was the same.</summary>
        protected bool SetProperty<TF>(ref TF field, TF value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
