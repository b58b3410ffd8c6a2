using System.Collections.ObjectModel;
using System.Windows.Input;
using SelreVik.CommonControls.CustomControls.TwoTextBoxes;
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>View model of TextBoxMappingView: the mapping rows, adding an empty one, and the clicked row.</summary>
    public class TextBoxMappingViewModel
    {
        public TextBoxMappingViewModel()
        {
            AddNewItemCommand = new RelayCommand(_ => ItemsSource.Add(new TwoTextBoxesMappingItem()));
            SelectedRowCommand = new RelayCommand(row => SelectedItem = row as TwoTextBoxesMappingItem);
        }

        public ObservableCollection<TwoTextBoxesMappingItem> ItemsSource { get; } = new ObservableCollection<TwoTextBoxesMappingItem>();

        public ICommand AddNewItemCommand { get; }

        public ICommand SelectedRowCommand { get; }

        /// <summary>The row last clicked.</summary>
        public TwoTextBoxesMappingItem SelectedItem { get; private set; }
    }
}
