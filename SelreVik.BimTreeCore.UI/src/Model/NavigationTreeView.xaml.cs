/*
 * Code-behind for a tree control with no logic of its own beyond building its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using SelreVik.BimTreeCore.Models;
using SelreVik.Utilities;

namespace SelreVik.BimTreeCore.UI.Model
{
    /// <summary> Interaction logic for NavigationTreeView.xaml </summary>
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView() { InitializeComponent(); }
    }
}
