/*
 * Describes stored database connections for DbConfig.xml, each carrying the names of a version
 * table and of its columns.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ResourceTools
{
    public class VersionTableInfo
    {
        public string TableName { get; set; }
        public string TableField { get; set; }
        public string IntValueField { get; set; }
        public string DescField { get; set; }
    }

    public class DatabaseInfo
    {
        public DbType DbType { get; set; }
        public string Title { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string IPAddress { get; set; }
        public int Port { get; set; }
        public string Database { get; set; }

        public VersionTableInfo VersionInfo { get; set; }

        public DatabaseInfo()
        {
            // XmlSerializer runs this constructor before reading elements, so these names survive
            // only when the file omits VersionInfo.
            this.VersionInfo = new VersionTableInfo { TableName = "q_version", DescField = "q_desc", IntValueField = "q_int_value", TableField = "q_tablename" };
        }

        /// <summary>
        /// Lets a connection show by its Title wherever it is turned into text; a null Title yields
        /// null.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
    }

    public class DatabaseConfig : ConfigObject
    {
        public int LastIndex { get; set; }
        public List<DatabaseInfo> DbInfos { get; set; }

        public DatabaseConfig()
        {
            // Starts at -1 rather than the int default of 0 that the other two generate configs
            // keep.
            this.LastIndex = -1;
            this.m_configFileName = "DbConfig.xml";
            this.DbInfos = new List<DatabaseInfo>();
        }
    }
}
