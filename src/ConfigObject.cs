/*
 * Base for every settings class here: each subclass sets its file name, and Save writes the whole
 * object to whatever path SetFilePath last gave.
 */
using XSot.Common;
using System.Xml.Serialization;

namespace ResourceTools
{
    [XmlRoot("root")]
    public abstract class ConfigObject
    {
        protected string m_configFileName = string.Empty;

        [XmlIgnore]
        public string ConfigFileName
        {
            get { return m_configFileName; }
        }

        /// <summary>
        /// Private, so it is not serialized, and empty until SetFilePath runs.
        /// </summary>
        private string m_filePath = string.Empty;

        public void Save()
        {
            SerializationHelper.Save(this, m_filePath);
        }

        public void SetFilePath(string filePath)
        {
            m_filePath = filePath;
        }
    }
}
