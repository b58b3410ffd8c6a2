/*
 * Builds the tree of settings nodes for the smart assemblies window and keeps each tab's picture
 * in step with the shared SmartAssembliesSettingsVM. The constructor subscribes SettingsChangeed
 * to change events from the settings and several of their sub-settings, then InitTreeNodes creates
 * four nodes that hold tab providers. On each change, SettingsChangeed visits every tab of every
 * node and calls its RefreshTabImages through reflection, passing the settings. Each provider
 * rebuilds an image file name from a base name plus suffixes chosen by the current values.
 * Exceptions at these steps are caught and dropped without any message.
 */
using Ac.Mui;
using Ac.Products.Licence;
using SelreVik.CommonControls.UI;
using SelreVik.CommonControls.UI.TreeConfiguration;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreVik.Revit.FramingExtensions4D.Forms.Joints;
using SelreVik.Revit.FramingExtensions4D.Forms.Joints.Links;
using SelreVik.Revit.FramingExtensions4D.Forms.Joints.ToSetup;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Preview;
using SelreVik.Revit.FramingExtensions4D.FramingJoins.FramingJoinParameters;
using SelreVik.Revit.FramingExtensions4D.FramingJoins;
using SelreVik.Revit.FramingExtensions4D.ZStirUtils;
using SelreVik.Revit.FramingExtensions4D.ZStirUtils.Dimensioning;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI.Selection;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Prism.Events;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using SelreVik.CommonControls.UI.TreeConfiguration.Classes.TabProvidersImplementations;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using SelreVik.Revit.FramingExtensions4D.Forms.StirRebar;
using SelreVik.Revit.FramingExtensions4D.ZStirUtils.RebarCages;
namespace SelreVik.Revit.FramingExtensions4D.Forms {
    public class SmartAssembliesTreeWindowVM : TreeWindowVM {
        public Document ProjectDocument { get; set; }
        /// <summary>
        /// Exposes the same settings instance the handlers read: RefreshTabImages always receives
        /// this value, so replacing it later changes what the pictures are built from but not which
        /// objects raise the events.
        /// </summary>
        public SmartAssembliesSettingsVM SAS { 
            get => _sas; 
            set => _sas = value; 
        }
        /// <summary>
        /// The default instance is replaced in the constructor by the one passed in, which is also
        /// the one handed to the base class.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        /// <summary>
        /// The event aggregator is stored on the settings before anything else. The handlers are
        /// wired before the nodes exist, so TreeNodes is filled last, and InitTreeNodes ends by
        /// forcing one refresh to set the first pictures.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas,IEventAggregator eventAggregator = null) : base(sas) {
            sas._eventAggregator = eventAggregator;
            _sas = sas; 
            _sas.PropertyChanged += SettingsChangeed;
            try {
                // If this subscription throws, the exception is dropped and the remaining wiring
                // still runs.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch {
            }
            // This wires VisibilityMainElement to its own handler, not to the preview refresh, so
            // visibility edits don't update tab pictures from here. It is taken off first, so it
            // is wired once.
            _sas.VisibilityMainElement.PropertyChanged -= _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Subscribes only the priority items present in the list at this moment.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            InitTreeNodes();
        }

