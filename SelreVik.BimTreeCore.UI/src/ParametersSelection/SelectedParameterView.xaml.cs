/*
 * Code-behind for a control with two parameter grids whose PreviewKeyDown handlers pass each
 * pressed key to the grid's SelectRowByKeyPress extension.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using SelreVik.Common.ExtensionMethods;

namespace SelreVik.BimTreeCore.UI.ParametersSelection
{
    /// <summary>Interaction logic for SelectedParameterView.xaml</summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        #region KeyDown

        /// <summary>
        /// Preview events tunnel, so this runs before the grid's own key handling. Any exception is
        /// swallowed so none escapes a key press, and e.Handled stays false so the grid still
        /// processes the key.
        /// </summary>
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid paramsList) paramsList.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid paramsList) paramsList.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion
    }
}
