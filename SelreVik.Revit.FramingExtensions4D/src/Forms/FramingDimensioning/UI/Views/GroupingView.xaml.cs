/*
 * Code-behind that only loads the control's markup, with no logic of its own.
 */
using System.Windows.Controls;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
