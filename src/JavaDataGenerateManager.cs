/*
 * Generates MyBatis (iBatis 3 DTD) configuration and mapper XML, plus Java bean, revise-bean,
 * container, DAO and data-manager sources, from a list of Excel sheet tables using text templates.
 * Start runs the steps in a fixed order: it loads the custom class list, loads or rebuilds the
 * shared configuration document, registers one mapper per sheet and saves the configuration, then
 * writes one mapper file per sheet and the data-manager class. After that it writes the Java
 * classes that the boolean flags select. Class names read back from the configuration feed the
 * data-manager step. Custom-class lookups feed the revise imports. Java files go through SaveFile,
 * which carries hand-written marker sections over from existing files and can ask a Hint handler
 * before overwriting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text;
using XSot.Common.Utils;
using ResourceTools.Template;
using log4net;
using System.Text.RegularExpressions;
using System.Data;

namespace ResourceTools
{
    public class JavaDataGenerateManager
    {
        /// <summary>
        /// Generated text and existing files bracket hand-written code with these marker pairs.
        /// SaveFile copies the span in the existing file, from a start marker through the end of
        /// its end marker, over the same span in the new text.
        /// </summary>
        public const string CUSTOM_IMPORT_START = "//customImport";
        public const string CUSTOM_IMPORT_END = "//end customImport";
        public const string CUSTOM_METHOD_START = "//customMethod";
        public const string CUSTOM_METHOD_END = "//end customMethod";

        /// <summary>
        /// Log entries are filed under the JavaDataGenerateInfo type's logger name.
        /// </summary>
        private ILog log = LogManager.GetLogger(typeof(JavaDataGenerateInfo));
        private List<ExcelSheetInfo> m_sheetList;
        private bool m_isBean;
        private bool m_isDAO;
        private bool m_isContainer;
        private bool m_isRevise;
        private string m_directory;
        private JavaDataGenerateInfo m_genInfo;
        /// <summary>
        /// Shared configuration document, assigned by ParseDatabaseConfig or
        /// GenerateDatabaseConfigFile. CreateDatabaseSettings, CreateDatabaseEnvironments and
        /// ParseMappers create nodes in it, so it must be assigned before any of them run.
        /// </summary>
        private XmlDocument m_dbConfigDoc;
        /// <summary>
        /// One event-args instance is reused for every Hint raise. Nothing here clears Cancel
        /// between files, so whatever a handler last set is what the next check reads.
        /// </summary>
        HintEventArgs m_args = new HintEventArgs();
        /// <summary>
        /// Table names parsed from every mapper resource in the saved configuration, including ones
        /// registered in earlier runs. ParseMappers fills it and ParseDataManager reads it.
        /// </summary>
        private List<string> m_classList = new List<string>();
        /// <summary>
        /// Class-name to import-target pairs read from custom_classpath.xml. They add import lines
        /// to revise beans and revise containers.
        /// </summary>
        private List<CustomJavaClass> m_customJavaClassList = new List<CustomJavaClass>();

        /// <summary>
        /// Raised before an existing Java file is overwritten, but only when IsOverlap is true. A
        /// handler that sets Cancel makes SaveFile skip that write.
        /// </summary>
        public event EventHandler<HintEventArgs> Hint;

        /// <summary>
        /// The JavaFolder, BasicPackage, DataConfigFile, DatabaseConfig, DataManager, BaseDao and
        /// IsOverlap values of genInfo are read during Start, not here.
        /// </summary>
        public JavaDataGenerateManager(JavaDataGenerateInfo genInfo)
        {
            m_genInfo = genInfo;
        }

        /// <summary>
        /// Must be called before Start: ParseMappers and GenerateSqlMapFile iterate this list
        /// unconditionally, so an unset list throws there.
        /// </summary>
        public void SetSheetInfoList(List<ExcelSheetInfo> list)
        {
            m_sheetList = list;
        }

        /// <summary>
        /// The four generation flags default to false, so Start writes only the configuration,
        /// mapper and data-manager files unless these setters are called.
        /// </summary>
        public void SetGenerateBean(bool isBean)
        {
            m_isBean = isBean;
        }

        //生成DAO
        public void SetGenerateDAO(bool isDAO)
        {
            m_isDAO = isDAO;
        }

        //生成Revise
        public void SetGenerateRevise(bool isRevise)
        {
            m_isRevise = isRevise;
        }

        //生成 Container
        public void SetGenerateContainer(bool isContainer)
        {
            m_isContainer = isContainer;
        }

        //开始生成
        public void Start()
        {
            // JavaFolder is joined directly to "src\\", so it must end with a separator; "proj\\"
            // gives "proj\\src\\". Every output path below starts from m_directory.
            m_directory = m_genInfo.JavaFolder + "src\\";
            if (!Directory.Exists(m_directory))
            {
                log.WarnFormat("生成目录不存在，生成目录：{0}", m_directory);
                Directory.CreateDirectory(m_directory);//创建存放目录
            }

            // The order matters. The custom class list reads a file under m_directory, set above.
            // ParseMappers needs the document loaded by ParseDatabaseConfig. ParseDataManager
            // needs the m_classList that ParseMappers fills. The bean and container steps need the
            // custom class list.
            ReadInCustomClassPathConfig();//读取自定义类的路径文件
            ParseDatabaseConfig();//解析当前数据库配置
            ParseMappers();//解析mappers
            // Mapper files and the data manager are written on every run, whatever the flags.
            GenerateSqlMapFile();//建立xml数据表映射文件
            ParseDataManager(); //生成DateManager文件

            if (m_isBean)
            {
                GenerateBeanFiles();
            }
            if (m_isContainer)
            {
                GenerateContainerFiles();
            }
            if (m_isDAO)
            {
                GenerateDaoFiles();
            }
        }

        /// <summary>
        /// 生成数据库配置文件
        /// </summary>
        private void ParseDatabaseConfig()
        {
            // Either loads and patches the existing configuration, or builds a new one in memory.
            // Nothing is saved here; ParseMappers writes the result.
            string file = m_genInfo.DataConfigFile;

            if (!File.Exists(file))//配置文件不存在时创建 
            {
                GenerateDatabaseConfigFile(file);
            }
            else
            {
                try
                {
                    // If the file is not well-formed XML, Load throws XmlException and the catch
                    // below rebuilds the document from scratch. ParseMappers then overwrites the
                    // file with that rebuilt document.
                    m_dbConfigDoc = new XmlDocument();
                    m_dbConfigDoc.Load(file);

                    XmlNode dbConfigNode = m_dbConfigDoc.SelectSingleNode("configuration");
                    if (dbConfigNode == null)//配置文件存在，但结点为空，创建 
                    {
                        GenerateDatabaseConfigFile(file);
                    }
                    else
                    {
                        XmlNode settingsNode = dbConfigNode.SelectSingleNode("settings");
                        XmlElement emNode = (XmlElement)dbConfigNode.SelectSingleNode("environments");
                        if (dbConfigNode.SelectSingleNode("settings") != null)
                        {
                            // An existing settings node only gains defaultStatementTimeout=60 when
                            // that setting is absent; a value already present is left as is.
                            if (settingsNode.SelectSingleNode("setting[@name='defaultStatementTimeout']") == null)
                            {
                                XmlElement dsNode = m_dbConfigDoc.CreateElement("setting");
                                dsNode.SetAttribute("name", "defaultStatementTimeout");
                                dsNode.SetAttribute("value", "60");
                                settingsNode.AppendChild(dsNode);
                            }
                        }
                        else
                        {
                            // A new settings node goes before environments when that node exists,
                            // keeping settings ahead of it in the document.
                            settingsNode = CreateDatabaseSettings();
                            if (emNode != null)
                            {
                                dbConfigNode.InsertBefore(settingsNode, emNode);
                            }
                            else
                            {
                                dbConfigNode.AppendChild(settingsNode);
                            }
                        }

                        if (emNode != null)
                        {
                            // An empty or missing default attribute is written back as
                            // "development" and that id is used for the lookup below.
                            string defaultEnv = emNode.GetAttribute("default");

                            if (string.IsNullOrEmpty(defaultEnv))
                            {
                                emNode.SetAttribute("default", "development");
                                defaultEnv = "development";
                            }

                            // Only the environment whose id equals the default is updated; any
                            // other environment elements are left unchanged.
                            XmlElement targetEmNode = (XmlElement)emNode.SelectSingleNode(string.Format("environment[@id='{0}']", defaultEnv));
                            if (targetEmNode != null)
                            {
                                XmlElement dataSource = (XmlElement)targetEmNode.SelectSingleNode("dataSource");
                                if (dataSource != null)
                                {
                                    XmlElement urlProperty = (XmlElement)dataSource.SelectSingleNode("property[@name='url']");
                                    string url = string.Format("jdbc:mysql://{0}:{1}/{2}?autoReconnect=true",
                                        m_genInfo.DatabaseConfig.IPAddress,
                                        m_genInfo.DatabaseConfig.Port,
                                        m_genInfo.DatabaseConfig.Database);
                                    if (urlProperty != null && !urlProperty.GetAttribute("value").Equals(url))
                                    {
                                        log.Info("修改数据库连接信息。");
                                        urlProperty.SetAttribute("value", url);
                                    }

                                    XmlElement usernameProperty = (XmlElement)dataSource.SelectSingleNode("property[@name='username']");
                                    // Username and password follow the same rule: rewritten only
                                    // when the property exists and its value differs.
                                    if (usernameProperty != null && !usernameProperty.GetAttribute("value").Equals(m_genInfo.DatabaseConfig.Username))
                                    {
                                        log.Info("修改数据库连接账号。");
                                        usernameProperty.SetAttribute("value", m_genInfo.DatabaseConfig.Username);
                                    }

                                    XmlElement passwordProperty = (XmlElement)dataSource.SelectSingleNode("property[@name='password']");
                                    if (passwordProperty != null && !passwordProperty.GetAttribute("value").Equals(m_genInfo.DatabaseConfig.Password))
                                    {
                                        log.Info("修改数据库连接密码。");
                                        passwordProperty.SetAttribute("value", m_genInfo.DatabaseConfig.Password);
                                    }
                                }
                                else
                                {
                                    log.Error("不存在 dataSource 节点。");
                                }
                            }
                            else
                            {
                                log.Error("不存在 environment 节点。");
                            }
                        }
                        else
                        {
                            // By this point settingsNode always refers to a node in the document,
                            // either found or just inserted, so environments lands right after it.
                            emNode = (XmlElement)CreateDatabaseEnvironments();
                            dbConfigNode.InsertAfter(emNode, settingsNode);
                        }
                    }
                }
                catch (XmlException)
                {
                    GenerateDatabaseConfigFile(file);
                }
            }
        }

        private void ParseMappers()
        {
            // Relies on a configuration root, which both branches of ParseDatabaseConfig leave in
            // place.
            XmlNode configNode = m_dbConfigDoc.SelectSingleNode("configuration");
            XmlNode mappersNode = configNode.SelectSingleNode("mappers");
            if (mappersNode == null)
            {
                mappersNode = m_dbConfigDoc.CreateElement("mappers");
                configNode.AppendChild(mappersNode);
            }

            // Resource paths use forward slashes relative to the source root: BasicPackage
            // "com.game.data" and table "item" give "com/game/data/sqlmap/item.xml".
            string filePath = m_genInfo.BasicPackage.Replace('.', '/') + "/sqlmap/";

            foreach (ExcelSheetInfo sheetInfo in m_sheetList)
            {
                string resourcePath = filePath + sheetInfo.DataTable.TableName + ".xml";

                // A mapper with the same resource is skipped, so repeated runs add no duplicates.
                // Only new entries get the timestamp comment before them.
                if (mappersNode.SelectSingleNode(string.Format("mapper[@resource='{0}']", resourcePath)) == null)
                {
                    XmlComment comment = m_dbConfigDoc.CreateComment(string.Format(
                        "{0} LastUpdate: {1}",
                        sheetInfo.DataTable.TableName,
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));

                    XmlElement mapper = m_dbConfigDoc.CreateElement("mapper");
                    mapper.SetAttribute("resource", resourcePath);
                    mappersNode.AppendChild(comment);
                    mappersNode.AppendChild(mapper);
                }
            }

            // Class names come from all mapper elements, not only this run's sheets. The regex is
            // built from the unescaped prefix, so "com/game/data/sqlmap/item.xml" captures "item".
            // Resources under other prefixes are ignored.
            XmlNodeList list = mappersNode.SelectNodes("mapper");
            m_classList.Clear();
            Regex regex = new Regex(string.Format("{0}(\\w+).xml", filePath));
            foreach (XmlElement mapper in list)
            {
                string resource = mapper.Attributes["resource"].Value;
                if (!string.IsNullOrEmpty(resource))
                {
                    Match match = regex.Match(resource);
                    if (match.Success)
                    {
                        m_classList.Add(match.Groups[1].Value);
                    }
                }
            }

            string path = m_genInfo.DataConfigFile;
            // Saves as UTF-8 without a byte-order mark, replacing the whole file. This is the only
            // place the configuration document is written.
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                m_dbConfigDoc.Save(writer);
            }
        }

        /// <summary>
        /// 生成数据库映射
        /// </summary>
        private void GenerateSqlMapFile()
        {
            foreach (ExcelSheetInfo sheetInfo in m_sheetList)
            {
                // Each sheet's mapper file is rebuilt from scratch every run and overwritten
                // directly, without Hint and without marker merging.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlDocumentType xmlDocType = xmlDoc.CreateDocumentType(
                    "mapper",
                    "-//ibatis.apache.org//DTD Mapper 3.0//EN",
                    "http://ibatis.apache.org/dtd/ibatis-3-mapper.dtd",
                    null);

                xmlDoc.AppendChild(xmlDocType);

                XmlElement root = (XmlElement)xmlDoc.AppendChild(xmlDoc.CreateElement("mapper"));
                root.AppendChild(xmlDoc.CreateComment(string.Format("Auto marker {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))));
                root.SetAttribute("namespace", sheetInfo.DataTable.TableName);

                //记录结果
                XmlElement result = (XmlElement)root.AppendChild(xmlDoc.CreateElement("resultMap"));
                result.SetAttribute("id", "bean");
                // The result map type is BasicPackage + ".bean." + the title-cased table name +
                // "Bean", which is the class GenerateBeanFiles writes under the bean folder.
                result.SetAttribute("type", string.Format("{0}.bean.{1}Bean", m_genInfo.BasicPackage, StringUtil.ToTitleCase(sheetInfo.DataTable.TableName)));

                foreach (DataColumn column in sheetInfo.DataTable.Columns)
                {
                    XmlElement resultItem = (XmlElement)result.AppendChild(xmlDoc.CreateElement("result"));
                    // The column name is cut at a '>' or '~' separator and used for both the
                    // column and the property. The jdbcType lookup uses the full, uncut name, so
                    // DataFieldType must be keyed by the full names.
                    string columnName = GetColumnName(column.ColumnName);
                    resultItem.SetAttribute("column", columnName);
                    resultItem.SetAttribute("property", columnName);
                    resultItem.SetAttribute("jdbcType", GetJdbcType(sheetInfo.DataFieldType[column.ColumnName].Name));
                }

                //打印sql语句
                XmlElement sql = (XmlElement)root.AppendChild(xmlDoc.CreateElement("select"));
                sql.SetAttribute("id", "select");
                sql.SetAttribute("resultMap", "bean");
                // Backticks quote the table name as a MySQL identifier.
                sql.InnerText = string.Format("select * from `{0}`", sheetInfo.DataTable.TableName);

                // Uses backslashes under m_directory, producing the same location that the
                // forward-slash resource path from ParseMappers names relative to src.
                string baseFilePath = m_directory + m_genInfo.BasicPackage.Replace('.', '\\') + "\\sqlmap\\";//指定目录
                string savePath = baseFilePath + sheetInfo.DataTable.TableName + ".xml";//指定文件路径

                if (!Directory.Exists(baseFilePath))
                {
                    Directory.CreateDirectory(baseFilePath);//创建存放目录
                }

                using (StreamWriter writer = new StreamWriter(savePath, false, new UTF8Encoding(false)))
                {
                    xmlDoc.Save(writer);
                }
            }
        }

        /// <summary>
        /// 生成数据库配置文件
        /// </summary>
        private void GenerateDatabaseConfigFile(string filePath)
        {
            // An empty path falls back to DataConfigFile. The document is built only in memory,
            // with settings before environments; ParseMappers adds the mappers node later.
            if (string.IsNullOrEmpty(filePath))
            {
                filePath = m_genInfo.DataConfigFile;
            }

            m_dbConfigDoc = new XmlDocument();
            m_dbConfigDoc.AppendChild(m_dbConfigDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            m_dbConfigDoc.AppendChild(m_dbConfigDoc.CreateDocumentType(
                "configuration",
                "-//ibatis.apache.org//DTD Config 3.0//EN",
                "http://ibatis.apache.org/dtd/ibatis-3-config.dtd",
                null));
            XmlElement root = m_dbConfigDoc.CreateElement("configuration");
            m_dbConfigDoc.AppendChild(root);//插入根节点

            XmlNode settings = CreateDatabaseSettings();
            root.AppendChild(settings);

            XmlNode elemEms = CreateDatabaseEnvironments();//创建配置节点
            root.AppendChild(elemEms);
        }

        /// <summary>
        /// 生成 More Setting
        /// </summary>
        /// <returns></returns>
        private XmlNode CreateDatabaseSettings()
        {
            // The nodes are created with m_dbConfigDoc as owner but not attached; the caller
            // inserts them.
            log.InfoFormat("创建  Settings 节点。", m_genInfo.DataConfigFile);
            XmlElement elemSettings = m_dbConfigDoc.CreateElement("settings");
            XmlElement elemSetting = m_dbConfigDoc.CreateElement("setting");
            elemSetting.SetAttribute("name", "defaultStatementTimeout");
            elemSetting.SetAttribute("value", "60");
            elemSettings.AppendChild(elemSetting);
            return elemSettings;
        }

        /// <summary>
        /// 生成Environment 节点
        /// </summary>
        /// <returns></returns>
        private XmlNode CreateDatabaseEnvironments()
        {
            log.InfoFormat("创建 environments 节点。", m_genInfo.DataConfigFile);
            XmlElement elemEnvs = m_dbConfigDoc.CreateElement("environments");
            elemEnvs.SetAttribute("default", "development");

            XmlElement elemEm = m_dbConfigDoc.CreateElement("environment");
            elemEm.SetAttribute("id", "development");
            XmlElement elemTM = m_dbConfigDoc.CreateElement("transactionManager");
            elemTM.SetAttribute("type", "JDBC");
            elemEm.AppendChild(elemTM);
            XmlElement elemDS = m_dbConfigDoc.CreateElement("dataSource");
            elemDS.SetAttribute("type", "POOLED");
            // The loop index picks each property in turn, so the data source always holds these
            // seven in this order: driver, url, username, password, poolPingQuery,
            // poolPingEnabled, poolPingConnectionsNotUsedFor.
            for (int i = 0; i < 7; i++)
            {
                XmlElement property = m_dbConfigDoc.CreateElement("property");
                switch (i)
                {
                    case 0:
                        property.SetAttribute("name", "driver");
                        property.SetAttribute("value", "com.mysql.jdbc.Driver");
                        break;
                    case 1:
                        property.SetAttribute("name", "url");
                        property.SetAttribute("value", string.Format("jdbc:mysql://{0}:{1}/{2}?autoReconnect=true",
                            m_genInfo.DatabaseConfig.IPAddress,
                            m_genInfo.DatabaseConfig.Port,
                            m_genInfo.DatabaseConfig.Database));
                        break;
                    case 2:
                        property.SetAttribute("name", "username");
                        property.SetAttribute("value", m_genInfo.DatabaseConfig.Username);
                        break;
                    case 3:
                        property.SetAttribute("name", "password");
                        property.SetAttribute("value", m_genInfo.DatabaseConfig.Password);
                        break;
                    case 4:
                        property.SetAttribute("name", "poolPingQuery");
                        property.SetAttribute("value", "select 1");
                        break;
                    case 5:
                        property.SetAttribute("name", "poolPingEnabled");
                        property.SetAttribute("value", "true");
                        break;
                    case 6:
                        property.SetAttribute("name", "poolPingConnectionsNotUsedFor");
                        property.SetAttribute("value", "3600000");
                        break;
                }
                elemDS.AppendChild(property);
            }
            elemEm.AppendChild(elemDS);
            elemEnvs.AppendChild(elemEm);
            return elemEnvs;
        }

        private void ParseDataManager()
        {
            // With no mapper class names nothing is written and only a fatal entry is logged.
            if (m_classList.Count > 0)
            {
                // The DataManager setting is split at its last dot: "com.game.data.DataManager"
                // gives package "com.game.data" and class "DataManager". A value without a dot
                // makes Substring(0, -1) throw.
                int index = m_genInfo.DataManager.LastIndexOf('.');
                string className = m_genInfo.DataManager.Substring(index + 1);
                string packageName = m_genInfo.DataManager.Substring(0, index);
                string dir = m_directory + packageName.Replace('.', '\\') + "\\";
                string filePath = dir + className + ".java";

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("BasicPackage", m_genInfo.BasicPackage);
                dic.Add("DataPackage", packageName);
                dic.Add("ClassName", className);


                //将大写的数据表单名首字母小写
                Dictionary<string, string> classItem = new Dictionary<string, string>();
                // Keys are ToTitleCase(name, false) and values ToTitleCase(name). Two names
                // yielding the same key make Add throw ArgumentException.
                foreach (string mappedClassName in m_classList)
                {
                    classItem.Add(StringUtil.ToTitleCase(mappedClassName, false), StringUtil.ToTitleCase(mappedClassName));
                }

                dic.Add("ClassItem", classItem);
                JavaDataManagerTemplate dataManager = new JavaDataManagerTemplate();
                dataManager.SetParameter(dic);
                string textValue = dataManager.TransformText();
                // A write failure is logged and not rethrown, so Start goes on to the Java
                // classes. This file bypasses SaveFile: no Hint and no marker merging.
                try
                {
                    using (StreamWriter sw = new StreamWriter(filePath, false, new UTF8Encoding(false)))
                    {
                        sw.Write(textValue);
                    }
                }
                catch (Exception e)
                {

                    log.FatalFormat("DataManager：{0} 文件写入失败！", packageName);
                    log.Error(e.Message);
                }
            }
            else
            {
                log.FatalFormat("DataManager写入失败，ClassList为0。");
            }
        }

        private void GenerateDaoFiles()
        {
            // For each sheet, writes "<Title>Dao.java" into the dao folder through SaveFile, so
            // the merging and overwrite prompt apply.
            m_sheetList.ForEach(delegate(ExcelSheetInfo sheet)
            {
                string className = StringUtil.ToTitleCase(sheet.DataTable.TableName);

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("BasicPackage", m_genInfo.BasicPackage);
                dic.Add("ClassName", className);
                dic.Add("BaseDao", m_genInfo.BaseDao);

                JavaDataDaoTemplate daoTemplate = new JavaDataDaoTemplate();
                daoTemplate.SetParameter(dic);
                string textValue = daoTemplate.TransformText();
                SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\dao\\", className + "Dao.java", textValue);
            });
        }

        private void GenerateBeanFiles()
        {
            m_sheetList.ForEach(delegate(ExcelSheetInfo sheet)
            {
                string className = StringUtil.ToTitleCase(sheet.DataTable.TableName);//转换首字母大写

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("BasicPackage", m_genInfo.BasicPackage);
                dic.Add("ClassName", className);

                //生成Bean
                JavaDataBeanTemplate beanTemplate = new JavaDataBeanTemplate();
                beanTemplate.SetParameter(dic);
                beanTemplate.ParseDataField(sheet.DataTable);
                string textValue = beanTemplate.TransformText();
                SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\bean\\", className + "Bean.java", textValue);
                // This return leaves only the current sheet's delegate. The plain bean is already
                // saved and ForEach moves on to the next sheet; revise beans are written only when
                // m_isRevise is set.
                if (!m_isRevise)
                {
                    return;
                }

                //生成ReviseBean
                JavaDataReviseBeanTemplate reviseBeanTemplate = new JavaDataReviseBeanTemplate();
                reviseBeanTemplate.ParseDataField(sheet.DataTable);

                //遍历自定义类对象，定义ReviseBean的import
                StringBuilder import = new StringBuilder();
                // Each custom class name reported by ParseDataField that matches a ClassName in
                // m_customJavaClassList adds one line "import <Package>;". Names with no match add
                // nothing, and the first matching entry wins.
                if (reviseBeanTemplate.customClasses != null && reviseBeanTemplate.customClasses.Count > 0)
                {
                    foreach (string customCls in reviseBeanTemplate.customClasses)
                    {
                        //查找类型ClassName,是否在配置文件中有配置
                        int index = m_customJavaClassList.FindIndex(delegate(CustomJavaClass cls)
                        {
                            return cls.ClassName == customCls;
                        });
                        if (index >= 0)
                        {
                            string package = m_customJavaClassList[index].Package;
                            import.Append(string.Format("import {0};\r\n", package));
                        }

                    }
                }
                // The dictionary is new for each sheet and already holds BasicPackage and
                // ClassName, so the revise template gets those plus CustomImport.
                dic.Add("CustomImport", import.ToString());
                reviseBeanTemplate.SetParameter(dic);
                string textValueOfRevise = reviseBeanTemplate.TransformText();
                SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\revise_bean\\", className + "ReviseBean.java", textValueOfRevise);
            });
        }

        private void GenerateContainerFiles()
        {
            m_sheetList.ForEach(delegate(ExcelSheetInfo sheet)
            {
                string className = StringUtil.ToTitleCase(sheet.DataTable.TableName);//转换首字母大写

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("BasicPackage", m_genInfo.BasicPackage);
                dic.Add("ClassName", className);
                // Requires each table to have at least one primary key column; an empty PrimaryKey
                // throws IndexOutOfRangeException, ending ForEach and the rest of Start. Only the
                // first key column is used.
                dic.Add("PrimaryKeyType", sheet.DataTable.PrimaryKey[0].DataType);
                dic.Add("KeyName", StringUtil.ToTitleCase(sheet.DataTable.PrimaryKey[0].ColumnName));

                //生成Container
                JavaDataContainerTemplate containerTemplate = new JavaDataContainerTemplate();
                containerTemplate.SetParameter(dic);
                containerTemplate.ParseDataField(sheet.DataTable);

                //生成ReviseContainer
                JavaDataReviseContainerTemplate reviseContainerTemplate = new JavaDataReviseContainerTemplate();
                // The revise container is always built, even when m_isRevise is off, though its
                // text is only used when it is on.
                reviseContainerTemplate.ParseDataField(sheet.DataTable);

                //遍历自定义类对象，定义ReviseBean的import
                StringBuilder import = new StringBuilder();
                if (reviseContainerTemplate.customClasses != null && reviseContainerTemplate.customClasses.Count > 0)
                {
                    foreach (string customCls in reviseContainerTemplate.customClasses)
                    {
                        //查找类型ClassName,是否在配置文件中有配置
                        int index = m_customJavaClassList.FindIndex(delegate(CustomJavaClass cls)
                        {
                            return cls.ClassName == customCls;
                        });
                        if (index >= 0)
                        {
                            string package = m_customJavaClassList[index].Package;
                            import.Append(string.Format("import {0};\r\n", package));
                        }

                    }
                }
                // Imports are collected exactly as in GenerateBeanFiles, but from the revise
                // container's custom classes.
                dic.Add("CustomImport", import.ToString());

                reviseContainerTemplate.SetParameter(dic);

                string textValueOfRevise = reviseContainerTemplate.TransformText();
                // With revise on, the revise-container text is saved as the container; without it,
                // the plain container, which uses the plain bean.
                SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\container\\", className + "Container.java", m_isRevise ? textValueOfRevise : containerTemplate.TransformText());
            });
        }

        /// <summary>
        /// basicFolder is relative to m_directory. Marker merging happens only when the target file
        /// exists and the generated text contains a start marker.
        /// </summary>
        private void SaveFile(string basicFolder, string fileName, string textValue)
        {
            //打印生成的内容
            log.DebugFormat("==========={0}===============\r\n{1}", fileName, textValue);
            basicFolder = m_directory + basicFolder;
            string filePath = basicFolder + fileName;
            bool isPermitSave = true;//可否写入的标记，覆盖时
            //判断文件是否存在，如果存在则进行替换，否则创建

            if (File.Exists(filePath))
            {
                //存在自定义标记代码
                if (textValue.Contains(CUSTOM_IMPORT_START) || textValue.Contains(CUSTOM_METHOD_START))
                {
                    using (StreamReader reader = new StreamReader(filePath))
                    {
                        string readInText = reader.ReadToEnd();//全部内容

                        //当存在自定义标记需要替换
                        int importTagStart = textValue.IndexOf(CUSTOM_IMPORT_START);
                        int importTagEnd = textValue.IndexOf(CUSTOM_IMPORT_END);

                        int importCodeStart = readInText.IndexOf(CUSTOM_IMPORT_START);
                        int importCodeEnd = readInText.IndexOf(CUSTOM_IMPORT_END);

                        // A marker is taken as present only at an index above zero, so a file
                        // beginning with the marker counts as having none. When the existing file
                        // has both import markers, the generated text must have both as well, or
                        // Substring gets a negative start.
                        if (importCodeStart > 0 && importCodeEnd > 0)
                        {
                            string oldImportCode = readInText.Substring(importCodeStart, importCodeEnd + CUSTOM_IMPORT_END.Length - importCodeStart);//用于替换的源码
                            string newImportCode = textValue.Substring(importTagStart, importTagEnd + CUSTOM_IMPORT_END.Length - importTagStart);//被覆盖的代码
                            // The generated span, markers included, is replaced by the existing
                            // span. Only the first marker pair in each text is considered.
                            textValue = textValue.Replace(newImportCode, oldImportCode);
                        }

                        // Positions are searched again because the import replacement above may
                        // have changed the text's length.
                        int methodTagStart = textValue.IndexOf(CUSTOM_METHOD_START);
                        int methodTagEnd = textValue.IndexOf(CUSTOM_METHOD_END);

                        int methodCodeStart = readInText.IndexOf(CUSTOM_METHOD_START);
                        int methodCodeEnd = readInText.IndexOf(CUSTOM_METHOD_END);

                        if (methodCodeStart > 0 && methodCodeEnd > 0)
                        {
                            string oldMethodCode = readInText.Substring(methodCodeStart, methodCodeEnd + CUSTOM_METHOD_END.Length - methodCodeStart);//用于替换的源码
                            string newMethodCode = textValue.Substring(methodTagStart, methodTagEnd + CUSTOM_METHOD_END.Length - methodTagStart);//被覆盖的代码
                            textValue = textValue.Replace(newMethodCode, oldMethodCode);
                        }

                    }
                }
            }


            //文件存在时触发替换事件
            if (File.Exists(filePath) && Hint != null && m_genInfo.IsOverlap)
            {
                m_args.Message = string.Format("文件 {0} 已存在，是否要替换？", fileName);
                Hint(this, m_args);
                // Cancel is read from the shared m_args, so it holds whatever the handler or an
                // earlier raise left there.
                if (m_args.Cancel)
                {
                    isPermitSave = false;
                }
            }
            else //文件不存在，则创建目录
            {
                if (!Directory.Exists(basicFolder))
                {
                    Directory.CreateDirectory(basicFolder);
                }
            }

            //写入文件
            if (isPermitSave)
            {
                // Writes UTF-8 without a byte-order mark and replaces the whole file.
                using (StreamWriter sw = new StreamWriter(filePath, false, new UTF8Encoding(false)))
                {
                    sw.Write(textValue);
                }
            }
        }

        /// <summary>
        /// 数据库类型转换
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        private static string GetJdbcType(string dbType)
        {
            // Matches prefixes without regard to case: "varchar(32)" gives VARCHAR, "int" gives
            // INTEGER, "bigint" gives BIGINT and "text" gives LONGVARCHAR. "Int64" also starts
            // with "int" and gives INTEGER. Anything unmatched falls back to VARCHAR.
            if (dbType.StartsWith("varchar", StringComparison.CurrentCultureIgnoreCase))
            {
                return "VARCHAR";
            }
            else if (dbType.StartsWith("int", StringComparison.CurrentCultureIgnoreCase))
            {
                return "INTEGER";
            }
            else if (dbType.StartsWith("long", StringComparison.CurrentCultureIgnoreCase))
            {
                return "BIGINT";
            }
            else if (dbType.StartsWith("bigint", StringComparison.CurrentCultureIgnoreCase))
            {
                return "BIGINT";
            }
            else if (dbType.StartsWith("text", StringComparison.CurrentCultureIgnoreCase))
            {
                return "LONGVARCHAR";
            }
            return "VARCHAR";
        }

        /// <summary>
        /// 获得ColumnName
        /// 可能以某种字符间隔，截取中文部分
        /// </summary>
        /// <param name="orig"></param>
        /// <returns></returns>
        public static string GetColumnName(string orig)
        {
            // A '>' is checked before '~': "hp>血量" gives "hp", and "a~b>c" gives "a~b". A
            // separator at index 0 yields an empty name, and a name without either is returned
            // unchanged.
            if (orig.Contains(">"))
            {
                int pos = orig.IndexOf('>');
                return orig.Substring(0, pos);
            }
            else if (orig.Contains("~"))
            {
                int pos = orig.IndexOf('~');
                return orig.Substring(0, pos);
            }
            else
            {
                return orig;
            }
        }

        /// <summary>
        /// 读取配置文件：自定义类的路径文件
        /// </summary>
        private void ReadInCustomClassPathConfig()
        {

            try
            {
                // The list is cleared first, so any failure below, including a missing file,
                // leaves it empty or partial and only logs; generation still continues.
                m_customJavaClassList.Clear();
                // Read from the package folder under m_directory; BasicPackage "com.game.data"
                // gives "src\\com\\game\\data\\custom_classpath.xml".
                string path = m_directory + m_genInfo.BasicPackage.Replace('.', '\\') + "\\custom_classpath.xml";
                XmlDocument xmlDoc = new XmlDocument();//实例化一个XmlDocument类

                XmlReaderSettings settings = new XmlReaderSettings();
                // Skipping comments keeps the element cast and the positional Item(0) and Item(1)
                // reads below from landing on comment nodes.
                settings.IgnoreComments = true;//忽略配置文件中的注释
                using (XmlReader reader = XmlReader.Create(path, settings))
                {
                    xmlDoc.Load(reader);
                }

                XmlNode root = xmlDoc.SelectSingleNode("custom_class");
                XmlNodeList elemList = root.ChildNodes;

                // Each child of the custom_class root is read by position: the first child's text
                // is the class name and the second's is the import target. A child with fewer than
                // two children throws, and only the entries read before it are kept.
                foreach (XmlNode node in elemList)
                {
                    XmlElement xe = (XmlElement)node;
                    XmlNodeList nodelist = xe.ChildNodes;
                    string clsName = nodelist.Item(0).InnerText;
                    string package = nodelist.Item(1).InnerText;

                    CustomJavaClass cls = new CustomJavaClass(clsName, package);
                    m_customJavaClassList.Add(cls);
                }
            }
            catch (Exception e)
            {
                log.InfoFormat("解析自定义类路径配置文件custom_classpath.xml失败");
                log.Error(e.Message);
            }

        }

        /// <summary>
        /// Pairs a type name found in a sheet with the text placed after "import" in generated
        /// revise classes.
        /// </summary>
        public class CustomJavaClass
        {
            public CustomJavaClass(string cls, string pkg)
            {
                ClassName = cls;
                Package = pkg;
            }
            public string ClassName;
            public string Package;
        }
    }
}
