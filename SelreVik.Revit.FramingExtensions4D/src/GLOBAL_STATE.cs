using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D
{
    /// <summary>What the running framing command works on: the kind of host, and whether it is the concrete tool.</summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FrameHostType { get; set; } = FrameHostType.WallFrame;

        public static bool ConcreteTool { get; set; }

        /// <summary>The localized name of the current host kind: wall, floor or roof.</summary>
        public static string GetFrameHostString() => FrameHostType switch
        {
            FrameHostType.FloorFrame => FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor"),
            FrameHostType.RoofFrame => FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof"),
            _ => FramingLocalizationUtils.GetString("globalCaptionWall", "Wall")
        };

        public static bool IsRoof() => FrameHostType == FrameHostType.RoofFrame;

        public static bool IsConcreteTool() => ConcreteTool;
    }
}
