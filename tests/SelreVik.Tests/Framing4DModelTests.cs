/*
 * Checks framing model pieces against the in-memory host API: configuration entries and their XML
 * round trip, copied joined-cripple settings, matching of types missing from a project, the
 * brace-group selection filter, the symbol and depth chosen for custom join items, join-point
 * lookup, update helpers, dimension item names, mark parameters and the front, side and back
 * visibility rule. StudFilter, accepting elements whose Name begins with "Stud", is the inner
 * filter the brace-group filter wraps.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using SelreVik.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SelreVik.Revit.FramingExtensions4D.Classes.Services.Search;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using Xunit;

namespace SelreVik.Tests
{
    public class Framing4DModelTests
    {
        private class StudFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem) => elem.Name.StartsWith("Stud");
            public bool AllowReference(Reference reference, XYZ position) => true;
        }

        /// <summary>
        /// Builds a string parameter that already holds the value; Number below does the same for
        /// doubles.
        /// </summary>
        private static Parameter Text(string name, string value)
        {
            var parameter = new Parameter(name, StorageType.String);
            parameter.Set(value);
            return parameter;
        }

        private static Parameter Number(string name, double value)
        {
            var parameter = new Parameter(name, StorageType.Double);
            parameter.Set(value);
            return parameter;
        }

        [Fact]
        public void FrameConfigurationEntries()
        {
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("<None>", "-1", Config.ConfigurationType.NONE), (none.Name, none.Guid, none.Ct));

            // The int given for the material type is kept as StrMaterialType as it is, here 99.
            Assert.Equal(99, (int)new FrameConfigurationBase("x", "g", Config.ConfigurationType.Wood, 99).StrMaterialType);
            // The display name passed here is only whitespace, so DisplayName falls back to Name.
            var config = new FrameConfigurationBase("Wall 140", "g1", Config.ConfigurationType.Wood, 1, " ");
            Assert.Equal("Wall 140", config.DisplayName);
            // DisplayName is set here, yet after the XML round trip it reads Name again, so the
            // test expects it not to survive serialization while Name, Guid and Ct do.
            config.DisplayName = "Shown";

            var serializer = new XmlSerializer(typeof(FrameConfigurationBase));
            var writer = new StringWriter();
            serializer.Serialize(writer, config);
            var read = (FrameConfigurationBase)serializer.Deserialize(new StringReader(writer.ToString()));

            // StrMaterialType was built from the int 1 and reads back as Steel.
            Assert.Equal(("Wall 140", "g1", Config.ConfigurationType.Wood, Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel),
                (read.Name, read.Guid, read.Ct, read.StrMaterialType));
            Assert.Equal("Wall 140", read.DisplayName);
        }

        [Fact]
        public void JoinedCrippleSettingsTakeOnlyTheTopCrippleValues()
        {
            var source = new JoinedCrippleSettings { StartOffset = 5, TopCripplesPlacingByVirtualHeader = true };
            // Neither StartOffset 5 nor the virtual-header flag is copied: the copy keeps 0 and
            // false.
            var copy = new JoinedCrippleSettings(source);
            Assert.Equal((0d, false), (copy.StartOffset, copy.TopCripplesPlacingByVirtualHeader));
        }

        [Fact]
        public void MissingOriginalTypeMatchesOnNameFamilyAndUid()
        {
            var missing = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
            // Matching compares family name, type name and uid; other values, such as Width 9, do
            // not stop a match.
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 9 }));
            // Case counts here: "type" does not match "Type".
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "type", TypeUID = "uid" }));
            // A null of either argument type gives false.
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
            // Built from a saved type, it copies the family name, the type name and Depth.
            var fromSaved = new OriginalTypeInfoNotFoundInCurrentProject(new SerializedType { TypeFamilyName = "F", TypeName = "T", Depth = 3 });
            Assert.Equal(("F", "T", 3d), (fromSaved.TypeFamilyName, fromSaved.TypeName, fromSaved.Depth));
        }

        [Fact]
        public void BraceGroupFilterAcceptsOnlyStudsOfABracingGroup()
        {
            var doc = new Document();
            var host = doc.Add(new Wall());
            var braced = doc.Add(new Element { Name = "Stud 1" });
            var loose = doc.Add(new Element { Name = "Stud 2" });
            var notStud = doc.Add(new Element { Name = "Plate" });
            var info = new CommonWallFrameInfo();
            // Groups name their studs by UniqueId: one group holds Stud 1 and the other holds
            // Plate.
            info.BracingGroups.Add(new BracingGroup { Segments = { new BracingGroupSegment { BeamUniqueId = braced.UniqueId } } });
            info.BracingGroups.Add(new BracingGroup { Segments = { new BracingGroupSegment { BeamUniqueId = notStud.UniqueId } } });
            var xml = new StringWriter();
            new XmlSerializer(typeof(CommonWallFrameInfo)).Serialize(xml, info);
            // The host carries the frame data as XML in a text parameter, and each member points
            // back to the host by UniqueId; the test expects GetFrameFromStud to reach the host
            // through these.
            host.Parameters.Add(Text(ExtractFrameRelatedDataFromElement.FrameDataParameter, xml.ToString()));
            foreach (var member in new[] { braced, loose, notStud })
                member.Parameters.Add(Text(ExtractFrameRelatedDataFromElement.FrameHostParameter, host.UniqueId));
            var filter = new BraceGroupElementSelectionFilter(new StudFilter());

            // An element passes only when the inner filter accepts it and a bracing group of its
            // frame lists it: Stud 2 is in no group, Plate fails the inner filter, and the last
            // stud has no frame parameter.
            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(loose));
            Assert.False(filter.AllowElement(notStud));
            Assert.False(filter.AllowElement(doc.Add(new Element { Name = "Stud of no frame" })));
            // References are refused even for an element the filter accepts.
            Assert.False(filter.AllowReference(new Reference(braced), XYZ.Zero));
            Assert.Same(host, ExtractFrameRelatedDataFromElement.GetFrameFromStud(braced, null).Host);
        }

        [Fact]
        public void CustomJoinSymbolTakesTheConnectingWidthOnlyForRotatedAutomaticItems()
        {
            var doc = new Document();
            var stud = doc.Add(new FamilySymbol { FamilyName = "Stud", Name = "45x95" });
            stud.Parameters.Add(Number(FramingTypeDefinition.DepthParameter, 0.3));
            stud.Parameters.Add(Number(FramingTypeDefinition.WidthParameter, 0.15));
            var wider = doc.Add(new FamilySymbol { FamilyName = "Stud", Name = "90x145" });
            wider.Parameters.Add(Number(FramingTypeDefinition.DepthParameter, 0.5));
            wider.Parameters.Add(Number(FramingTypeDefinition.WidthParameter, 0.3));
            var definition = new FramingTypeDefinition { FamilyName = "Stud", TypeName = "45x95", IsDepthDefinedByExternalSources = false };
            var item = new CustomJoinItemWithType
            {
                JoinItemDefinition = { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
                TypeDefinition = definition
            };
            var provider = new FamilySymbolAndDimensionDataProvider();

            // Rotated with automatic depth: the connecting width 0.2 (last argument) becomes the
            // depth, and a symbol other than the 45x95 one comes back.
            var rotated = provider.GetCustomItemSymbol(item, doc, 0.5, 0.2);
            Assert.Equal(0.2, rotated.Depth, 9);
            Assert.NotSame(stud, rotated.Symbol);
            // The definition passed in is left unchanged by the lookup.
            Assert.False(definition.IsDepthDefinedByExternalSources);
            // Repeating the same request returns the same symbol object.
            Assert.Same(rotated.Symbol, provider.GetCustomItemSymbol(item, doc, 0.5, 0.2).Symbol);

            // A connecting width of 0 keeps the defined 45x95 symbol.
            Assert.Same(stud, provider.GetCustomItemSymbol(item, doc, 0.5, 0).Symbol);
            definition.IsDepthDefinedByExternalSources = true;
            // With depth defined externally, the third argument 0.5 becomes the depth, while the
            // width stays the type's 0.15.
            var external = provider.GetCustomItemSymbol(item, doc, 0.5, 0);
            Assert.Equal(0.5, external.Depth, 9);
            Assert.Equal(0.15, external.Width, 9);
            item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.DepthOfType;
            // With DepthOfType and external depth still on, the depth is 0.5, not the connecting
            // width 0.2.
            Assert.Equal(0.5, provider.GetCustomItemSymbol(item, doc, 0.5, 0.2).Depth, 9);
        }

        [Fact]
        public void CustomJoinPointsAreFoundAmongStartMidAndEnd()
        {
            // No midpoint is set, so (1,0,0), halfway between start and end, is not found, while
            // the end point (2,0,0) is.
            var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = new XYZ(2, 0, 0) };
            Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
            Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
        }

        [Fact]
        public void UpdateRules()
        {
            // EmptyValidator accepts even a null curve.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
            // With a first argument of 0 the top or bottom segment counts as the single one; with
            // 1 it does not.
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());

            // With no existing end (null) a new one is made; its plane origin is the point moved 2
            // along the direction: (0,0,0) + 2·(1,0,0) = (2,0,0).
            var end = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisX, 2);
            Assert.True(new XYZ(2, 0, 0).IsAlmostEqualTo(end.Plane.Origin));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, end.LengthenType);
            // Setting the same key twice leaves one entry holding the last value, 2.5, stored as
            // the XML text of a double.
            end.SetSetting("overhang", 1.5);
            end.SetSetting("overhang", 2.5);
            var stored = Assert.Single(end.Settings.Settings);
            Assert.Equal(2.5, (double)new XmlSerializer(typeof(double)).Deserialize(new StringReader(stored.Value)));
        }

        [Fact]
        public void DimensionSideItemNames()
        {
            // The name follows Position: the default value gives the front text, and a value with
            // no known name gives its number, "7".
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides };
            Assert.Equal("Side Elements in View", item.Name);
            Assert.Equal("Front Elements in View", new DimensionSideAndJoinBetweenItem().Name);
            Assert.Equal("7", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)7 }.Name);
        }

        [Fact]
        public void FramingMarkParametersAreWrittenAndTheWoodGradeOnlyWhenAsked()
        {
            // All four parameters start empty; Apply without the flag fills Framing, Framing Layer
            // and Mark but leaves FM Wood Grade null, and Apply(element, true) writes the wood
            // grade too.
            var element = new Element();
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
                element.Parameters.Add(new Parameter(name, StorageType.String));
            var marks = new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "S1", FmWoodGrade = "C24" };

            marks.Apply(element);
            Assert.Equal(new[] { "Wall", "Core", "S1", null }, element.Parameters.Select(p => p.AsString()));
            marks.Apply(element, true);
            Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
        }

        [Fact]
        public void FrontStaysOnWhileSideOrBackIsOn()
        {
            var visibility = new VisibilityVM();
            // The view model handles its own change notices, which keep the rule: at first Front
            // cannot be switched off; once Side is off it can, and switching Back on turns Front
            // on again and makes it read-only.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            visibility.Front = false;
            Assert.True(visibility.Front);
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);
            visibility.Back = true;
            Assert.True(visibility.Front && visibility.IsMainGeomentryFrontReadOnly);
        }
    }
}
