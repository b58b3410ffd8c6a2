/// <summary>Where elements lie in a view, seen from the view.</summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Sides
}

namespace SelreVik.Revit.FramingExtensions4D.Annotations
{
    /// <summary>Marks a method that raises PropertyChanged for the property it is given.</summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : System.Attribute
    {
    }
}
