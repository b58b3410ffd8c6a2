namespace SelreVik.CompoundStructureExtensions.Classes
{
    /// <summary>A layer of a host type's compound structure.</summary>
    public class CompoundStructureLayerInfo
    {
    }
}
