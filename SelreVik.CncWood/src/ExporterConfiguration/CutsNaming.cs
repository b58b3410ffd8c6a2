using SelreVik.Common.ValueProviders.Interfaces;

namespace SelreVik.CncWood.ExporterConfiguration.CutsNaming
{
    /// <summary>Which of a cut type's names the export writes.</summary>
    public enum CutTypeNamingType
    {
        Default,
        DDX,
        Custom
    }

    /// <summary>The names of a cut type, known by its code "id[/id...]-suffix" (for example "12/13-2").</summary>
    public class CutTypeNaming
    {
        public string Code { get; set; }
        public string DefaultName { get; set; }
        public string DdxName { get; set; }
        public string CustomName { get; set; }
    }

    /// <summary>Gives the name of the cut type with that code.</summary>
    public interface ICutTypeNameByCodeProvider : IValueProvider<string, string>
    {
    }
}

namespace SelreVik.CncWood.ExporterConfiguration
{
    /// <summary>How the frame analyzer treats a part.</summary>
    public class FrameAnalyzerConfiguration
    {
    }
}
