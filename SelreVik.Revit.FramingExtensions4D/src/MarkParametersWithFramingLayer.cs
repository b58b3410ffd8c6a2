/*
 * Extends the mark parameters with two text values. They are written to the element's "Framing"
 * and "Framing Layer" parameters before the base mark parameters are applied.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.Mark;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }

    /// <summary>
    /// This starts empty, while Framing starts null.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        
        base.Apply(element, applyFmWoodGrade);
    }
}
