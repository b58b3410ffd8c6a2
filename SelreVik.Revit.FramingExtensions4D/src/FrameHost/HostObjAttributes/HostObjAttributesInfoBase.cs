namespace SelreVik.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// The identity of a host type (wall, floor or roof type), kept in a saved configuration so that
    /// it can be matched back to the type.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
            UniqueId = hostType.UniqueId;
        }

        public string Name { get; set; }
        public string UniqueId { get; set; }
    }
}
