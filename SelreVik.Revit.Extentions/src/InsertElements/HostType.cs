namespace SelreVik.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration
{
    /// <summary>The kind of host elements are inserted into.</summary>
    public enum HostType
    {
        Wall,
        Floor,
        Roof
    }
}
