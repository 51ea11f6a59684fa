/*
 * Settings kept in AsDataConfig.xml, whose entries are wrapped in a single "configs" element by
 * XmlArray.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ResourceTools
{
    public class AsDataGenerateConfig : ConfigObject
    {
        [XmlArray("configs")]
        public List<AsDataGenerateInfo> Info { get; set; }

        /// <summary>
        /// Never set here, so a newly written file records 0.
        /// </summary>
        [XmlElement("lastIndex")]
        public int LastIndex { get; set; }

        public AsDataGenerateConfig()
        {
            this.m_configFileName = "AsDataConfig.xml";
            this.Info = new List<AsDataGenerateInfo>();
        }
    }
}
