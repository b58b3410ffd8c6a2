// The example does the host's part: it builds a small model in the host stand-in and calls the
// parts' jobs on it, printing what they give.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SelreVik.CncUtils.Model.FileNamimg.Providers;
using SelreVik.CncWood.BuisnessLogic.PreExportDataCollection;
using SelreVik.CncWood.ExporterConfiguration.CutsNaming;
using SelreVik.CncWood.Service.CncDataFormat;
using SelreVik.CncWood.Service.CncDataFormat.Implementations.Btl.CutNamings;
using SelreVik.ElementExtentions;
using SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SelreVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SelreVik.Revit.FramingDimensioning.DataAccess.Repositories;
using SelreVik.Revit.FramingExtensions4D;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SelreVik.Revit.FramingExtensions4D.Forms;

/// <summary>
/// Builds one small model and then prints, in turn, the CNC configuration checks, BTL cut names, a
/// BTL file name, the beam's dimensions and the visible floor tree nodes.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var doc = new Document();
        var uiDoc = new UIDocument(doc);
        // One Walls category object is given to both wall types created below.
        var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
        // The first type gets a configuration value and the second an empty string, so the two CNC
        // checks run with one filled and one blank parameter.
        foreach (var (name, configuration) in new[] { ("Exterior 200", "Timber frame"), ("Interior 100", "") })
        {
            var wallType = doc.Add(new WallType { Name = name, Category = walls });
            var parameter = new Parameter("CNC Export Configuration", StorageType.String);
            parameter.Set(configuration);
            wallType.Parameters.Add(parameter);
        }
        // The beam is a plain element whose location is a line from the origin 12 units along X,
        // and both the file name and the measurer work on it.
        var beam = doc.Add(new Element { Name = "Beam B1", Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(12, 0, 0))) });
        var dimensionType = doc.Add(new DimensionType { Name = "Linear 2.5mm" });
        uiDoc.ActiveView = doc.Add(new View { Name = "Level 1" });
        var container = new DocumentContainer(uiDoc);

        var check = new FrameHostCncConfigParameterManager(container, HostType.Wall);
        Console.WriteLine("Wall types carry the CNC configuration parameter: " + check.CheckIfCncConfigParameterIsAvailable());
        Console.WriteLine("Every wall type has a CNC configuration: " + check.CheckIfCncConfigParameterIsInAllElements());

        var namings = new List<CutTypeNaming>
        {
            new CutTypeNaming { Code = "12/13-2", DefaultName = "Slot", DdxName = "DDX Slot" },
            new CutTypeNaming { Code = "40-1", DefaultName = "Drilling" }
        };
        // Built with the DDX naming kind; the first entry has both a default and a DDX name, the
        // second only a default.
        var cutNames = new CutTypeNameByCodeProviderBTL(namings, CutTypeNamingType.DDX);
        // The first two codes are the two halves of the entry code 12/13-2, 40-1 matches an entry
        // exactly, and 99-9 matches no entry.
        foreach (var code in new[] { "12-2", "13-2", "40-1", "99-9" })
            Console.WriteLine($"BTL cut type {code}: {cutNames.Provide(code)}");

        Console.WriteLine("BTL file name of " + beam.Name + ": " + FileNameProviderBtl.Create(new ElementNameProvider()).Provide(beam));

        // Uses the dimension type added above with an offset of 1, and the repository reads the
        // same document.
        var rule = new ElementMeasureRule { DimensionType = dimensionType, Offset = 1 };
        var measurer = new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), null);
        foreach (var dimension in measurer.Measure(beam))
            Console.WriteLine($"Dimension of {beam.Name}: {dimension.Value} ({dimension.DimensionType.Name}, view {dimension.View.Name})");

        // GLOBAL_STATE is static, so setting the floor host kind here holds for everything run
        // after it.
        GLOBAL_STATE.FrameHostType = FrameHostType.FloorFrame;
        var floor = TreeNodesInfoVM.GetFloorInfo();
        var nodes = new[] { floor.CommonSettings, floor.WallFraming, floor.WindowFraming, floor.DoorFraming, floor.OpeningFraming,
            floor.FConnection, floor.Ridge, floor.Nogging, floor.Nogging2, floor.VerticalNogging, floor.Brace, floor.CutOpenings };
        // Only nodes whose IsVisible is true are listed, joined by commas.
        Console.WriteLine("Floor frame tree: " + string.Join(", ", nodes.Where(n => n.IsVisible).Select(n => n.DisplayName)));
    }
}
