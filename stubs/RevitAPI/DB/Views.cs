// Stand-in for the CAD host's API (Autodesk.Revit.DB): views, element locations, references and
// dimensions. A dimension records its view, line, references and type, and measures the distance
// between its outer references along its line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        /// <summary>The direction the view looks from (a plan looks down from +Z).</summary>
        public XYZ ViewDirection { get; set; } = XYZ.BasisZ;
    }

    public class DimensionType : ElementType
    {
    }

    public class IndependentTag : Element
    {
    }

    public abstract class Location
    {
        internal Element Element { get; set; }
    }

    public class LocationCurve : Location
    {
        private readonly Curve _curve;

        public LocationCurve(Curve curve) { _curve = curve; }

        /// <summary>The element's location line; its end-point references point at the element.</summary>
        public Curve Curve => _curve.WithOwner(Element);
    }

    public class Reference
    {
        public Reference(Element element) : this(element, null)
        {
        }

        internal Reference(Element element, XYZ globalPoint)
        {
            ElementId = element?.Id ?? ElementId.InvalidElementId;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }

        /// <summary>The point the reference stands for.</summary>
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;
        public Reference get_Item(int index) => _references[index];
        public void Append(Reference reference) => _references.Add(reference);
        public IEnumerator GetEnumerator() => _references.GetEnumerator();
    }

    public class Dimension : Element
    {
        internal Dimension(View view, Line line, ReferenceArray references, DimensionType type)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = type;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary>For two references, their distance along the dimension line; null otherwise.</summary>
        public double? Value
        {
            get
            {
                if (References.Size != 2) return null;
                var direction = ((Line)Curve).Direction;
                return Math.Abs((References.get_Item(1).GlobalPoint - References.get_Item(0).GlobalPoint).DotProduct(direction));
            }
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    /// <summary>Creates elements in a document.</summary>
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) { _document = document; }

        public Dimension NewDimension(View view, Line line, ReferenceArray references) =>
            NewDimension(view, line, references, null);

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (references.Size < 2 || references.Cast<Reference>().Any(r => r?.GlobalPoint == null))
                throw new ArgumentException("A dimension needs at least two references to points.");
            return _document.Add(new Dimension(view, line, references, dimensionType));
        }
    }
}
