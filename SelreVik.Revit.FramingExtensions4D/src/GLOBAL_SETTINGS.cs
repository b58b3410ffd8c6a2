namespace SelreVik.Revit.FramingExtensions4D
{
    /// <summary>How much of the tools' settings the user is shown.</summary>
    public enum UserProficiencyLevel
    {
        Simple,
        Advanced
    }

    /// <summary>Settings that hold for the whole session.</summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>Opens every node of the framing settings tree.</summary>
        public static bool OPEN_ALL_TREE = false;

        public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; } = UserProficiencyLevel.Simple;
    }
}
