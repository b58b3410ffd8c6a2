/*
 * Checks how TreeNodesInfoVM builds the framing configuration tree for each host type, material
 * and configuration variant. It covers the display names, image paths, preview keys and visibility
 * of the nodes, and how nodes are copied into another view model and pushed onto tab lists matched
 * by tag. Some results are taken while the static GLOBAL_STATE and GLOBAL_SETTINGS flags are set,
 * so tests set those flags before building a tree and Dispose puts them back. The last test builds
 * the smart-assemblies tree and shows its tab pictures changing as its settings change.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.Revit.FramingExtensions4D;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Revit.FramingExtensions4D.Forms;
using SelreVik.Revit.FramingExtensions4D.Forms.RP;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace SelreVik.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so Dispose runs after
    /// every test.
    /// </summary>
    public class Framing4DTreeTests : IDisposable
    {
        /// <summary>
        /// Shared prefix of the node image paths. Per-host subfolders such as FloorFrame, RoofFrame
        /// and Roof_Batten are appended to it before the file name.
        /// </summary>
        private const string Tree = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Test order is not fixed, so every global flag a test changes has to be put back here, or
        /// the next test starts from another host type or tree state.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FrameHostType = FrameHostType.WallFrame;
            GLOBAL_STATE.ConcreteTool = false;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }

        [Fact]
        public void WallFloorAndRoofTreesForWoodAndSteel()
        {
            // Wall tree with the default material: the first nogging node uses the plain
            // Noging.png image, while the second nogging node previews as Bridging.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wall.WallFraming.DisplayName);
            Assert.Equal(("Nogging", Tree + "Noging.png", "Bridging"),
                (wall.Nogging.DisplayName, wall.Nogging.ResourceImage, wall.Nogging2.PreviewResourceImage));

            // With steel, the first nogging node takes the bridging image and preview, so the
            // material alone switches the nogging picture.
            var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal((Tree + "Bridging.png", "Bridging"), (steelWall.Nogging.ResourceImage, steelWall.Nogging.PreviewResourceImage));

            // A floor built with steel still reports the Wood configuration type, and its images
            // come from the FloorFrame subfolder. In this tree the ridge node is named Ridge Joist
            // and door framing is not visible.
            var steelFloor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
            Assert.Equal((FrameHostType.FloorFrame, Config.ConfigurationType.Wood), (steelFloor.Ft, steelFloor.Ct));
            Assert.Equal(Tree + "FloorFrame\\Noging.png", steelFloor.Nogging.ResourceImage);
            Assert.Equal(("FloorOpeningFrame", "FloorWallFrame"), (steelFloor.OpeningFraming.PreviewResourceImage, steelFloor.CommonSettings.PreviewResourceImage));
            Assert.Equal("Ridge Joist", steelFloor.Ridge.DisplayName);
            Assert.False(steelFloor.DoorFraming.IsVisible);

            // The global host type is set to match the roof tree before it is built, and Dispose
            // restores it. The roof tree names its framing node Rafters and Plates and takes its
            // images from RoofFrame.
            GLOBAL_STATE.FrameHostType = FrameHostType.RoofFrame;
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Assert.Equal("Rafters and Plates", roof.WallFraming.DisplayName);
            Assert.Equal((Tree + "RoofFrame\\ContinuousNoging.png", "RoofOpeningFrame"),
                (roof.Nogging2.ResourceImage, roof.OpeningFraming.PreviewResourceImage));
        }

        [Fact]
        public void LogNailerSidingAndBattenVariants()
        {
            // Log variant: the nogging node is named Wood Log, common settings preview as
            // LogWallFrame, and the brace node is hidden.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(("Wood Log", "LogWallFrame", false), (log.Nogging.DisplayName, log.CommonSettings.PreviewResourceImage, log.Brace.IsVisible));

            // Built with ConcreteTool on, the nailer tree hides the first nogging node and shows
            // the second.
            GLOBAL_STATE.ConcreteTool = true;
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Wood);
            Assert.Equal(("NailerWallFrame", false, true), (nailer.CommonSettings.PreviewResourceImage, nailer.Nogging.IsVisible, nailer.Nogging2.IsVisible));
            // With OPEN_ALL_TREE on, a freshly built nailer tree shows the first nogging node
            // again, so opening the whole tree wins over the hiding seen above.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Wood).Nogging.IsVisible);

            // Siding on a floor gives configuration type Siding and flooring names for both
            // nogging nodes.
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal((Config.ConfigurationType.Siding, "Transverse Flooring", "Flooring", "FlooringWallFrame"),
                (siding.Ct, siding.Nogging.DisplayName, siding.Nogging2.DisplayName, siding.CommonSettings.PreviewResourceImage));

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(("VerticalSidingWallFrame", "Vertical Siding"), (vertical.CommonSettings.PreviewResourceImage, vertical.VerticalNogging.DisplayName));

            // Batten on a roof: configuration type Batting, the L connection previews as
            // BattenFreeEnd, images come from Roof_Batten and the T connection is hidden.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal((Config.ConfigurationType.Batting, "Batten", "BattenFreeEnd", Tree + "Roof_Batten\\Noging.png", false),
                (batten.Ct, batten.Nogging.DisplayName, batten.LConnection.PreviewResourceImage, batten.Nogging.ResourceImage, batten.TConnection.IsVisible));
            // The batten tree also renames the vertical nogging node.
            Assert.Equal("Vertical Nogging", batten.VerticalNogging.DisplayName);
        }

        [Fact]
        public void NodesArePushedOntoLiveTabsByTag()
        {
            // Two tags match tree nodes and Unknown matches none. Its preset Name shows which tabs
            // SetTo leaves alone.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended("DoorFraming"),
                new NameIRuleParameterProviderExtended("Bridging"),
                new NameIRuleParameterProviderExtended("Unknown") { Name = "kept" }
            };
            // SetTo(TreeNodesInfoVM) hands over node references rather than copies: the target's
            // Nogging is the very same object as the floor's.
            var floor = TreeNodesInfoVM.GetFloorInfo();
            var vm = new TreeNodesInfoVM();
            floor.SetTo(vm);
            Assert.Same(floor.Nogging, vm.Nogging);

            // SetTo(tabs) writes name, image and visibility from the node with the matching tag.
            // The DoorFraming tab ends hidden with the FloorFrame image, the Bridging tab takes
            // the floor Nogging name, and the Unknown tab keeps its own name.
            vm.SetTo(tabs);
            Assert.Equal(("Door Framing", Tree + "FloorFrame\\Door_Framing.png", false), (tabs[0].Name, tabs[0].ImageResourceName, tabs[0].IsVisible));
            Assert.Equal(floor.Nogging.DisplayName, tabs[1].Name);
            Assert.Equal("kept", tabs[2].Name);

            // With OPEN_ALL_TREE on, pushing the same hidden door node again leaves the tab
            // visible.
            tabs[0].IsVisible = true;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            vm.SetTo(tabs);
            Assert.True(tabs[0].IsVisible);
        }

        [Fact]
        public void PreviewKeysByTagAndStudType()
        {
            // Preview keys come from the tag and the stud type. For example, WindowFraming with a
            // sill stud gives WindowFraming_Sill, and a plate tag with a bottom stud gets the
            // WallFraming_ prefix.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("WindowFraming_Sill", wall.GetPreviewImage("WindowFraming", StudType.SillStud));
            Assert.Equal("WallFraming_Bottom_Plate__Not_Cut", wall.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            // For door framing with a bottom cripple stud, the key is simply the node's own
            // preview image.
            Assert.Equal(wall.DoorFraming.PreviewResourceImage, wall.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));

            // Batten trees prefix their keys with Batten, the roof tree answers FloorNogging for
            // nogging, and the log tree answers LogOpeningFrame even for an unknown tag.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenDoorFraming_King_Studs", batten.GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("FloorNogging", TreeNodesInfoVM.GetRoofInfo().GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("LogOpeningFrame", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).GetPreviewImage("Any", StudType.WallEndFEnd));
        }

        [Fact]
        public void ParameterNamesFollowTheStudTypeWithNoggingAndBlockSuffixes()
        {
            // The opening provider holds a further list under its details parameter, so the test
            // shows SetTabNames also reaching providers nested inside rule parameters.
            var opening = new DoubleTabOpeningRuleParameterProviderBase("Opening", "Opening group", StudType.HeaderStud);
            var nested = new ObservableCollectionEx<IRuleParameterExtendedProvider>
            {
                new NoggingInfoVM("Nested", "nested group", StudType.TopStud, 0),
                new RuleParameterExtendedProviderBase("CustomHeaderSill", "custom", StudType.KingStud)
            };
            opening.RuleParameters.Add(new RuleParameter("details", nested));
            // Worked names for steel: a nogging row with index 2 becomes Bridging III, and a block
            // with index 0 becomes Bridging 1. The INVALID plate and the Custom-named provider end
            // with their group text, and the header stud becomes Header.
            var tab = new NameIRuleParameterProviderExtended("DoorFraming")
            {
                RuleParamProvider =
                {
                    new NoggingInfoVM("Row", "row group", StudType.NoggingStud, 2),
                    new NoggingBlockVm("Block", "block group", StudType.NoggingStud, 0),
                    new RuleParameterExtendedProviderBase("Plate", "plate group", StudType.INVALID),
                    new RuleParameterExtendedProviderBase("CustomDisplayName", "own name", StudType.KingStud),
                    opening
                }
            };
            // The stud provider in the DetailsOnStud tab ends with its group text as display name,
            // not a stud-type name.
            var skipped = new NameIRuleParameterProviderExtended("DetailsOnStud")
            {
                RuleParamProvider = { new RuleParameterExtendedProviderBase("Stud", "detail group", StudType.KingStud) }
            };

            // Names are set for steel, which gives Bridging and Top Track. The wood name for a
            // door header, asked for directly, is Door Header instead.
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(
                new ObservableCollectionEx<NameIRuleParameterProviderExtended> { tab, skipped }, StructuralMaterialType.Steel);

            Assert.Equal(new[] { "Bridging III", "Bridging 1", "plate group", "own name", "Header" },
                tab.RuleParamProvider.Select(p => p.DisplayName));
            // Nested providers are renamed too: the top stud at index 0 becomes Top Track, and the
            // Custom-named one shows its group text.
            Assert.Equal(new[] { "Top Track", "custom" }, nested.Select(p => p.DisplayName));
            Assert.Equal("detail group", skipped.RuleParamProvider.Single().DisplayName);
            Assert.Equal("Door Header", StudTypeUtilities.GetEnumName(StudType.HeaderStud, Config.ConfigurationType.Wood,
                StructuralMaterialType.Wood, "DoorFraming"));
        }

        [Fact]
        public void SmartAssembliesTreeAndItsTabPicturesFollowTheSettings()
        {
            // The tab pictures are read from the settings each time they are asked for. So the
            // same tab objects report new pictures after the settings below change, without
            // rebuilding the window.
            var settings = new SmartAssembliesSettingsVM();
            var window = new SmartAssembliesTreeWindowVM(settings);
            // ToDictionary throws on a repeated TAG, so every tab tag in the tree must be unique
            // for this lookup.
            var tabs = window.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>().ToDictionary(t => t.TAG);
            // Only the last path segment of the inner image is compared.
            string Inner(string tag) => tabs[tag].TabInnerImage.Split('\\').Last();

            // Four tree nodes: the first carries six tabs and the others carry one each.
            Assert.Equal(new[] { 6, 1, 1, 1 }, window.TreeNodes.Select(n => n.TabsProvider.Count));
            Assert.Equal(("CommonDimensioningF.png", "OpeningsNSDC.png", "NotePositioning.png", "JointDimensions.png"),
                (Inner("CommonDimensioningInView"), Inner("Openings"), Inner("NotesPositioning"), Inner("MESlitOnEquality")));
            Assert.Equal("Smart Dimensions", tabs["SmartDimensioningTabTemplate"].DisplayName);

            // Each of these settings is reflected in at least one picture name below. For example,
            // StandartCuts goes from its base picture to StandartCutsTLJALL.png once left tying
            // and both join flags are on.
            settings.PositioningRule = DimensionPositioningRules.TiedToLeft;
            settings.JoinStandartCuts = true;
            settings.JoinStandartAndNonStandartCuts = true;
            settings.CutIsOpeningIfBiggerThen = 5;
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight = true;
            settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines = true;
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop = true;
            settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = true;
            // Selecting the cut-hole and rebar priorities changes the outer priority picture.
            // Enabling back-position dimensions changes the common dimensioning picture from F to
            // FB.
            settings.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.CutHole).IsSelected = true;
            settings.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.Rebar).IsSelected = true;
            settings.MainElementPriorities.Priorities.Single(p => p.Position == DimensionElementsInViewPosition.Back).CreateDimensions = true;
            settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;

            Assert.Equal(("StandartCutsTLJALL.png", "OpeningsTLDO.png", "DimensioningRulesTL.png", "NonStandartCutsTL.png"),
                (Inner("StandartCuts"), Inner("Openings"), Inner("DimensioningRules"), Inner("NonStandartCuts")));
            Assert.Equal(("NotePositioningTRC.png", "CommonDimensioningFB.png", "JointDimensionsJ.png"),
                (Inner("NotesPositioning"), Inner("CommonDimensioningInView"), Inner("MESlitOnEquality")));
            Assert.EndsWith("DimensionPrioritySidePC.png", tabs["DimensioningPriority"].TabOutterImage);
        }
    }
}
