/*
 * Dialog window code-behind driven by a ViewModelBase that the caller assigns to DataContext.
 * ViewLoaded runs once on first load, and closing proceeds only if the model's CanClose agrees.
 */
using System.ComponentModel;
using System.Windows;
using SelreVik.Wpf.Preload;
using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }


        #region Event handlers

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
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
            // Unhooking before model.CloseView means any Close the model raises there cannot reach
            // this window's CloseView and call Close again while it is already closing.
            model.Close -= CloseView;
            model.CloseView(true);
        }

        #endregion

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
