/*
 * Code-behind for a WPF dialog window whose OK button reports acceptance to the caller.
 */
using System.Windows;

namespace SelreVik.CncUtils.ExportDestination.View
{
    /// <summary>
    /// Interaction logic for CncExportDestinationConfig.xaml
    /// </summary>
    public partial class CncExportDestinationConfig : Window
    {
        public CncExportDestinationConfig()
        {
            InitializeComponent();
            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return true.
            buttonOk.Click += (sender, e) => DialogResult = true;
        }
    }
}
