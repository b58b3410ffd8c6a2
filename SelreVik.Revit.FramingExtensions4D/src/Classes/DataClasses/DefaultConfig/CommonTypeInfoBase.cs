namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>A framing type named in a configuration: its name, family, id and size.</summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>A framing type of a layer, as saved in a configuration.</summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
