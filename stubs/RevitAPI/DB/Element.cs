// Stand-in for the CAD host's API (Autodesk.Revit.DB): elements, their ids, types and categories.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int id) { IntegerValue = id; }

        public int IntegerValue { get; }

        public bool Equals(ElementId other) => other is not null && other.IntegerValue == IntegerValue;

        public override bool Equals(object obj) => Equals(obj as ElementId);

        public override int GetHashCode() => IntegerValue;

        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(ElementId a, ElementId b) => !(a == b);

        public override string ToString() => IntegerValue.ToString();
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory, string name)
        {
            BuiltInCategory = builtInCategory;
            Name = name;
        }

        public string Name { get; }
        public BuiltInCategory BuiltInCategory { get; }
    }

    public class Element
    {
        private ElementId _typeId = ElementId.InvalidElementId;

        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        /// <summary>
        /// A plain GUID string here; Revit's UniqueId is a longer text whose last part is the
        /// element's id in hex.
        /// </summary>
        public string UniqueId { get; internal set; } = Guid.NewGuid().ToString();
        public virtual string Name { get; set; } = "";
        public Category Category { get; set; }

        private Location _location;

        public Location Location
        {
            get => _location;
            set
            {
                _location = value;
                if (value != null) value.Element = this;
            }
        }

        /// <summary>The element's parameters; a model is built by adding to this list.</summary>
        public List<Parameter> Parameters { get; internal set; } = new List<Parameter>();

        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Definition.Name == name);

        public Parameter get_Parameter(BuiltInParameter parameterId) =>
            Parameters.FirstOrDefault(p => p.Definition.BuiltInParameter == parameterId);

        public ElementId GetTypeId() => _typeId;

        public ElementId ChangeTypeId(ElementId typeId) => _typeId = typeId;
    }

    public class ElementType : Element
    {
        public string FamilyName { get; set; } = "";

        /// <summary>A copy of this type, with copies of its parameters, under a new name in the same document.</summary>
        public ElementType Duplicate(string name)
        {
            // Nothing is checked here; Revit's Duplicate throws when the name is already used by
            // another type of that kind, and when called outside an open transaction.
            var copy = (ElementType)MemberwiseClone();
            copy.Name = name;
            copy.UniqueId = Guid.NewGuid().ToString();
            copy.Parameters = Parameters.Select(p => p.Copy()).ToList();
            return Document.Add(copy);
        }

        /// <summary>The type's preview picture; the stand-in holds no pictures, so there is none.</summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => null;
    }

    public class HostObject : Element
    {
    }

    public class Wall : HostObject
    {
        /// <summary>The wall's exterior direction, square to its location line.</summary>
        public XYZ Orientation { get; set; } = XYZ.BasisY;

        public double Width { get; set; }
    }

    public class HostObjAttributes : ElementType
    {
    }

    public enum WallKind
    {
        Basic,
        Curtain
    }

    public class WallType : HostObjAttributes
    {
        public WallKind Kind { get; set; } = WallKind.Basic;
    }

    public class FamilySymbol : ElementType
    {
        public Family Family { get; set; }
    }

    public enum FamilyPlacementType
    {
        Invalid = -1,
        OneLevelBased,
        WorkPlaneBased,
        CurveBased
    }

    /// <summary>The kind of a fitting family, kept in its FAMILY_CONTENT_PART_TYPE parameter.</summary>
    public enum PartType
    {
        Undefined,
        Normal,
        Elbow,
        Tee,
        Cross,
        Transition,
        Union,
        Cap,
        Wye
    }

    public class Family : Element
    {
        public FamilyPlacementType FamilyPlacementType { get; set; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>An assembly of elements.</summary>
    public class AssemblyInstance : Element
    {
    }
}
