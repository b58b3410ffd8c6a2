/*
 * Checks the CNC wood export pieces against the in-memory host API: cut names chosen by code and
 * naming mode, export file names built from an element's name, the configuration parameter check
 * on wall, floor and roof types, brick parts tied to their host and layer, and assembly frame
 * vectors taken from framed walls. Each test builds its own Document and objects, so nothing
 * passes from one test to the next.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SelreVik.CncUtils.Model.FileNamimg.Providers;
using SelreVik.CncWood.BuisnessLogic.PreExportDataCollection;
using SelreVik.CncWood.ExporterConfiguration.CutsNaming;
using SelreVik.CncWood.Service.CncDataFormat;
using SelreVik.CncWood.Service.CncDataFormat.Implementations.Btl.CutNamings;
using SelreVik.CncWood.Service.CncDataFormat.Implementations.Btlx;
using SelreVik.CncWood.Service.Frame.LayeredFrame;
using SelreVik.CncWood.Service.Frame.LayeredFrame.Parsed;
using SelreVik.CncUtils.Services.FrameServices;
using SelreVik.ElementExtentions;
using SelreVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SelreVik.GeometryAnalyzer.GeometryParsers.BrickParsers;
using SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SelreVik.Revit.FramingExtensions4D.Classes.Selection;
using Xunit;

namespace SelreVik.Tests
{
    public class CncWoodTests
    {
        /// <summary>
        /// Name of the parameter that holds a CNC export configuration; the wall types, the floor
        /// type and one wall instance below each get a parameter with this name.
        /// </summary>
        private const string ConfigParameter = "CNC Export Configuration";

        [Fact]
        public void CutTypeNamesByCode()
        {
            // The code "12/13-2" covers two codes, and the test expects this earlier slashed
            // entry, not the later plain "12-2" entry, to answer for 12-2 in every naming mode.
            var namings = new List<CutTypeNaming>
            {
                new CutTypeNaming { Code = "12/13-2", DefaultName = "Slot", DdxName = "DDX Slot", CustomName = " " },
                new CutTypeNaming { Code = "12-2", DefaultName = "Later" },
                new CutTypeNaming { Code = "40-1", DefaultName = "Drill", CustomName = "My Drill" }
            };
            var ddx = new CutTypeNameByCodeProviderBTL(namings, CutTypeNamingType.DDX);
            var custom = new CutTypeNameByCodeProviderBTL(namings, CutTypeNamingType.Custom);
            var byDefault = new CutTypeNameByCodeProviderBTL(namings, CutTypeNamingType.Default);

            // In DDX mode "12-2" and "13-2" both resolve through the slashed entry; "40-1" has no
            // DDX name, so its default name "Drill" is expected instead.
            Assert.Equal(new[] { "DDX Slot", "DDX Slot", "Drill" }, new[] { "12-2", "13-2", "40-1" }.Select(ddx.Provide));
            // In Custom mode a custom name of only whitespace (" ") is expected to give way to the
            // default "Slot", while "40-1" keeps "My Drill".
            Assert.Equal(new[] { "Slot", "My Drill" }, new[] { "13-2", "40-1" }.Select(custom.Provide));
            Assert.Equal("Slot", byDefault.Provide("12-2"));
            // An unknown code, a null code and a null naming list all give the same fallback name,
            // "Cut".
            Assert.Equal("Cut", ddx.Provide("99-9"));
            Assert.Equal("Cut", ddx.Provide(null));
            Assert.Equal("Cut", new CutTypeNameByCodeProviderBTL(null, CutTypeNamingType.DDX).Provide("12-2"));
        }

        [Fact]
        public void ExportFileNamesComeFromTheElementsName()
        {
            var wall = new Element { Name = "Wall 7" };
            // The file name is the element's Name plus the format's extension: ".btl" for the BTL
            // provider and upper-case ".CDT" for the CDT4 provider.
            Assert.Equal("Wall 7.btl", FileNameProviderBtl.Create(new ElementNameProvider()).Provide(wall));
            Assert.Equal("Wall 7.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).Provide(wall));
        }

        [Fact]
        public void ConfigurationParameterCheckOnHostTypes()
        {
            var doc = new Document();
            var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
            var floors = new Category(BuiltInCategory.OST_Floors, "Floors");
            var configured = doc.Add(new WallType { Category = walls });
            var blank = doc.Add(new WallType { Category = walls });
            var floorType = doc.Add(new ElementType { Category = floors });
            // This wall instance keeps an empty value, yet the all-elements check later passes
            // once both wall types are set, so the test expects only types to be checked.
            doc.Add(new Wall { Category = walls }).Parameters.Add(new Parameter(ConfigParameter, StorageType.String));
            var value = new Parameter(ConfigParameter, StorageType.String);
            value.Set("Frame A");
            configured.Parameters.Add(value);
            blank.Parameters.Add(new Parameter(ConfigParameter, StorageType.String));
            var floorValue = new Parameter(ConfigParameter, StorageType.String);
            floorValue.Set("Floor A");
            floorType.Parameters.Add(floorValue);
            var container = new DocumentContainer(new UIDocument(doc));

            // Availability is expected with just one of the two wall types set, while the
            // all-elements check fails until the blank type also gets a value ("Frame B").
            var wallCheck = new FrameHostCncConfigParameterManager(container, HostType.Wall);
            Assert.True(wallCheck.CheckIfCncConfigParameterIsAvailable());
            Assert.False(wallCheck.CheckIfCncConfigParameterIsInAllElements());
            blank.LookupParameter(ConfigParameter).Set("Frame B");
            Assert.True(wallCheck.CheckIfCncConfigParameterIsInAllElements());

            var floorCheck = new FrameHostCncConfigParameterManager(container, HostType.Floor);
            // The single floor type has a value, so both checks pass for floors.
            Assert.True(floorCheck.CheckIfCncConfigParameterIsAvailable() && floorCheck.CheckIfCncConfigParameterIsInAllElements());
            var roofCheck = new FrameHostCncConfigParameterManager(container, HostType.Roof);
            // The document has no roof types, so both checks are expected to be false for roofs;
            // an empty set does not count as all set.
            Assert.False(roofCheck.CheckIfCncConfigParameterIsAvailable() || roofCheck.CheckIfCncConfigParameterIsInAllElements());
        }

        [Fact]
        public void BrickIsExportedAsAPartLinkedToItsBrickFrameAndLayer()
        {
            var provider = new BrickAsPartProvider(null, new BtlxCutsManager(), new PartProviderHelper());
            var host = new ParsedHost(new Wall());
            var layer = new ParsedLayer(1);
            // ParsedBeam takes the element, then length 4, width 0.2 and height 0.3, as the part's
            // fields below show.
            var brick = new ParsedBrick(new ParsedBeam(new Element { Name = "Log 3" }, 4, 0.2, 0.3));

            var part = provider.Provide(new BrickAsPartProviderArgs(host, layer, brick));

            Assert.Equal(("Log 3", 4d, 0.2d, 0.3d), (part.Designation, part.Length, part.Width, part.Height));
            // The part keeps references to the very brick, host and layer it was built from, not
            // copies.
            Assert.Same(brick, part.ParsedBrick);
            Assert.Same(host, part.ParsedHost);
            Assert.Same(layer, part.ParsedLayer);
            // A beam with no element and zero length, or a brick with no beam at all, yields null
            // rather than a part.
            Assert.Null(provider.Provide(new BrickAsPartProviderArgs(host, layer, new ParsedBrick(new ParsedBeam(null, 0, 1, 1)))));
            Assert.Null(provider.Provide(new BrickAsPartProviderArgs(host, layer, new ParsedBrick(null))));
        }

        [Fact]
        public void AssemblyFrameVectorsComeFromTheFirstFramedWall()
        {
            var doc = new Document();
            var first = doc.Add(new Wall { Orientation = -XYZ.BasisX, Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 5, 0))) });
            var second = doc.Add(new Wall { Location = new LocationCurve(Line.CreateBound(new XYZ(9, 0, 0), new XYZ(9, 5, 0))) });
            // A host-less FramedHost and a null entry sit between the two framed walls; the test
            // expects them to be skipped, leaving first and second as the assembly's host
            // elements.
            var walls = new List<WallAndFrames>
            {
                new WallAndFrames(new FramedHost(first)),
                new WallAndFrames(new FramedHost(null)),
                new WallAndFrames(null),
                new WallAndFrames(new FramedHost(second))
            };
            var assembly = doc.Add(new AssemblyInstance());

            var frame = (CncFrameBase)CncAssemblyFrame.Init(assembly, walls);
            var vectors = frame.GetFrameVectors();

            Assert.Same(assembly, frame.HostElement);
            Assert.Equal(new[] { first, second }, frame.AssemblyHostElements);
            // A second call returns the same vectors object, so the vectors are computed once and
            // kept.
            Assert.Same(vectors, frame.GetFrameVectors());
            // Taken from the first wall: origin at its line start (0,0,0), length along (0,5,0)
            // minus (0,0,0) normalised to +Y, height +Z, and thickness equal to the wall's
            // Orientation, -X.
            Assert.True(XYZ.Zero.IsAlmostEqualTo(vectors.Origin) && XYZ.BasisY.IsAlmostEqualTo(vectors.LengthDirection));
            Assert.True(XYZ.BasisZ.IsAlmostEqualTo(vectors.HeightDirection) && (-XYZ.BasisX).IsAlmostEqualTo(vectors.ThicknessDirection));
            // SetExportedHostType returns the frame itself, so calls can be chained.
            Assert.Same(frame, frame.SetExportedHostType(HostType.Wall));
            // Without the first wall the list starts with the empty entries, and the vectors come
            // from the second wall, with origin (9,0,0).
            var afterUnframed = ((CncFrameBase)CncAssemblyFrame.Init(assembly, walls.Skip(1).ToList())).GetFrameVectors();
            Assert.True(new XYZ(9, 0, 0).IsAlmostEqualTo(afterUnframed.Origin));
            // A list holding only the empty entries gives no vectors at all (null).
            Assert.Null(((CncFrameBase)CncAssemblyFrame.Init(assembly, walls.GetRange(1, 2))).GetFrameVectors());
        }
    }
}
