using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SelreVik.CommonControls.CustomControls.TwoTextBoxes
{
    /// <summary>One row of a two-text-box mapping.</summary>
    public class TwoTextBoxesMappingItem : INotifyPropertyChanged
    {
        private string _mappingParam1;
        private string _mappingParam2;

        public event PropertyChangedEventHandler PropertyChanged;

        public string MappingParam1 { get => _mappingParam1; set => Set(ref _mappingParam1, value); }
        public string MappingParam2 { get => _mappingParam2; set => Set(ref _mappingParam2, value); }

        private void Set(ref string field, string value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
