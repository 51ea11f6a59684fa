/*
 * Keeps one shared table of configuration objects, one per ConfigType, each tied to an XML file in
 * a Config folder under the application's base directory. Init registers default instances,
 * creates the folder if it is absent, then replaces each default with the object read from its
 * file, or saves the default when nothing is read. GetConfig returns null for any type until Init
 * has registered it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using XSot.Common;
using System.Runtime.CompilerServices;
using log4net;

namespace ResourceTools
{
    public class ConfigManager
    {
        private ILog log = LogManager.GetLogger(typeof(ConfigManager));

        private static ConfigManager m_instance;
        private string m_directory = AppDomain.CurrentDomain.BaseDirectory + @"Config\";

        public static ConfigManager GetMe()
        {
            if (m_instance == null)
            {
                m_instance = new ConfigManager();
            }
            return m_instance;
        }

        private Dictionary<ConfigType, ConfigObject> m_config = new Dictionary<ConfigType, ConfigObject>();
        public Dictionary<ConfigType, ConfigObject> Config
        {
            get { return m_config; }
        }

        public ConfigManager()
        {
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a second call fails at the first
        /// registration.
        /// </summary>
        public void Init()
        {
            this.m_config.Add(ConfigType.Basic, new BasicConfig());
            this.m_config.Add(ConfigType.Database, new DatabaseConfig());            
            this.m_config.Add(ConfigType.JavaDataGenerate, new JavaDataGenerateConfig());            
            this.m_config.Add(ConfigType.AsDataGenerate, new AsDataGenerateConfig());

            if (!Directory.Exists(this.m_directory))
            {
                Directory.CreateDirectory(this.m_directory);
            }

            // Copying the keys first lets the loop replace dictionary values without enumerating
            // the live key collection it is changing.
            ConfigType[] keys = this.m_config.Keys.ToArray();
            foreach (ConfigType type in keys)
            {
                try
                {
                    string filePath = this.m_directory + this.m_config[type].ConfigFileName;
                    ConfigObject tempObj = this.Load(this.m_config[type].GetType(), filePath);
                    // A null result keeps the constructor defaults and writes them to the path, so
                    // a file exists on the next start.
                    if (tempObj == null)
                    {
                        this.m_config[type].SetFilePath(filePath);
                        this.m_config[type].Save();
                    }
                    else
                    {
                        tempObj.SetFilePath(filePath);
                        this.m_config[type] = tempObj;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the default instance stays registered and the error is only
                    // logged, so Init carries on with the remaining types.
                    this.log.ErrorFormat("打开({0})文件失败。", this.m_config[type].ConfigFileName);
                    this.log.Error(ex.Message);
                }
            }
        }

        private ConfigObject Load(Type type, string filePath)
        {
            return SerializationHelper.Load(type, filePath) as ConfigObject;
        }

        public ConfigObject GetConfig(ConfigType type)
        {
            if (this.m_config.ContainsKey(type))
            {
                return this.m_config[type];
            }
            return null;
        }
    }
}
