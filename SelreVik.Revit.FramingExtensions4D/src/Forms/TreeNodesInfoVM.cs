/*
 * Builds and applies the captions, icons, preview keys and visibility flags of a settings tree for
 * framing configurations. Each tree node is a TreeNodeInfoVM held in a field. Static factories for
 * floor, roof, log, nailer, siding, vertical siding and batten sets each start from a base set and
 * overwrite entries; siding builds on log, and batten and vertical siding build on siding, so
 * later assignments win. SetTo then copies a finished set into another TreeNodesInfoVM or onto the
 * live tab collection by TAG. GetPreviewImage and SetTabNames read Ct, Ft and the material to pick
 * preview keys and rename rule parameters, and several results also depend on GLOBAL_STATE and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SelreVik.Revit.FramingExtensions4D.Classes.Mark;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Revit.FramingExtensions4D.Forms.RP;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;

namespace SelreVik.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree node, plus the configuration type and host type that
    /// GetPreviewImage reads to choose a key prefix. Every node field has an inline initialiser, so
    /// every construction path starts from the wall-frame icons and keys below. The parameterless
    /// constructor, the host constructor or a factory then overwrites them.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Defaults to FloorFrame, so an instance built only with the parameterless constructor
        /// reports a floor host until something sets Ft. For a Wood configuration, that default
        /// alone makes GetPreviewImage use the Floor prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        /// <summary>
        /// Has no initialiser, so it keeps the enum's default value until a factory or SetTo
        /// assigns it. GetPreviewImage switches on it to choose the VerticalSiding, Log, Batten or
        /// Floor prefix, and SetTabNames passes it to GetTabName, so the same tabs get different
        /// names per configuration.
        /// </summary>
        private Config.ConfigurationType ct;
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }



        /// <summary>
        /// The icon is a WPF pack URI into this assembly's compiled resources. Floor, roof, log,
        /// nail, flooring and batten factories each replace it with a file of the same name from
        /// their own folder, so a new node icon needs a copy in each folder a factory points at.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        /// <summary>
        /// The English caption passed here never reaches the tree as built. The parameterless
        /// constructor, which every construction path runs, replaces it with a host string from
        /// GLOBAL_STATE followed by the localised Framing caption, or with a dedicated caption for
        /// roofs.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        /// <summary>
        /// The wood floor and roof sets, and the floor and roof flooring set, show this node.
        /// GetPreviewImage returns this node's own preview key for any window or opening stud type
        /// it does not list, and does not prefix it.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        /// <summary>
        /// The wood floor and roof sets, and the flooring branch of the siding set, hide this node.
        /// Log-based sets give it a bottom-plate-cut preview key instead of an opening key.
        /// GetPreviewImage falls back to this node's key for door stud types it does not list.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        /// <summary>
        /// GetPreviewImage returns this node's preview key when its switch throws. The log-based
        /// sets point it at their shared opening preview key.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        /// <summary>
        /// The English captions of the L and T nodes are replaced by localised ones in the
        /// parameterless constructor. The wood floor and roof sets hide both nodes, while the log
        /// set and the wall branch of the siding set show them.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection",
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        /// <summary>
        /// The caption key used here differs from the one the parameterless constructor later
        /// assigns (globalCaptionFConnection). The constructor runs after the field initialisers,
        /// so its caption is the one the tree shows.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        /// <summary>
        /// The parameterless constructor reads the same caption key again, so both assignments
        /// agree.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

        /// <summary>
        /// In the wood floor and roof sets this node is shown with a floor ridge caption. In the
        /// siding-derived sets its visibility comes from IsRidgeVisible, so it is hidden while the
        /// concrete tool is active unless OPEN_ALL_TREE is set.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

        /// <summary>
        /// Primary nogging node, and the most reworked one. The host constructor changes its icon
        /// and keys for steel and for non-wall hosts. Log, siding, batten and flooring sets rename
        /// it, and the collection form of SetTo pushes it to both the Nogging and the Bridging
        /// tabs.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        /// <summary>
        /// Shares its third constructor argument with the primary nogging node. The host
        /// constructor always sets its preview key to Bridging, whatever the material, and the
        /// collection form of SetTo feeds it to both the Nogging2 and Bridging2 tabs.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// The siding set relabels this node as vertical siding, and the flooring branch of the
        /// siding set relabels it as longitudinal flooring. The batten factory restores the
        /// vertical nogging caption for every host as its last step.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }



        /// <summary>
        /// Horizontal service-hole node. The wood floor and roof sets give it a floor caption. Log,
        /// nailer and siding-derived sets decide its visibility, and the siding step always shows
        /// it.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        /// <summary>
        /// Its tab in the collection form of SetTo is found by the TAG VerHoleElements, not by the
        /// property name. SetTabNames leaves every parameter under a tab with that TAG untouched.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        /// <summary>
        /// Starts with the vertical-holes icon. The wood floor and roof sets switch it to the
        /// details-on-horizontal icon, so there it looks the same as the next node.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
           "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        /// <summary>
        /// Log, nailer and siding-derived sets hide this node. SetTabNames never renames the
        /// parameters under a tab with its TAG.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
           "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        /// <summary>
        /// Additional-stud node. It is shown in the log, nailer and siding-derived sets; in the
        /// flooring branch of the siding set its icon comes from the FloorFrame or RoofFrame folder
        /// rather than the flooring folder.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }


        /// <summary>
        /// Log and nailer sets hide this node. Siding-derived sets show it only when
        /// IsBraceVisible, which follows IsConcreteVisible, allows it.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Builds a node set for a host type and material. The chained parameterless constructor
        /// runs first. For non-wall hosts, the matching factory's nodes are then copied in by
        /// reference through SetTo, and the field assignments further down act on those copied
        /// nodes. Wall hosts keep the inline defaults.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // GetRoofInfo makes a second instance; SetTo moves its node objects, Ct and Ft
                    // into this one, and the returned instance itself is not kept here.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Any host that is neither a wall nor a roof gets the floor set, and SetTo
                    // also overwrites Ft with FloorFrame and Ct with Wood. The ft stored just
                    // above therefore survives only for wall hosts.
                    GetFloorInfo().SetTo(this);
                }
            }
            // Steel switches both nogging nodes to the bridging icon and sets the primary node's
            // TAG and preview key. For non-wall hosts the icon part is overwritten again below, so
            // only wall frames keep the steel bridging icon.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every material and host. On floor and roof hosts it replaces the Floor- or
            // Roof-prefixed key that the factory gave this node, leaving plain Bridging.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The icon folder is the enum name of the original argument, not the Ft copied
                // from the factory. For example, RoofFrame gives ...Tree\RoofFrame\Noging.png and
                // ...Tree\RoofFrame\ContinuousNoging.png. A host outside wall and roof takes its
                // own folder name while holding floor nodes.
                string hostName = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Runs for every instance, including those built by the factories and the host
        /// constructor. Captions here come from GLOBAL_STATE and localisation rather than from any
        /// argument, so the wall-framing caption reflects the current global host even when a
        /// factory later sets a different Ft.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host string and the localised Framing caption with one space. For example,
            // a host string of Floor and a caption of Framing give Floor Framing.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // Replaces the English L and T captions from the field initialisers, and re-reads the
            // V and free-end captions under the keys the tree shows.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Builds the wood floor set. Icons come from the FloorFrame folder, captions from
        /// floor-specific resource keys, and preview keys are prefixed with Floor. Window and ridge
        /// nodes are shown; door and the L, T and V connection nodes are hidden. Nodes this method
        /// does not touch keep their field-initialiser values after the parameterless constructor
        /// has run.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.FloorFrame;
            // Together with Ft FloorFrame, Wood makes GetPreviewImage use the Floor prefix,
            // matching the Floor-prefixed node keys set below.
            res.Ct = Config.ConfigurationType.Wood;
            res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";

            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // Details on stud reuses the details-on-horizontal icon, so in the floor tree the two
            // nodes share one picture.
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set outright rather than prefixed, so it is not affected by the prefix block that
            // follows.
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // FConnection visibility is not set here, so it keeps whatever the node already held.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Prepends Floor to the key each node already carries, so a key such as OpeningFrame
            // becomes FloorOpeningFrame. Each call works on fresh nodes, so the prefix is applied
            // once. Running the block twice on the same nodes would give FloorFloorOpeningFrame.
            // Brace keeps its key unchanged.
            string hostPrefix = "Floor";
            res.WallFraming.PreviewResourceImage = hostPrefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = hostPrefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = hostPrefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = hostPrefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = hostPrefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = hostPrefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = hostPrefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = hostPrefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = hostPrefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = hostPrefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = hostPrefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = hostPrefix + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;
            return res;
        }
        /// <summary>
        /// Mirrors GetFloorInfo step for step, but uses RoofFrame icons, Ft RoofFrame, and
        /// RoofWallFrame plus Roof-prefixed preview keys. The captions still come from the floor
        /// resource keys, so roof and floor trees read alike.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.RoofFrame;
            res.Ct = Config.ConfigurationType.Wood;
            res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Set outright, so it escapes the Roof prefix applied to the other nodes below.
            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            // The ridge caption also uses the floor resource key.
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // The prefix is "Roof" here. GetPreviewImage gives every non-wall wood frame the
            // "Floor" prefix, so stud-specific previews of roof frames use the floor keys while
            // the node defaults set here use "Roof".
            string hostPrefix = "Roof";
            res.WallFraming.PreviewResourceImage = hostPrefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = hostPrefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = hostPrefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = hostPrefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = hostPrefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = hostPrefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = hostPrefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = hostPrefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = hostPrefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = hostPrefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = hostPrefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = hostPrefix + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;
            return res;
        }
        /// <summary>
        /// Builds the wood-log set on top of the wall path of the host constructor, so Ft is
        /// WallFrame. Icons come from the Log folder, and most preview keys collapse to
        /// LogOpeningFrame. The L, T, V and free-end connections are shown; ridge, bracing, cut
        /// openings, and the detail and vertical-hole nodes are hidden. GetSidingInfo starts from
        /// this set.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // With the default wood material and a wall host, the host constructor copies no
            // factory; its only change is setting the second nogging node's preview key to
            // Bridging, which this method then replaces.
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Siding, vertical siding and batten sets keep WoodLog until they overwrite Ct
            // themselves. In GetPreviewImage, WoodLog and Siding both produce the Log prefix.
            res.Ct = Config.ConfigurationType.WoodLog;
            res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

            // A fixed English caption, not a localised one. GetSidingInfo replaces it, and the
            // batten set replaces it again.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Nodes hidden here stay hidden in derived sets unless those factories show them
            // again. For example, the siding step shows cut openings and ties ridge and brace to
            // the concrete rule.
            res.Brace.IsVisible = false;
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            // Replaces the LogOpeningFrame key given to the door earlier in this method; the
            // bottom-plate-cut key is the one that stands.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log-folder icon set earlier, so the second nogging node ends with the
            // generic Tree\Noging.png icon.
            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";


            return res;
        }


        /// <summary>
        /// Builds a nailer set on the wall path of the host constructor, with icons from the Nail
        /// folder and Ct taken from the caller, which decides the GetPreviewImage prefix. Preview
        /// keys keep the wall-frame initialiser values, except the second nogging node's Bridging
        /// key. TConnection is first hidden and then shown, so it ends visible.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            res.Ct = cf;
            res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            res.Brace.IsVisible = false;
            // Follows IsConcreteVisible whatever the configuration type. The second nogging node
            // is always shown.
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            res.TConnection.IsVisible = true;
            return res;
        }
        /// <summary>
        /// Starts from the siding set for ft, so the log and siding steps run first. It then
        /// switches Ct to VerticalSiding and moves the common, opening, free-end, L, T and door
        /// previews to VerticalSiding keys. VConnection keeps LogOpeningFrame, which no siding
        /// branch changes, on every host.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var res = GetSidingInfo(ft);
            // Overwrites Siding with VerticalSiding, so GetPreviewImage uses the VerticalSiding
            // prefix instead of Log for stud previews.
            res.Ct = Config.ConfigurationType.VerticalSiding;
            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // Both horizontal nogging nodes use the log opening key again. This also replaces the
            // NoggingNotAlternating key that the wall branch of the siding step gave the second
            // node.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // Of the two icon assignments to the vertical node, only this later one stands.
            res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // The common settings node takes the same VerticalNoging icon. On floor and roof hosts
            // this replaces the flooring-folder icon from the siding step.
            res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return res;
        }
        /// <summary>
        /// Builds the siding set by reworking the log set. Walls keep the log look, with
        /// vertical-siding icons and log connection previews. Floor and roof hosts switch to
        /// flooring icons from a Floor_Flooring or Roof_Flooring folder and relabel the nogging
        /// nodes as transverse and longitudinal flooring. The block after the branch applies to
        /// every host and overrides the branch for the nodes it touches.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var res = GetLogInfo(ft);
            // Siding still makes GetPreviewImage use the Log prefix, matching the Log preview keys
            // kept from GetLogInfo.
            res.Ct = Config.ConfigurationType.Siding;

            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // On floor and roof hosts, the branch below replaces this caption with the transverse
            // flooring caption, and the batten set replaces it on every host.
            res.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            if (ft == FrameHostType.WallFrame)
            {

                // The vertical node's icon is set twice in this branch; the VerticalNoging icon
                // assigned at the end of the branch is the one that stays.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";


                // The second nogging node gets its own preview key here, unlike the primary node,
                // which keeps the log opening key.
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // The L, T and free-end connections are shown. V stays visible from the log set
                // because this branch does not change it.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }
            else
            {
                // Any host other than a roof uses the Floor folders. For example, RoofFrame gives
                // ...Tree\Roof_Flooring\Common_Settings.png, and the additional-element icons at
                // the end of this branch come from ...Tree\RoofFrame\, the wood roof set's folder.
                var hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }
                res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the common-settings icon of the flooring
                // folder, so they look alike in the tree.
                res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";

                // A fixed English caption, not a localised one.
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Flooring shows wall framing, windows, free ends, both nogging lists and the
                // vertical node; it hides doors and the L, T and V connections. Brace is hidden
                // here, but the block after the branch sets it again from IsBraceVisible.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);

                res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the FloorFrame or RoofFrame folder, for example
                // FloorFrame\AddVer.png, not from the flooring folder used above.
                res.VerAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
                res.HorAdditionalElements.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
                res.CutOpenings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
            }
            // Applies to every host. Cut openings and both additional-element nodes are shown,
            // ridge and brace follow the concrete rule, and the detail and vertical-hole nodes are
            // hidden. This overrides any per-branch value these nodes had.
            res.CutOpenings.IsVisible = true;
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            return res;
        }

        /// <summary>
        /// All three visibility helpers return IsConcreteVisible's result for every configuration
        /// type, so ridge, brace and horizontal nogging always appear or disappear together.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active, and OPEN_ALL_TREE forces true. Cases: no
        /// concrete tool gives true; concrete tool with OPEN_ALL_TREE gives true; concrete tool
        /// without it gives false.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Built on the siding set, so the log and siding steps run first. Every opening, nogging
        /// and connection preview becomes BattenOpeningFrame. Walls then get horizontal nailer
        /// captions and icons. Floor and roof hosts get Floor_Batten or Roof_Batten icons, a Batten
        /// caption and BattenFreeEnd previews for the L, T and free-end connections, with the
        /// second nogging node hidden.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var res = GetSidingInfo(ft);
            // Batting makes GetPreviewImage use the Batten prefix for stud previews.
            res.Ct = Config.ConfigurationType.Batting;
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            res.Nogging.DisplayName = "Horizontal Siding";
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft == FrameHostType.WallFrame)
            {
                res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // The second icon assignment wins, leaving the HorizontalNailer icon on the
                // primary nogging node. The common settings node below takes the same icon.
                res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // L and free-end connections are shown. T stays visible from the siding wall
                // branch, and V from the log set.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }
            else
            {
                // Makes the same choice as GetSidingInfo: every host except RoofFrame uses the
                // Floor folders. For example, RoofFrame gives
                // ...Tree\Roof_Batten\Common_Settings.png.
                var hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }
                res.CommonSettings.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";
                res.WallFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
                res.DoorFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
                res.LConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";
                res.Nogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                // Unlike its neighbours, the vertical node's icon comes from the FloorFrame or
                // RoofFrame folder that GetFloorInfo and GetRoofInfo use.
                res.VerticalNogging.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
                res.Brace.ResourceImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                res.Nogging.DisplayName = "Batten";
                // VConnection is not included, so it keeps BattenOpeningFrame.
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // VConnection visibility is not set here and keeps the hidden state from the
                // flooring branch of GetSidingInfo.
                res.WallFraming.IsVisible = true;

                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            // Runs for every host and replaces the vertical-siding or longitudinal-flooring
            // caption left by the siding step.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return res;
        }

        /// <summary>
        /// Copies Ct, Ft and all 20 node references into the target; a null target does nothing.
        /// The nodes are shared, not cloned, so later edits through either object show in both. The
        /// host constructor relies on this to adopt a factory's nodes.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes each node's caption, icon and visibility onto the first tab whose TAG matches.
        /// Each lookup sits in its own try, so a throwing lookup or copy skips only that tab. A
        /// missing tab yields null and is skipped, and with duplicate TAGs only the first tab is
        /// updated. If TreeTabs is null, every lookup throws and is swallowed, so nothing changes.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try
                {
                    // Tabs tagged Bridging also receive the primary nogging node, so whichever of
                    // the two TAGs the tree uses gets filled. Bridging2 pairs with Nogging2 in the
                    // same way.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The tab TAG is VerHoleElements, which differs from the property name
                    // VertHolesElements.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Copies the caption and icon. Visibility is copied only when OPEN_ALL_TREE is off, so
        /// with it on every tab keeps the visibility it already has. Any exception, for example
        /// from a null node, is swallowed, and the tab keeps its old values.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps a tab TAG and stud type to a preview image key. The prefix comes from Ct:
        /// VerticalSiding; Log for WoodLog and Siding; Batten for Batting; Floor for Wood on any
        /// non-wall host; and empty for Wood walls and any other type. Example: Ct Wood, Ft
        /// RoofFrame, tag DoorFraming and KingStud give FloorDoorFraming_King_Studs; with Ft
        /// WallFrame they give DoorFraming_King_Studs.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var prefix = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Opening tags share the window keys. Stud types not listed return the window
                    // node's own preview key, which is not prefixed here.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    // Bottom cripple and bottom trimmer studs are not listed, so they fall through
                    // to the door node's preview key.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill key; for example, the Batten
                                // prefix gives BattenWindowFraming_Sill.
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Every other tag is mapped by stud type alone, except bottom plates and
                    // nogging studs, where the tag also shapes the key.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag chooses between the cut and not-cut plate keys, and any
                                // other tag gives the plain bottom plate key. Example: with the
                                // Log prefix, the tag Bottom_Plate_Cut gives
                                // LogWallFraming_Bottom_Plate_Cut.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the body of the key; for
                            // example, Ct Batting and the tag Nogging2 give BattenNogging2.
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            // Wall free ends and any unlisted stud type share the opening-frame
                            // key, for example FloorOpeningFrame for a wood floor.
                            case StudType.WallEndFEnd:
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }
            // Reached only when the switch throws, since every branch above returns.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames the rule parameters of each tab from their stud type through GetTabName, falling
        /// back to the group name. Whole tabs for details, vertical holes, additional details and
        /// horizontal additional elements are skipped. Each tab runs in its own try, so an
        /// exception abandons only that tab's remaining parameters; a null collection or a throwing
        /// enumeration is swallowed at the outer level.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Null tabs and tabs without a rule parameter provider are skipped.
                            if (tab?.RuleParamProvider != null)
                            {
                                if (tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" &&
                                    tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                                {
                                    foreach (var param in tab.RuleParamProvider)
                                    {
                                        // Parameters tagged CustomDisplayName keep their name and
                                        // are not walked for nested details either.
                                        if (param.TAG != "CustomDisplayName")
                                        {
                                            // These three TAGs keep their own names, but the
                                            // nested-detail pass below still runs for them.
                                            if (param.TAG != "CustomHeaderSill" && param.TAG != "JoinedOpeningBottomTrimmer" &&
                                                param.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // Uses this instance's Ct, so the same tab tree is
                                                // named differently for log, siding, batten or wood
                                                // sets.
                                                var tabName = GetTabName(Ct, param.TAG, param.GroupName, param.StudsType, mt);
                                                switch (param)
                                                {
                                                    // Nogging parameters get a suffix derived from their
                                                    // Index by NoggingInfoVM's helper, nogging blocks
                                                    // get their own index string, and every other
                                                    // parameter gets the bare name.
                                                    case NoggingInfoVM n:
                                                        param.DisplayName =
                                                            tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(n.Index);
                                                        break;
                                                    case NoggingBlockVm m:
                                                        param.DisplayName = tabName + m.GetIndexString();
                                                        break;
                                                    default:
                                                        param.DisplayName = tabName;
                                                        break;
                                                }
                                            }

                                            switch (param)
                                            {
                                                // Only two-tab opening providers are searched for
                                                // nested details. A rule parameter whose value is an
                                                // ObservableCollectionEx of
                                                // IRuleParameterExtendedProvider has its entries
                                                // renamed with the same suffix rules; values of any
                                                // other type are ignored.
                                                case DoubleTabOpeningRuleParameterProviderBase providerBase:
                                                    // An exception here ends the nested pass for this
                                                    // provider only; the outer loop moves on to the next
                                                    // parameter.
                                                    try
                                                    {
                                                        foreach (var r in providerBase.RuleParameters)
                                                        {
                                                            switch (r.ValueObject)
                                                            {
                                                                case ObservableCollectionEx<IRuleParameterExtendedProvider>
                                                                    additionalInfo:
                                                                {
                                                                    foreach (var additionalDetails in additionalInfo)
                                                                    {
                                                                        // Null entries are skipped. Nested entries are
                                                                        // filtered only for CustomHeaderSill and
                                                                        // CustomDisplayName, so the two joined-trimmer TAGs
                                                                        // that keep their name at the top level are renamed
                                                                        // here.
                                                                        if (additionalDetails != null)
                                                                        {
                                                                            if (additionalDetails.TAG != "CustomHeaderSill" &&
                                                                                additionalDetails.TAG != "CustomDisplayName")
                                                                            {
                                                                                var nestedTabName = GetTabName(Ct,
                                                                                    additionalDetails.TAG,
                                                                                    additionalDetails.GroupName,
                                                                                    additionalDetails.StudsType, mt);
                                                                                switch (additionalDetails)
                                                                                {
                                                                                    case NoggingInfoVM n:
                                                                                        additionalDetails.DisplayName =
                                                                                            nestedTabName +
                                                                                            NoggingInfoVM
                                                                                                .GetRomanNumberFromIndexSkipFirst(
                                                                                                    n.Index);
                                                                                        break;
                                                                                    case NoggingBlockVm m:
                                                                                        additionalDetails.DisplayName =
                                                                                            nestedTabName + m.GetIndexString();
                                                                                        break;
                                                                                    default:
                                                                                        additionalDetails.DisplayName =
                                                                                            nestedTabName;
                                                                                        break;
                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }

                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns StudTypeUtilities' name for the stud type when the stud type is not INVALID and
        /// the result is not blank. An INVALID stud type, a blank result or an exception all give
        /// defaultValue, which both callers pass as the parameter's group name. The tab tag and the
        /// material are passed through unchanged.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue,  StudType st,
            StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string .IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch
            {
            }
            return defaultValue;
        }


    }
}
