using System;

namespace SelreVik.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models of windows: the view calls ViewLoaded once it has loaded, asks
    /// CanClose before it closes, and closes when the model raises Close through CloseView.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose() => true;

        /// <summary>Asks the view to close with the given dialog result.</summary>
        public void CloseView(bool result) => Close?.Invoke(result);
    }

    /// <summary>Base of the view models whose views validate their input.</summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
