/*
 * Pairs one CNC frame with its parts, split into parts keyed to an analyzer configuration and
 * element parts that have none.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreVik.CncWood.ExporterConfiguration;

namespace SelreVik.CncWood.Service.Frame.LayeredFrame {
    public class CncFrameWithPartsConfig {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// Public field rather than a property; like the dictionary above it starts empty, so
        /// callers can add to it at once.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame) {
            Frame = frame;
        }
    }
}
