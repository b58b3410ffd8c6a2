using System.Collections.Generic;

namespace SelreVik.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>View model of the advanced CNC export settings, handed to their tabs when their pictures are refreshed.</summary>
    public class AdvancedConfigVM
    {
    }

    /// <summary>What the advanced export settings window shows of a node.</summary>
    public class AdvancedExportSettingsVisibility
    {
    }

    /// <summary>The sheathing trimming settings: one item per trimming rule.</summary>
    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
    }

    /// <summary>One sheathing trimming rule and the sheathing layers it applies to.</summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; }
        public UtilizedLayers ValidForLayers { get; set; } = new UtilizedLayers();
    }

    /// <summary>Which sheathing layers, interior and exterior, a rule applies to.</summary>
    public class UtilizedLayers
    {
        public bool Interior { get; set; }
        public bool Exterior { get; set; }

        /// <summary>Swaps the layers: a rule for the interior applies to the exterior, and the other way round.</summary>
        public void InverseUtilizedLayers() => (Interior, Exterior) = (Exterior, Interior);
    }
}