        /// <summary>
        /// Adds four nodes in a fixed order: main geometry with six tab providers, smart
        /// dimensions, dimensioning priority, and note positioning. Each tab provider is created
        /// once here, and its image properties are later rewritten in place by SettingsChangeed.
        /// </summary>
        private void InitTreeNodes() {
            var commDimProvider = new CommonDimensioningInViewTabProvider();
            var dimrulesProvider = new DimensioningRulesTabProvider();
            var nsCutsProvider = new NonStandartCutsTabProvider();
            var sCutsProvider = new StandartCutsTabProvider();
            var oppProvider = new OpeningsTabProvider();
            var jointDimsProvider = new MeSlitOnEqualityTabProvider();
            var smartDimDimsProvider = new SmartDimensioningTabProvider();
            TreeViewNodeProvider MainNodeVM = new TreeViewNodeProvider(
                displayName: "Main Element Geometry",
                tabProvider: new ObservableCollectionEx<ITreeViewTabProvider>() {
                    commDimProvider,dimrulesProvider,
                    nsCutsProvider,sCutsProvider,
                    oppProvider,jointDimsProvider}
                , tag: "MainElementGeometry");
            MainNodeVM.ImageResourceName = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";
            TreeViewNodeProvider SmartNodeVM = new TreeViewNodeProvider(
                displayName: "Smart Dimensions",
                tabProvider: new ObservableCollectionEx<ITreeViewTabProvider>() { smartDimDimsProvider},
                tag: "SmartDimensions");
            SmartNodeVM.ImageResourceName = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
            TreeNodes.Add(MainNodeVM);
            TreeNodes.Add(SmartNodeVM);
            DimensionPriorityTabProvider dimPriorityProvider = new DimensionPriorityTabProvider();
            TreeViewNodeProvider DimPriorityNodeVM = new TreeViewNodeProvider(
                displayName: "Dimensioning Priority & Notes",
                tabProvider: new ObservableCollectionEx<ITreeViewTabProvider>() { dimPriorityProvider }
                , tag: "DimPriority");
            DimPriorityNodeVM.ImageResourceName = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";

            TreeNodes.Add(DimPriorityNodeVM);
            NotePositioningTabProvider noteProvider = new NotePositioningTabProvider();
            TreeViewNodeProvider NotePositioningVM = new TreeViewNodeProvider(
                displayName: "Note Positioning",
                tabProvider: new ObservableCollectionEx<ITreeViewTabProvider>() { noteProvider}
                , tag: "DimPriority");
            NotePositioningVM.ImageResourceName = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(NotePositioningVM);
            // SettingsChangeed ignores its sender and arguments, so nulls are accepted here. This
            // call runs every RefreshTabImages once so the tabs show pictures that match the
            // loaded settings.
            SettingsChangeed(null,null);
        }

