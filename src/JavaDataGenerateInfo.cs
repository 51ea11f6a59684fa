/*
 * Settings for one Java code generation target, read from XML: each property maps to the named
 * element. It holds the output folder, package and class names, and the database connection
 * settings, and ToString returns the caption.
 */
using System.Xml.Serialization;

namespace ResourceTools
{
    public class JavaDataGenerateInfo
    {
        [XmlElement("caption")]
        public string Caption { get; set; }
        /// <summary>
        /// 生成Java文件夹
        /// </summary>
        [XmlElement("folder")]
        public string JavaFolder { get; set; }
        [XmlElement("db_configFile")]
        public string DataConfigFile { get; set; }
        [XmlElement("baseDao")]
        public string BaseDao { get; set; }
        [XmlElement("package_basic")]
        public string BasicPackage { get; set; }
        [XmlElement("manager")]
        public string DataManager { get; set; }
        /// <summary>
        /// Nested element holding the connection settings, of the same DatabaseInfo type that
        /// MySqlHelper.Create reads.
        /// </summary>
        [XmlElement("db_config")]
        public DatabaseInfo DatabaseConfig { get; set; }
        [XmlElement("overlap")]
        public bool IsOverlap { get; set; }

        /// <summary>
        /// The default instance keeps DatabaseConfig non-null even when the XML has no "db_config"
        /// element.
        /// </summary>
        public JavaDataGenerateInfo()
        {
            DatabaseConfig = new DatabaseInfo();
        }

        public override string ToString()
        {
            // Anything that displays the object through ToString shows its caption.
            return Caption;
        }
    }
}
