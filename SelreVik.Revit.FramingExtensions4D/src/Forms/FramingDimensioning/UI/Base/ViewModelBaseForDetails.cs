using SelreVik.Wpf.Extensions.Base;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>Base of the framing dimensioning dialogs' view models: CloseView asks the window to close with a result.</summary>
    public abstract class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
