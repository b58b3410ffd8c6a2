/*
 * Loads the control's XAML and adds no logic, so all behavior lives in markup.
 */
using System.Windows.Controls;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }       
}
