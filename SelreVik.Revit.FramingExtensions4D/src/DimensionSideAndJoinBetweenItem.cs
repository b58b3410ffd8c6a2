/*
 * Describes one view side (front, back or sides) for dimensioning: whether to dimension it and
 * whether to join dimensions across positions. It also gives a localized label for the UI.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ac.Mui;
using SelreVik.Revit.FramingExtensions4D.Annotations;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// This is a plain field, so changing it raises no notification, even though Name is derived
    /// from it.
    /// </summary>
    public DimensionElementsInViewPosition Position;

    private bool _createDimensions;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged(nameof(CreateDimensions));
        }
    }

    /// <summary>
    /// Unlike CreateDimensions, this auto-property raises no change notification.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }


    [XmlIgnore]
    public string Name
    {
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                
                case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                
                case DimensionElementsInViewPosition.Sides:
                        return Localization.GetString("labelSideElementsInView");
                
                default:
                    // Any other value shows the enum member name without localization.
                    return Position.ToString();
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
