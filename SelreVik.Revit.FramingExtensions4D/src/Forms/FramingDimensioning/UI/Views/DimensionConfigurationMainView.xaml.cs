/*
 * Shows DimensionConfigurationMainViewModel as a dialog. The view model's Close event sets
 * DialogResult to its result and closes the window. A close begun by the window instead calls the
 * view model's CloseView(false), sets DialogResult to false and clears DataContext. Each path
 * first detaches both handlers, and a one-shot Loaded handler calls the view model's Load after
 * the window has loaded.
 */
using SelreVik.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(UI.ViewModels.DimensionConfigurationMainViewModel viewModel) : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
            
        }

        public DimensionConfigurationMainView(UI.ViewModels.DimensionConfigurationMainViewModel viewModel, Common.UI.ViewInitialization.IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Close is detached before calling the view model's CloseView, so a Close event it
            // raises does not loop back into this window.
            Closing -= ViewClosing;
            ((UI.ViewModels.DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((UI.ViewModels.DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close() would run ViewClosing and replace the result with false.
            Closing -= ViewClosing;
            ((UI.ViewModels.DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender,  EventArgs args)
        {
            // Detached first so Load runs only for the first Loaded event.
            Loaded -= Load;
            ((UI.ViewModels.DimensionConfigurationMainViewModel)DataContext).Load();
        }

    }
}
