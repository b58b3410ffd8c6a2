using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>A frame built on a host element, with what the program keeps of it.</summary>
    public class TotalFrame
    {
        public TotalFrame(Element host, CommonWallFrameInfo commonWallFrameInfo)
        {
            Host = host;
            CommonWallFrameInfo = commonWallFrameInfo;
        }

        public Element Host { get; }

        public CommonWallFrameInfo CommonWallFrameInfo { get; }

        /// <summary>The bracing-group segment made of that beam; null when none is.</summary>
        public BracingGroupSegment FindBracingGroupSegmentByBeamUid(string beamUniqueId) =>
            CommonWallFrameInfo?.BracingGroups.SelectMany(g => g.Segments).FirstOrDefault(s => s.BeamUniqueId == beamUniqueId);
    }

    /// <summary>What the program keeps of a frame on its host: its bracing groups.</summary>
    public class CommonWallFrameInfo
    {
        public List<BracingGroup> BracingGroups { get; set; } = new List<BracingGroup>();
    }

    public class BracingGroup
    {
        public List<BracingGroupSegment> Segments { get; set; } = new List<BracingGroupSegment>();
    }

    /// <summary>One segment of a bracing group, made of one beam.</summary>
    public class BracingGroupSegment
    {
        public string BeamUniqueId { get; set; }
    }

    public class Ridge
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    public class ProfileSegment
    {
    }
}
