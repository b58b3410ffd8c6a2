using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>A selected wall with the host its frames are built on.</summary>
    public class WallAndFrames
    {
        public WallAndFrames(FramedHost frameHost)
        {
            FrameHost = frameHost;
        }

        public FramedHost FrameHost { get; }
    }

    /// <summary>The host of a frame; DirectFrameHost is the wall when the frame stands directly on one.</summary>
    public class FramedHost
    {
        public FramedHost(Wall directFrameHost)
        {
            DirectFrameHost = directFrameHost;
        }

        public Wall DirectFrameHost { get; }
    }
}
