namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>A host type's framing configuration together with its layers.</summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
