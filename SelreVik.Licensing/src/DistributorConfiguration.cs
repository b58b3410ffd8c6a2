/*
 * XML-serializable model of a configuration document whose appSettings element holds repeated add
 * elements, each read into a key/value pair. Deserializing the root fills AppSettings, and that
 * fills Adds.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SelreVik.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration  {
        [XmlElement("appSettings")]
        public AppSettings AppSettings {
            get;
            set;
        }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add element directly under appSettings becomes one list entry, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds {
            get;
            set;
        }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key {
            get;
            set;
        }
        [XmlAttribute("value")]
        public string Value {
            get;
            set;
        }
    }
}
