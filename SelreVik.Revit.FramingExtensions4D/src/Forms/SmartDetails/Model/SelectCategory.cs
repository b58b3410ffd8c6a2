using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>The categories whose family types smart details can place.</summary>
    public enum SelectCategory
    {
        GenericModels,
        DuctFittings,
        PipeFittings,
        ConduitFittings,
        CableTrayFittings,
        FabricationDuctwork
    }

    public static class SelectCategoryExtensions
    {
        /// <summary>The host categories of the choice.</summary>
        public static IEnumerable<BuiltInCategory> ToBuiltinCategories(this SelectCategory category) => category switch
        {
            SelectCategory.DuctFittings => new[] { BuiltInCategory.OST_DuctFitting },
            SelectCategory.PipeFittings => new[] { BuiltInCategory.OST_PipeFitting },
            SelectCategory.ConduitFittings => new[] { BuiltInCategory.OST_ConduitFitting },
            SelectCategory.CableTrayFittings => new[] { BuiltInCategory.OST_CableTrayFitting },
            SelectCategory.FabricationDuctwork => new[] { BuiltInCategory.OST_FabricationDuctwork },
            _ => new[] { BuiltInCategory.OST_GenericModel }
        };

        public static bool IsFitting(this SelectCategory category) =>
            category is SelectCategory.DuctFittings or SelectCategory.PipeFittings or SelectCategory.ConduitFittings
                or SelectCategory.CableTrayFittings;
    }

    public static class SmartDetailSupportedCategories
    {
        /// <summary>True for the fitting part types smart details can be placed on.</summary>
        public static bool IsValidFittingPartType(PartType partType) =>
            partType is PartType.Elbow or PartType.Tee or PartType.Cross or PartType.Transition or PartType.Union or PartType.Cap;
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>How a detail is placed: on a point, along a line, or not known.</summary>
    public enum DetailPlacementType
    {
        PointBased,
        LineBased,
        Undefined
    }

    /// <summary>The details tools.</summary>
    public enum DetailsToolType
    {
        SmartDetails,
        SmartHangers
    }

    public static class SmartDetailsGlobalSettings
    {
        /// <summary>The details tool that is running.</summary>
        public static DetailsToolType SmartDetailsToolType { get; set; } = DetailsToolType.SmartDetails;

        public static bool IsSmartDetails(this DetailsToolType toolType) => toolType == DetailsToolType.SmartDetails;
    }
}
