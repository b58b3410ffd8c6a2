/*
 * Holds the starting inputs for one wall and its frames: the selected frame set, its host type
 * settings and its compound-structure layers, each set only through the constructor.
 */
using System.Collections.Generic;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using SelreVik.CompoundStructureExtensions.Classes;
using SelreVik.Revit.FramingExtensions4D.Classes.Selection;

namespace SelreVik.CncWood.Service.Frame.LayeredFrame {
    public class WallAndFramesInitialData {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Stores the three arguments as given, with no checks; the layer list is the caller's own
        /// instance, so later edits to it show up here.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers) {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
