using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    /// <summary>
    /// Shows an error to the user. Called from catch blocks, so it never throws.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            try
            {
                MessageBox.Show(exception.Message + Environment.NewLine + Environment.NewLine + exception,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception showError)
            {
                Console.Error.WriteLine(exception + Environment.NewLine + showError.Message);
            }
        }
    }
}
