/*
 * Holds front, side and back visibility flags with change notifications, plus a lock on the front
 * flag that SettingsChangeed keeps in step. Front can be edited freely only while side and back
 * are both off.
 */
using System.ComponentModel;
using System.Xml.Serialization;

public class VisibilityVM : INotifyPropertyChanged
{
    public VisibilityVM()
    {
    }

    /// <summary>
    /// Copies only the three side flags. The other flag starts false and the lock starts true.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }

    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    private bool _back;

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }
    
    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }
   

    public bool IncludePrecastConcreateToConreate { get; set; }
    
    private bool _front = true;
    private bool _side = true;
    private bool _isMainGeomentryFrontReadOnly = true;
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// True means the Front box is locked. The flag starts true and is not written to XML.
    /// </summary>
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: Side true and Back false takes the else branch, which locks Front and
            // forces it true. Turning both off only unlocks Front and leaves its value as is.
            if (Side == false && Back == false)
            {
                if (IsMainGeomentryFrontReadOnly)
                    IsMainGeomentryFrontReadOnly = false;
            }
            else
            {
                // Each setter raises PropertyChanged, and these checks skip values already set, so
                // a repeated call changes nothing.
                if (!IsMainGeomentryFrontReadOnly)
                    IsMainGeomentryFrontReadOnly = true;
                if (Front == false)
                    Front = true;
            }
        }
        catch
        {

        }
    }

    public VisibilityVM GetCopy()
    {
        // This is a shallow copy of every field, including the PropertyChanged delegate, so the
        // copy starts with the same subscribers.
        return (VisibilityVM) MemberwiseClone();
    }
}
