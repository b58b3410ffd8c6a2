/*
 * Checks that the cached intersection finder returns the same crossing and nearby elements as the
 * uncached finder. Across repeated intersection and nearby-element queries, the cached finder asks
 * its element searcher once in total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreVik.Revit.InsertExtensions.Model;
using SelreVik.Revit.InsertExtensions.Model.Base;
using SelreVik.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace SelreVik.Tests
{
    public class InsertExtensionsTests
    {
        /// <summary>
        /// Passes every search through to the document searcher and counts the calls, so the test
        /// can see how often the cache asks again.
        /// </summary>
        private class CountingSearcher : IElementSearcher
        {
            public int Calls;

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule)
            {
                Calls++;
                return new DocumentElementSearcher().Search(host, rule);
            }
        }

        /// <summary>
        /// Adds a line-located element. The default category is generic model, which matches the
        /// rule's intersection category.
        /// </summary>
        private static Element Member(Document doc, XYZ start, XYZ end, BuiltInCategory category = BuiltInCategory.OST_GenericModel) =>
            doc.Add(new Element { Category = new Category(category, category.ToString()), Location = new LocationCurve(Line.CreateBound(start, end)) });

        [Fact]
        public void CachedSearchFindsTheCrossedElementsAndAsksTheSearcherOnce()
        {
            var doc = new Document();
            // The host lies along x from 0 to 10. The crossed and behind members stand 1 off its
            // axis on opposite y sides, the beside member sits at x=20, and the wall at x=5 has a
            // category the rule leaves out.
            var host = Member(doc, new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var crossed = Member(doc, new XYZ(4, 1, -1), new XYZ(4, 1, 1));
            var beside = Member(doc, new XYZ(20, 1, -1), new XYZ(20, 1, 1));
            var behind = Member(doc, new XYZ(6, -1, -1), new XYZ(6, -1, 1));
            Member(doc, new XYZ(5, 1, -1), new XYZ(5, 1, 1), BuiltInCategory.OST_Walls);
            var rule = new SDRule { IntersectionCategories = { BuiltInCategory.OST_GenericModel }, IntersectionMaxDistance = 2 };
            var searcher = new CountingSearcher();
            var cached = new CachedIntersectionFinder(new ElementHost(host), rule, searcher);
            var line = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
            // The plane faces +X through x=1 and the search direction is +Y, so only the member at
            // x=4 on the +Y side is found. It is hit at (4,1,0), with its connecting line starting
            // at (4,0,0) on the host axis.
            var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(1, 0, 0)) };
            var directions = new List<XYZ> { XYZ.BasisY };

            var found = cached.FindIntersections(line, planes, directions);
            cached.FindIntersections(line, planes, directions);
            Assert.Equal(1, searcher.Calls);
            var crossing = Assert.Single(found);
            Assert.Same(crossed, crossing.Item1);
            Assert.True(new XYZ(4, 1, 0).IsAlmostEqualTo(crossing.Item4));
            Assert.True(new XYZ(4, 0, 0).IsAlmostEqualTo(crossing.Item5.GetEndPoint(0)));

            var direct = new IntersectionsFinder(new ElementHost(host), rule, new DocumentElementSearcher()).FindIntersections(line, planes, directions);
            Assert.Equal(found.Select(f => f.Item1), direct.Select(f => f.Item1));
            // With a plane facing -X through x=3, the member at x=4 lies on the other side and
            // nothing is found.
            Assert.Empty(new IntersectionsFinder(new ElementHost(host), rule, new DocumentElementSearcher())
                .FindIntersections(line, new List<Plane> { Plane.CreateByNormalAndOrigin(-XYZ.BasisX, new XYZ(3, 0, 0)) }, directions));

            // Nearby search ignores the direction and the planes: it finds both members within 2
            // of the host, but not the wall (wrong category) or the member at x=20.
            var around = cached.FindElementsAround();
            cached.FindElementsAround();
            Assert.Equal(1, searcher.Calls);
            Assert.Equal(new[] { crossed, behind }, around.Select(a => a.Item1));
            Assert.DoesNotContain(beside, around.Select(a => a.Item1));
            Assert.Equal(around.Select(a => a.Item1),
                new IntersectionsFinder(new ElementHost(host), rule, new DocumentElementSearcher()).FindElementsAround().Select(a => a.Item1));
        }
    }
}
