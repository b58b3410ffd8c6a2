/*
 * Builds Revit extensible-storage schemas that anyone can read and write, named by the constructor
 * argument, each with one "name" map field from Guid keys to values of a chosen type, string by
 * default.
 */
using Autodesk.Revit.DB.ExtensibleStorage;

using System;

namespace SelreVik.Revit.FramingDimensioning.Common.Factories;

/// <summary>
/// Создает маску для хранения изменений
/// </summary>
public class SchemaFactory : IFactory<Schema, Guid>
{
    private readonly string _name;

    public SchemaFactory(string name)
    {
        _name = name;
    }

    public Schema Create(Guid id)
    {
        return Create<string>(id);
    }

    public Schema Create<T>(Guid id)
    {
        var schemaBuilder = new SchemaBuilder(id);
        schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
        schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
        schemaBuilder.SetSchemaName(_name);
        // The field name is fixed whatever the schema name is, so readers must look up "name".
        schemaBuilder.AddMapField("name", typeof(Guid), typeof(T));
        return schemaBuilder.Finish();
    }
}
