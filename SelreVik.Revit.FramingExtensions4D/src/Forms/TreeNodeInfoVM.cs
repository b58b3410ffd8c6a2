/*
 * Holds the display data for one tree node: a display name, an image resource, a preview image
 * resource, a tag and a visibility flag that starts true. Every setter only stores its value and
 * raises no change notification, so a bound view will not see later edits.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace SelreVik.Revit.FramingExtensions4D.Forms {
public class TreeNodeInfoVM {
    public string PreviewResourceImage {
        get => _previewResourceImage;
        set{
            _previewResourceImage = value;
        }
    
    }
    public bool IsVisible {
        get => _isVisible;
        set{
            _isVisible = value;
        }
    
    }
    private bool _isVisible = true;
    private string _displayName = null;
    private string _resourceImage = null;
    private string _previewResourceImage;

    public string TAG = "";
    public string DisplayName {
        get => _displayName;
        set {
            _displayName = value;
        }
    }
    public string ResourceImage {
        get => _resourceImage;
        set {
            _resourceImage = value;
        }
    }
    /// <summary>
    /// Takes every value except visibility as constructor arguments, and the tag is kept in the
    /// public TAG field.
    /// </summary>
    public TreeNodeInfoVM(string name,string imageResource,string tag,string previewImageResource) {
        _displayName = name;
        _resourceImage = imageResource;
        _previewResourceImage = previewImageResource;
        TAG = tag;
    }
}
}
