/*
 * Loads the control's markup and makes the OrderedMeasureDetails element both a drag source and a
 * drop target for the GongSolutions drag-and-drop library, so items can be dragged out of it and
 * dropped onto it.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(this.OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(this.OrderedMeasureDetails, true);
        }
    }
}
