using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SelreVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>How the end of a plate gets its length.</summary>
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }

    /// <summary>One setting: its key and its value written as XML.</summary>
    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>Settings kept as XML text under their keys, so the whole set serializes as XML.</summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> Settings { get; set; } = new List<SerializedSetting>();

        /// <summary>Stores the value, as XML, under the key, replacing an earlier value.</summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            Settings.RemoveAll(s => s.Key == key);
            Settings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }
    }
}
