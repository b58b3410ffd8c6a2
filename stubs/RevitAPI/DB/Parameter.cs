// Stand-in for the CAD host's API (Autodesk.Revit.DB): a parameter stores one value of its
// storage type.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public enum BuiltInParameter
    {
        INVALID = -1,
        FAMILY_CONTENT_PART_TYPE = -1002361
    }

    public class Definition
    {
        public Definition(string name, BuiltInParameter builtInParameter = BuiltInParameter.INVALID)
        {
            Name = name;
            BuiltInParameter = builtInParameter;
        }

        public string Name { get; }
        public BuiltInParameter BuiltInParameter { get; }
    }

    public class Parameter
    {
        private object _value;

        public Parameter(BuiltInParameter builtInParameter, StorageType storageType)
            : this(new Definition(builtInParameter.ToString(), builtInParameter), storageType, false)
        {
        }

        public Parameter(string name, StorageType storageType, bool isReadOnly = false)
            : this(new Definition(name), storageType, isReadOnly)
        {
        }

        private Parameter(Definition definition, StorageType storageType, bool isReadOnly)
        {
            Definition = definition;
            StorageType = storageType;
            IsReadOnly = isReadOnly;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }
        public bool HasValue => _value != null;

        public string AsString() => _value as string;
        public int AsInteger() => _value is int i ? i : 0;
        public double AsDouble() => _value is double d ? d : 0;

        /// <summary>
        /// Here a double gives its bare invariant-culture number and other values their plain text;
        /// Revit formats the value with the document's units.
        /// </summary>
        public string AsValueString() => _value switch
        {
            double d => d.ToString(CultureInfo.InvariantCulture),
            null => null,
            _ => _value.ToString()
        };

        public bool Set(string value) => Store(StorageType.String, value);
        public bool Set(int value) => Store(StorageType.Integer, value);
        public bool Set(double value) => Store(StorageType.Double, value);

        internal Parameter Copy() => (Parameter)MemberwiseClone();

        private bool Store(StorageType type, object value)
        {
            // A read-only parameter gives false here; Revit throws for one.
            if (IsReadOnly || type != StorageType) return false;
            _value = value;
            return true;
        }
    }
}