        /// <summary>
        /// Looks up a public method named RefreshTabImages on each tab's runtime type rather than
        /// going through an interface. A tab without that method gets a null MethodInfo and is
        /// skipped by the null-conditional call. An exception thrown inside one tab's refresh is
        /// swallowed by the inner catch, so the remaining tabs are still refreshed.
        /// </summary>
        public void SettingsChangeed(object sender,PropertyChangedEventArgs e) {
            try {
                foreach(var node in TreeNodes) {
                    foreach (var tab in node.TabsProvider) {
                        var refreshMethod = tab.GetType().GetMethod("RefreshTabImages");
                        try { 
                        refreshMethod?.Invoke(tab, new object[] {SAS});
                        }
                        catch {
                        }
                    }
                }
            }
            catch {
            }
        }
    }

    public class DimensionPriorityTabProvider : TreeViewTabProviderBase {
        public DimensionPriorityTabProvider() {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Rewrites the outer (side) image from whichever priority item Find returns first with
        /// IsSelected set, while the inner image keeps its constructor value. For example, a
        /// selected Openings item gives DimensionPrioritySideOO.png. When no item is selected, or
        /// the item type has no case, the base name DimensionPrioritySide is kept. HostedElements
        /// and HostedSteelElements both add HE.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "DimensionPrioritySide";
                try {
                    PriorityItemOnOff<DimensionableItemType> item = settings.DimesnionPrioritys.Priority.Find((x) => x.IsSelected);
                    if(item != null) {
                        switch (item.Item) {
                            case DimensionableItemType.HostedElements: imageName += "HE";break;
                            case DimensionableItemType.Openings: imageName += "OO"; break;
                            case DimensionableItemType.ClosedLoopHoles: imageName += "HH"; break;
                            case DimensionableItemType.TotalDimenison: imageName += "TD"; break;
                            case DimensionableItemType.CutOpeningByDepth: imageName += "SC"; break;
                            case DimensionableItemType.CutOpeningNonStandart: imageName += "NC"; break;
                            case DimensionableItemType.HostedMasses: imageName += "WS"; break;
                            case DimensionableItemType.HostedSteelElements: imageName += "HE"; break;
                            case DimensionableItemType.CutHole: imageName += "PC"; break;
                            case DimensionableItemType.Rebar: imageName += "RB"; break;
                        }
                    }
                } catch {
                }
                TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\"+imageName+".png";
            } catch {
            }
        }
    }

    public class NotePositioningTabProvider : TreeViewTabProviderBase {
        public NotePositioningTabProvider() {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        /// <summary>
        /// Adds a letter for each enabled underline side, but only when underlines are on, and adds
        /// C for joined corners whether or not underlines are on. For example, underlines on with
        /// top and left set and corners joined gives NotePositioningTLC.png. With underlines off
        /// and corners not joined, the result is NotePositioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines) {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop) {
                        imageName += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom) {
                        imageName += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft) {
                        imageName += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight) {
                        imageName += "R";
                    }
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners) {
                    imageName += "C";
                }
                imageName += ".png";
                // Unlike the outer images, which use pack URIs, the inner image is set as a
                // relative path.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
    public class OpeningsSettings {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";
    }
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase {
        public CommonDimensioningInViewTabProvider() {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        /// <summary>
        /// Appends F, S and B in that fixed order for each view the main element priorities report.
        /// For example, front and back without side gives CommonDimensioningFB.png, and none of the
        /// three gives CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "CommonDimensioning";
                if (settings.MainElementPriorities.Front()) {
                    imageName += "F";
                }
                if (settings.MainElementPriorities.Side()) {
                    imageName += "S";
                }
                if (settings.MainElementPriorities.Back()) {
                    imageName += "B";
                }
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase {
        public DimensioningRulesTabProvider() {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// TiedToLeft adds TL, NoRule adds NS, and any other positioning rule leaves the plain
        /// DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.TiedToLeft) {
                    imageName += "TL";
                }
                if (settings.PositioningRule == DimensionPositioningRules.NoRule) {
                    imageName += "NS";
                }                
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase {
        public NonStandartCutsTabProvider() {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// At most one positioning suffix is added, followed by J when non-standard cuts are
        /// joined. For example, NoRule with joining on gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TiedToLeft) {
                    imageName += "TL";
                } else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule) {
                        imageName += "NS";
                    }
                if (settings.JoinNonStandartCuts) {
                    imageName += "J";
                }
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
     public class StandartCutsTabProvider : TreeViewTabProviderBase {
        public StandartCutsTabProvider() {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "StandartCuts";
                    if (settings.PositioningRule == DimensionPositioningRules.TiedToLeft) {
                        imageName += "TL";
                    } else
                    if (settings.PositioningRule == DimensionPositioningRules.NoRule) {
                        imageName += "NS";
                    }
                    // Joining standard and non-standard cuts together wins over joining standard
                    // cuts alone. For example, TiedToLeft with both flags set gives
                    // StandartCutsTLJALL.png, not a name ending in J.
                    if (settings.JoinStandartAndNonStandartCuts) {
                        imageName += "JALL";
                    } else if (settings.JoinStandartCuts) {
                        imageName += "J";
                    }
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
     public class OpeningsTabProvider : TreeViewTabProviderBase {
        public OpeningsTabProvider() {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// Builds the name from the positioning suffix, then J for openings joined in one line,
        /// then always exactly one of DO or DC.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.TiedToLeft) {
                    imageName += "TL";
                } else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule) {
                    imageName += "NS";
                }
                if (settings.JoinOpeningsInOneLine) {
                    imageName += "J";
                } 
                // Strictly greater than 4: a value of 5 adds DO, while a value of 4 or below adds
                // DC. For example, NoRule with joining on and a value of 5 gives
                // OpeningsNSJDO.png.
                if(settings.CutIsOpeningIfBiggerThen > 4) {
                    imageName += "DO";
                } else {
                    imageName += "DC";
                }
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase {
        public MeSlitOnEqualityTabProvider() {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
            try {
                string imageName = "JointDimensions";
                // Only one switch matters here: JointDimensionsJ.png when splitting on equality is
                // enabled, otherwise JointDimensions.png.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality) {
                    imageName += "J";
                }
                imageName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imageName;
            } catch {
            }
        }
    }
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase {
        public SmartDimensioningTabProvider() {
            TAG = "SmartDimensioningTabTemplate";
            // The display name comes from a localization lookup, while the other tabs use fixed
            // English strings.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/SelreVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// SettingsChangeed finds and calls this method, but it changes nothing, so this tab keeps
        /// the images set in its constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings) {
        }
    }
}
