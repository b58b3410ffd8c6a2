using System;
using System.IO;
using System.Xml.Serialization;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        /// <summary>A deep copy through XML serialization; null for null or for what cannot be serialized.</summary>
        public static T CloneXML<T>(T source)
        {
            if (source == null) return default;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                var writer = new StringWriter();
                serializer.Serialize(writer, source);
                return (T)serializer.Deserialize(new StringReader(writer.ToString()));
            }
            catch (InvalidOperationException)
            {
                return default;
            }
        }
    }
}
