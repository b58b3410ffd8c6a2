namespace SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>A smart-details rule: how details are placed on the elements found around a host.</summary>
    public class SDRule
    {
    }
}
