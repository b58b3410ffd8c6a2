/*
 * Extends ObservableCollection so a listener can follow changes inside items, not just additions
 * and removals. Every path that adds, replaces, removes or clears items is overridden. Each
 * attaches one shared handler to the incoming item and detaches it from the outgoing one, so only
 * current members forward events. ItemPropertyChanged passes the changed item as sender.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SelreVik.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An observable collection that also re-raises its items' PropertyChanged as
    /// ItemPropertyChanged, hearing items while they are in the collection.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            Hook(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            // The old item must be read and detached before base.SetItem overwrites its slot.
            Unhook(this[index]);
            Hook(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Unhook(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Every item is detached before the base empties the list, since after that the items
            // can no longer be enumerated.
            foreach (var item in this) Unhook(item);
            base.ClearItems();
        }

        private void Hook(T item)
        {
            // An item held twice subscribes twice, so its changes are forwarded twice until one
            // copy leaves.
            if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged += OnItemPropertyChanged;
        }

        private void Unhook(T item)
        {
            if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged -= OnItemPropertyChanged;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) => ItemPropertyChanged?.Invoke(sender, e);
    }
}
