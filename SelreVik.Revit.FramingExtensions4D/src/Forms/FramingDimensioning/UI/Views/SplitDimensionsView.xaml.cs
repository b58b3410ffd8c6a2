/*
 * Code-behind that just loads the control's markup and holds no logic.
 */
using System.Windows.Controls;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
