using Autodesk.Revit.DB;

namespace SelreVik.ElementExtentions.StorageClasses
{
    /// <summary>One pair of an element and the element inserted for it.</summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }

    /// <summary>A value stored on an element under a key.</summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}

namespace SelreVik.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>The kind of a CNC machining command.</summary>
    public enum CncCommand
    {
        None,
        Drilling,
        Milling,
        Nailing,
        Marking
    }
}
