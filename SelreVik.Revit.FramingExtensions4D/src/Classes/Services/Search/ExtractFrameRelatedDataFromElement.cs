using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Services.Search
{
    /// <summary>
    /// Finds the frame a framing member belongs to. Each member the program creates holds its
    /// host's unique id in the "Frame Host" parameter; the host holds its frame info as XML in the
    /// "Frame Data" parameter.
    /// </summary>
    public static class ExtractFrameRelatedDataFromElement
    {
        public const string FrameHostParameter = "Frame Host";
        public const string FrameDataParameter = "Frame Data";

        /// <summary>
        /// The frame of the member; null for an element that belongs to no frame. Frames already
        /// read, keyed by their host's unique id, may be passed in and are then reused and added to.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, IDictionary<string, TotalFrame> loadedFrames)
        {
            var hostUid = stud.LookupParameter(FrameHostParameter)?.AsString();
            if (string.IsNullOrEmpty(hostUid)) return null;
            if (loadedFrames != null && loadedFrames.TryGetValue(hostUid, out var loaded)) return loaded;

            var host = stud.Document?.GetElement(hostUid);
            if (host == null) return null;
            var data = host.LookupParameter(FrameDataParameter)?.AsString();
            var info = string.IsNullOrEmpty(data)
                ? null
                : (CommonWallFrameInfo)new XmlSerializer(typeof(CommonWallFrameInfo)).Deserialize(new StringReader(data));
            var frame = new TotalFrame(host, info);
            if (loadedFrames != null) loadedFrames[hostUid] = frame;
            return frame;
        }
    }
}
