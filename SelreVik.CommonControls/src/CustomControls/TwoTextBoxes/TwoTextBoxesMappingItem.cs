/*
 * Holds the two texts of one mapping row and passes each new value through SetProperty, so that a
 * bound view can hear of it.
 */
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.CommonControls.CustomControls.TwoTextBoxes
{
    /// <summary>One row of a two-text-box mapping.</summary>
    public class TwoTextBoxesMappingItem : BindableBase
    {
        /// <summary>
        /// Both texts start null until the user or a binding sets them.
        /// </summary>
        private string _mappingParam1;
        private string _mappingParam2;

        public string MappingParam1 { get => _mappingParam1; set => SetProperty(ref _mappingParam1, value); }
        public string MappingParam2 { get => _mappingParam2; set => SetProperty(ref _mappingParam2, value); }
    }
}
