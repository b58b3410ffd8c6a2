namespace SelreVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>View model of a sheathing configuration, handed to its tabs when their pictures are refreshed.</summary>
    public class SheathingConfigurationVM
    {
    }
}
