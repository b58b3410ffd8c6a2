/*
 * Defines a WPF window that exposes a single FrameEndType value, EndType, for binding, with _0Y2X
 * as its starting value.
 */
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using SelreVik.Revit.FramingExtensions4D.FramingJoins;
using System.ComponentModel;
using Button = System.Windows.Controls.Button;
using System.Runtime.CompilerServices;
namespace SelreVik.Revit.FramingExtensions4D.Forms {
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged {
        public FrameEndType EndType {
            get { return _endType; }
            // Raises PropertyChanged on every assignment, even when the value does not change. The
            // string passed must match the property name for bindings to refresh.
            set { _endType = value; RaisePropertyChanged("EndType"); }
        }
        FrameEndType _endType = FrameEndType._0Y2X;
        public UserControl1() {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check skips raising the event when nothing is subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
