using System.Windows;

namespace SelreVik.Common.UI.ViewInitialization
{
    /// <summary>Prepares a window before it is shown.</summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace SelreVik.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>Leaves the window as it is.</summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
