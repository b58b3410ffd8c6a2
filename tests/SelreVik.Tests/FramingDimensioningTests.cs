/*
 * Tests framing dimensioning pieces one at a time against an in-memory document. It covers
 * measuring a single framing member, grouping lines by parallel direction, moving a measure line
 * and building extensible-storage schemas.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using SelreVik.ElementExtentions;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingDimensioning.Common.Factories;
using SelreVik.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace SelreVik.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MeasuringAFramingMemberGivesOneDimensionOfItsLengthInTheRightView()
        {
            // The plan is the active view, so a measurer given no view measures in the plan, while
            // one given the section uses the section.
            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            var plan = doc.Add(new View());
            var section = doc.Add(new View());
            uiDoc.ActiveView = plan;
            // A second dimension type is present, so the result must carry the rule's type rather
            // than whichever type the document holds.
            doc.Add(new DimensionType { Name = "Other" });
            var type = doc.Add(new DimensionType { Name = "Linear" });
            // The beam runs from (1,1,0) to (4,5,0): dx 3 and dy 4 give length 5, the expected
            // measured value.
            var beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 1, 0), new XYZ(4, 5, 0))) });
            // Offset 2 shows up as the distance from the beam's first end point (1,1,0) to the
            // start of the dimension curve.
            var rule = new ElementMeasureRule { DimensionType = type, Offset = 2 };
            var repository = new DimensionTypesRepository(doc);

            var inSection = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, section).Measure(beam).Single();
            var inActive = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null).Measure(beam).Single();

            Assert.Equal(5, inSection.Value.Value, 9);
            Assert.Same(type, inSection.DimensionType);
            Assert.Same(section, inSection.View);
            Assert.Same(plan, inActive.View);
            Assert.All(inActive.References.Cast<Reference>(), r => Assert.Equal(beam.Id, r.ElementId));
            Assert.Equal(2, new XYZ(1, 1, 0).DistanceTo(inActive.Curve.GetEndPoint(0)), 9);
            // A null element yields null, not an empty sequence.
            Assert.Null(new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null).Measure(null));
        }

        [Fact]
        public void LinesGroupByParallelDirectionWhateverTheirSense()
        {
            // The expected groups are the two diagonals of opposite sense, the two x-axis lines of
            // opposite sense, the (1,2) line alone, and the last two lines. Those last two differ
            // in slope by about 5e-7 and are grouped together. Their slope of about 5e-5 keeps
            // them apart from the exact x-axis lines.
            var lines = new[]
            {
                Line.CreateBound(XYZ.Zero, new XYZ(1, 1, 0)),
                Line.CreateBound(new XYZ(5, 5, 0), new XYZ(3, 3, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(-2, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(20000, 0.996, 0)),
                Line.CreateBound(new XYZ(0, 5, 0), new XYZ(20000, 6.006, 0))
            };

            var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

            Assert.Equal(new[] { 2, 2, 1, 2 }, groups);
        }

        [Fact]
        public void MeasureLineMovesToAPointKeepingItsDirectionAndLength()
        {
            // MoveTo puts the start at the target and shifts the end by the same vector. For
            // example, (0,0,0)-(3,0,0) moved to (1,2,0) becomes (1,2,0)-(4,2,0).
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(3, 0, 0)) };

            measurement.MoveTo(new XYZ(1, 2, 0));

            Assert.True(new XYZ(1, 2, 0).IsAlmostEqualTo(measurement.MeasureLine.GetEndPoint(0)));
            Assert.True(new XYZ(4, 2, 0).IsAlmostEqualTo(measurement.MeasureLine.GetEndPoint(1)));
            // Slope comes from MeasurementCategoryType, not from the geometry: the flat line
            // counts as sloped only after the category is set.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryMakesAPublicSchemaWithAGuidKeyedMap()
        {
            var guid = Guid.NewGuid();
            // The schema is called Changes and holds a map field called name with Guid keys.
            // Without a type argument the map values are strings, and Create<int> makes them int.
            IFactory<Schema, Guid> factory = new SchemaFactory("Changes");

            var schema = factory.Create(guid);
            var typed = new SchemaFactory("Changes").Create<int>(guid).GetField("name");

            Assert.Equal((guid, "Changes", AccessLevel.Public, AccessLevel.Public),
                (schema.GUID, schema.SchemaName, schema.ReadAccessLevel, schema.WriteAccessLevel));
            var field = schema.GetField("name");
            Assert.Equal((ContainerType.Map, typeof(Guid), typeof(string)), (field.ContainerType, field.KeyType, field.ValueType));
            Assert.Equal(typeof(int), typed.ValueType);
        }
    }
}
