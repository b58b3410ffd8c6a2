/*
 * Supplies a list of elements from a Revit document, selected by a type fixed at construction,
 * through the generic value-provider interface.
 */
using SelreVik.Common.ValueProviders.Interfaces;
using SelreVik.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using Document = Autodesk.Revit.DB.Document;

namespace SelreVik.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private readonly Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            // The provider keeps no results, so each call hands the given document and stored type
            // to the utility again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
