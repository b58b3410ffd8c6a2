using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>The marks written onto a framing member.</summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string FmWoodGrade { get; set; }

        /// <summary>Writes the mark, and the wood grade only when asked, onto the element's parameters.</summary>
        public void Apply(Element element, bool applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", FmWoodGrade);
        }
    }
}
