/*
 * Code-behind for a user control whose constructor only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace SelreVik.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    public partial class TextBoxMappingView : UserControl
    {
        public TextBoxMappingView()
        {
            InitializeComponent();
        }
    }
}
