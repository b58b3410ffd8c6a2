// Stand-in for the CAD host's API (Autodesk.Revit.DB.ExtensibleStorage): a schema builder records
// the schema's name, access levels and fields, and Finish gives the schema.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }

    public enum ContainerType
    {
        Simple,
        Array,
        Map
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class FieldBuilder
    {
    }

    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string name, AccessLevel read, AccessLevel write, List<Field> fields)
        {
            GUID = guid;
            SchemaName = name;
            ReadAccessLevel = read;
            WriteAccessLevel = write;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _fields.FirstOrDefault(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _name;
        private AccessLevel _read = AccessLevel.Public;
        private AccessLevel _write = AccessLevel.Public;

        public SchemaBuilder(Guid guid) { _guid = guid; }

        public SchemaBuilder SetReadAccessLevel(AccessLevel level)
        {
            _read = level;
            return this;
        }

        public SchemaBuilder SetWriteAccessLevel(AccessLevel level)
        {
            _write = level;
            return this;
        }

        public SchemaBuilder SetSchemaName(string name)
        {
            _name = name;
            return this;
        }

        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType)
        {
            var field = new Field(fieldName, ContainerType.Map, keyType, valueType);
            _fields.Add(field);
            // An empty builder here, so nothing set on it reaches the field; Revit's FieldBuilder
            // configures the added field.
            return new FieldBuilder();
        }

        /// <summary>
        /// Finish checks nothing here; Revit's Finish throws when the schema name is missing or
        /// invalid.
        /// </summary>
        public Schema Finish() => new Schema(_guid, _name, _read, _write, new List<Field>(_fields));
    }
}
