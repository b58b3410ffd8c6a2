/*
 * Gathers the Smart Assemblies dimensioning settings into one view-model tree. The top object
 * holds the cut-joining switches, the opening threshold and the positioning rule. It also holds
 * four sub-objects: the side priorities, the visibility, the split-on-equality switch and the item
 * priorities. Side priorities start with only the front dimensioned, and item priorities start
 * with one unselected entry per item kind, in enum order. Note placement hangs under the item
 * priorities.
 */
using System.Linq;
using Prism.Events;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Preview;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.Wpf.Extensions.ObservableCollections;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>The Smart Assemblies dimensioning settings; a change to any of them is told to the listeners.</summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        /// <summary>
        /// These backing fields are written only through their properties' SetProperty calls.
        /// </summary>
        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        internal IEventAggregator _eventAggregator;

        /// <summary>
        /// Each sub-setting starts as a fresh object. Replacing one through its plain setter raises
        /// no change notice, unlike the settings below.
        /// </summary>
        public MainElementPrioritiesVM MainElementPriorities { get; set; } = new MainElementPrioritiesVM();
        public VisibilityVM VisibilityMainElement { get; set; } = new VisibilityVM();
        public SplitOnEqualityVM MainElementSplitOnEquality { get; set; } = new SplitOnEqualityVM();
        public DimensionPrioritiesVM DimesnionPrioritys { get; set; } = new DimensionPrioritiesVM();

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => SetProperty(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => SetProperty(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => SetProperty(ref _joinStandartCuts, value); }

        public bool JoinStandartAndNonStandartCuts
        {
            get => _joinStandartAndNonStandartCuts;
            set => SetProperty(ref _joinStandartAndNonStandartCuts, value);
        }

        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => SetProperty(ref _joinOpeningsInOneLine, value); }

        /// <summary>A cut larger than this counts as an opening.</summary>
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => SetProperty(ref _cutIsOpeningIfBiggerThen, value); }
    }

    /// <summary>Which sides of the main element are dimensioned in a view.</summary>
    public class MainElementPrioritiesVM
    {
        /// <summary>
        /// Starts with one entry per view position, and only Front creates dimensions, so by
        /// default only Front() returns true. The list can be reordered or replaced, and the
        /// queries below ignore order.
        /// </summary>
        public ObservableCollectionEx<DimensionSideAndJoinBetweenItem> Priorities { get; set; } =
            new ObservableCollectionEx<DimensionSideAndJoinBetweenItem>
            {
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front, CreateDimensions = true },
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides },
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back }
            };

        /// <summary>
        /// Each query is true when any entry for that position has CreateDimensions set. A position
        /// with no entry gives false, and with duplicates one entry that is on is enough.
        /// </summary>
        public bool Front() => CreatesDimensions(DimensionElementsInViewPosition.Front);
        public bool Side() => CreatesDimensions(DimensionElementsInViewPosition.Sides);
        public bool Back() => CreatesDimensions(DimensionElementsInViewPosition.Back);

        private bool CreatesDimensions(DimensionElementsInViewPosition position) =>
            Priorities.Any(p => p.Position == position && p.CreateDimensions);
    }

    /// <summary>
    /// A single switch, off until set, wrapped so that bindings are told when it changes.
    /// </summary>
    public class SplitOnEqualityVM : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get => _splitDimensionsOnEquality;
            set => SetProperty(ref _splitDimensionsOnEquality, value);
        }
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>How dimension lines are placed.</summary>
    public enum DimensionPositioningRules
    {
        /// <summary>
        /// NoRule is the value 0, so PositioningRule holds it until it is set.
        /// </summary>
        NoRule,
        TiedToLeft,
        TiedToRight
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Preview
{
    /// <summary>Where notes go: underlined on which sides, and whether dimension corners are joined.</summary>
    public class NotePositioningSettingsVM : BindableBase
    {
        /// <summary>
        /// All switches start off.
        /// </summary>
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        /// <summary>
        /// Each underline side is stored on its own, and nothing here ties the sides to
        /// PutNoteUnderlines.
        /// </summary>
        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => SetProperty(ref _putNoteUnderlines, value); }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => SetProperty(ref _noteUnderlineTop, value); }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => SetProperty(ref _noteUnderlineBottom, value); }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => SetProperty(ref _noteUnderlineLeft, value); }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => SetProperty(ref _noteUnderlineRight, value); }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => SetProperty(ref _joinDimensionCorners, value); }
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    using System;
    using System.Collections.Generic;

    /// <summary>What a dimension can be taken to.</summary>
    public enum DimensionableItemType
    {
        /// <summary>
        /// The order of these members is the starting order of the priority list, because
        /// DimensionPrioritiesVM takes the values as Enum.GetValues returns them, in ascending
        /// value order.
        /// </summary>
        HostedElements,
        Openings,
        ClosedLoopHoles,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        HostedMasses,
        HostedSteelElements,
        CutHole,
        Rebar
    }

    /// <summary>An item of a priority list, switched on or off.</summary>
    public class PriorityItemOnOff<T> : BindableBase
    {
        private bool _isSelected;

        /// <summary>
        /// Item is fixed at construction, and only IsSelected changes, with a change notice.
        /// </summary>
        public PriorityItemOnOff(T item)
        {
            Item = item;
        }

        public T Item { get; }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }

    /// <summary>The order in which kinds of items are dimensioned, and where notes go.</summary>
    public class DimensionPrioritiesVM
    {
        /// <summary>
        /// Built with one unselected item per DimensionableItemType, ten in all, in declaration
        /// order, for example HostedElements first and Rebar last. The order of the list is the
        /// priority order, so reordering it changes the priority without changing the items.
        /// </summary>
        public List<PriorityItemOnOff<DimensionableItemType>> Priority { get; set; } =
            Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>()
                .Select(t => new PriorityItemOnOff<DimensionableItemType>(t)).ToList();

        /// <summary>
        /// Created together with its parent, with all note switches off.
        /// </summary>
        public NotePositioningSettingsVM NotePositioningSettings { get; set; } = new NotePositioningSettingsVM();
    }
}
