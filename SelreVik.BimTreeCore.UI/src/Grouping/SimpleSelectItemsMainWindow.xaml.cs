/*
 * Code-behind for a dialog window that hands its lifecycle to whatever ViewModelBase the caller
 * puts in DataContext. Loaded triggers the model's ViewLoaded once, and Closing asks the model
 * whether closing is allowed before letting it finish.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.Wpf.Preload;


namespace SelreVik.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        /// <summary>
        /// DataContext must be a ViewModelBase by now, or the cast throws. Detaching keeps
        /// ViewLoaded to one call even if Loaded fires again.
        /// </summary>
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var model = (ViewModelBase) DataContext;
            if (!model.CanClose())
            {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }

    }
}
