/*
 * Main window built around a BimRepresenterModel passed to the constructor, which becomes
 * DataContext before the XAML loads so bindings find it. The model's Close event and the window's
 * Closing event both lead to CloseView, and ViewClosing lets the model veto closing.
 */
using System.ComponentModel;
using System.Windows;
using SelreVik.Wpf.Preload;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.BimTreeCore.Models;

namespace SelreVik.BimTreeCore.UI.Model
{
    /// <summary>Main UI</summary>
    public partial class BimRepresenterMainView : Window
    {
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            DataContext = bimModel;
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            bimModel.Close += CloseView;
            InitializeComponent();
        }

        #region Event handlers

        /// <summary>Initializing user selections and building filter and model</summary>
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // This cast needs the same DataContext object to also convert to
            // ViewModelBaseWithUIValidation. A false CanClose cancels the close.
            var model = (ViewModelBaseWithUIValidation) DataContext;
            if (!model.CanClose())
            {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        private void CloseView(bool dialogResult)
        {
            // Setting DialogResult is only allowed when the window was opened with ShowDialog.
            DialogResult = dialogResult;
            ((BimRepresenterModel) DataContext).Close -= CloseView;
            Close();
        }
        #endregion
    }
}
