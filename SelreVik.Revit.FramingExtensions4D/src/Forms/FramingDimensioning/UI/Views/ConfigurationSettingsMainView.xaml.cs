/*
 * Presents ConfigurationSettingsMainViewModel as a dialog with two exit paths, each of which
 * detaches both handlers first. A Close event from the view model sets DialogResult to the given
 * result and closes the window. A close started from the window itself tells the view model
 * CloseView(false), forces DialogResult to false and clears DataContext.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {        
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        { 
            
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, Common.UI.ViewInitialization.IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Close is detached before the view model's CloseView call, so a Close event raised
            // from it cannot re-enter CloseView here.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler first keeps Close() from running ViewClosing, which
            // would overwrite the result with false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

    }
}
