/*
 * Caches the base finder's two element searches per instance: the first call to each override runs
 * the base search and stores its result as a list, and later calls return that stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreVik.Revit.InsertExtensions.Model.Base;
using SelreVik.Revit.InsertExtensions.Searching.ElementSearchers;

namespace SelreVik.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first GetIntesectingElements call, then holds its results, possibly an
        /// empty list.
        /// </summary>
        private List<Tuple<Element, Transform, Autodesk.Revit.DB.Line, XYZ, Autodesk.Revit.DB.Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        /// <summary>
        /// The arguments matter only on the first call; later calls return the cached list even if
        /// the line, planes or directions differ.
        /// </summary>
        protected override IEnumerable<Tuple<Element, Transform, Autodesk.Revit.DB.Line, XYZ, Autodesk.Revit.DB.Line>> GetIntesectingElements(
            Autodesk.Revit.DB.Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs any deferred base enumeration once, so an empty result is stored as
                // an empty list and the search is not repeated.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes,
                        intersectionSearchDirections)
                    .ToList();

            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Works the same way as the search above, but is cached in its own field.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight()
                    .ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
