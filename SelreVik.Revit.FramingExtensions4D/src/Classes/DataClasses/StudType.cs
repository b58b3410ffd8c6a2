/*
 * Lists the roles of framing members. Each name becomes part of a caption key (enumStudType +
 * name), and INVALID, the value 0, is what an unset field holds.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>The role of a framing member.</summary>
    public enum StudType
    {
        INVALID,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd
    }
}
