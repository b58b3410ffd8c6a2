/*
 * Holds one named framing configuration entry for XML storage and display: a name, a guid string,
 * a configuration type and a structural material, plus a display name that falls back to the name.
 * GetNone builds the placeholder entry of type NONE. The smart-walls subclass adds a wall
 * thickness that is kept only in memory.
 */
using System.Windows;
using System.Xml.Serialization;
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SelreVik.Revit.FramingExtensions4D.Classes.Utils;
using SelreVik.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using HostObjAttributesInfoBase = SelreVik.Revit.FramingExtensions4D.FrameHost.HostObjAttributes.HostObjAttributesInfoBase;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;

        public Config.ConfigurationType Ct
        {
            get => _ct;
            set => _ct = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// This is not serialized, so after loading from XML it always equals Name. Null, empty or
        /// whitespace-only text also falls back to Name, as in GetNone and the smart-walls
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_displayName))
                    return Name;
                else
                    return _displayName;
            }
            set => _displayName = value;
        }

        public string Guid
        {
            get => _guid;
            set => _guid = value;
        }
        
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor. With it, StrMaterialType keeps its Wood
        /// initializer unless the XML sets it.
        /// </summary>
        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // Casting an int to the enum does not check it against the named members, so any
                // value is stored and replaces the Wood initializer.
                StrMaterialType =
                    (StructuralMaterialType) structuralMaterialType;
            }
            catch
            {
            }
            _displayName = displayName;
        }
        
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString() ,"-1", Config.ConfigurationType.NONE , 0, null);
        }
        
        public static string GetNoneString()
        {
            return Config.ConfigurationType.NONE.GetDescription();
        }
    }
    
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// The default -1 stays on any instance built by the parameterless constructor, including
        /// one read from XML, since the field is not serialized.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {
        }
        
        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) 
            : base(name, guid, configurationType, structuralMaterialType, null)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
