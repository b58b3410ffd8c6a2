/*
 * Shows a details view model as a dialog, with DataContext cast to
 * ConfigurationSelectionMainViewModel in the handlers. The view model's Close event sets
 * DialogResult and closes the window. Both that path and a close started by the user unsubscribe
 * from Close.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using SelreVik.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {        
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        { 
            
        }

       
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, Common.UI.ViewInitialization.IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            // The initializer runs after InitializeComponent, so the markup's elements exist, and
            // before DataContext is set.
            viewInitializer.InitializeView(this);
            
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
            // DialogResult can be set only on a window shown with ShowDialog, and setting it
            // already closes that window.
            DialogResult = result;
            Close();
        }
    }
}
