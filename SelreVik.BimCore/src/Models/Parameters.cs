using Autodesk.Revit.DB;
using SelreVik.BimCore.Enums;

namespace SelreVik.BimCore.Enums
{
    public enum ParameterSource
    {
        InstanceParameter,
        TypeParameter
    }
}

namespace SelreVik.BimCore.Models.Parameters
{
    /// <summary>An entry of a parameter pick list.</summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }

    /// <summary>A parameter described by its name and storage type; Virtual marks one that no element holds.</summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
