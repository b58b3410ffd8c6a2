namespace SelreVik.CncWood.Service
{
    /// <summary>The model of one analysed layered host (frame) of an export job.</summary>
    public class LayeredHostM
    {
    }
}
