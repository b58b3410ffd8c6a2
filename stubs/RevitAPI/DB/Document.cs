// Stand-in for the CAD host's API (Autodesk.Revit.DB): a document is a list of elements, and a
// collector filters that list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _lastId;

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public View ActiveView { get; internal set; }

        /// <summary>Puts an element into the model, giving it the next id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(++_lastId);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);

        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);

        public FilteredElementCollector OfCategory(BuiltInCategory category) =>
            Where(e => e.Category?.BuiltInCategory == category);

        public FilteredElementCollector WhereElementIsElementType() => Where(e => e is ElementType);

        public FilteredElementCollector WhereElementIsNotElementType() => Where(e => !(e is ElementType));

        /// <summary>
        /// Here a collector with no filter gives every element; Revit's collector throws when its
        /// elements are read with no filter applied.
        /// </summary>
        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private FilteredElementCollector Where(Func<Element, bool> condition)
        {
            _elements = _elements.Where(condition);
            return this;
        }
    }
}
