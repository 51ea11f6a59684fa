/*
 * Settings kept in JavaDataConfig.xml, with the entry list wrapped in one "configs" element and
 * the last index stored as "lastIndex".
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ResourceTools
{
    public class JavaDataGenerateConfig : ConfigObject
    {
        [XmlArray("configs")]
        public List<JavaDataGenerateInfo> Info { get; set; }

        [XmlElement("lastIndex")]
        public int LastIndex { get; set; }

        public JavaDataGenerateConfig()
        {
            this.m_configFileName = "JavaDataConfig.xml";
            this.Info = new List<JavaDataGenerateInfo>();
        }
    }
}
