using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>How the depth of a rotated join item is found.</summary>
    public enum JoinItemRotatedPositionType
    {
        AutomaticDepthByJoining,
        DepthOfType
    }

    /// <summary>How a join item is placed.</summary>
    public class JoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }

    /// <summary>An item of a custom join with the framing type it is built of.</summary>
    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();
        public FramingTypeDefinition TypeDefinition { get; set; }
    }

    public class CustomConnectionBase
    {
    }
}
