using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SelreVik.Common.ValueProviders.Interfaces;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }

    /// <summary>Creates dimensions in a document with the dimension type it is given.</summary>
    public class Dimensioner
    {
        private readonly Document _document;

        public Dimensioner(Document document)
        {
            _document = document;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references) =>
            _document.Create.NewDimension(view, line, references, DimensionType);
    }

    /// <summary>
    /// Dimensions an element along its location line, in the given view, else the provider's view,
    /// else the active view.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension between the two ends of the element's location line, on a line parallel to
        /// it and set off by the rule's offset within the view's plane. An element without a
        /// location line gets none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element item, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (!(item.Location is LocationCurve { Curve: Line line })) return dimensions;
            var targetView = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;

            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            var side = targetView.ViewDirection.CrossProduct(line.Direction).Normalize();
            measurement.MoveTo(line.GetEndPoint(0) + side * rule.Offset);

            dimensions.Add(Dimensioner.CreateDimension(targetView, measurement.MeasureLine, measurement.References));
            return dimensions;
        }
    }
}
