using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// A text box for whole numbers. Its one caller, the preloader, only creates one to load this
    /// assembly, so it adds nothing to TextBox yet.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
    }
}
