using System.Windows;
using System.Windows.Controls;

namespace SelreVik.Revit.FramingExtensions4D.Forms {
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl {
        /// <summary>
        /// Only loads the XAML; this control has no logic or bindings of its own.
        /// </summary>
        public UserControl2() {
            InitializeComponent();
        }
    }
}
