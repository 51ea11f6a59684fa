/*
 * Generates ActionScript source files from Excel sheet tables: for each sheet, a bean class and,
 * if asked, a container class, by filling a template and writing its text to disk. The caller
 * builds the manager with the generation settings, supplies the sheet list and the two flags, then
 * calls Start. Start fixes the output root under a "src" folder, then runs bean generation before
 * container generation. Every file goes through SaveFile, which puts the package path under that
 * root. A sheet that fails is logged and skipped, and the remaining sheets are still generated.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using ResourceTools.Template;
using XSot.Common.Utils;

namespace ResourceTools
{
    #region AS资源生成

    public class AsDataGenerateManager
    {
        /// <summary>
        /// Sheets to generate from; it must be set before Start whenever either flag is on.
        /// </summary>
        private List<ExcelSheetInfo> m_sheetList;
        private bool m_isBean;
        private bool m_isContainer;
        /// <summary>
        /// Output root computed by Start and prefixed to every path in SaveFile, so SaveFile only
        /// works after Start has set it.
        /// </summary>
        private string m_directory;
        private AsDataGenerateInfo m_genInfo;

        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(AsDataGenerateManager));
        private BasicConfig m_basicConfig = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);

        public AsDataGenerateManager(AsDataGenerateInfo genInfo)
        {
            m_genInfo = genInfo;
        }
        public void SetSheetInfoList(List<ExcelSheetInfo> list)
        {
            m_sheetList = list;
        }
        public void SetGenerateBean(bool isBean)
        {
            m_isBean = isBean;
        }
        public void SetGenerateContainer(bool isContainer)
        {
            m_isContainer = isContainer;
        }

        public void Start()
        {
            // AsFolder is a format string whose {0} receives "src\\", so "out\\{0}" gives
            // "out\\src\\".
            m_directory = string.Format(m_genInfo.AsFolder, "src\\");
            if (!Directory.Exists(m_directory))
            {
                log.WarnFormat("生成目录不存在，生成目录：{0}", m_directory);
                Directory.CreateDirectory(m_directory);
            }

            // Beans are written before containers; each flag is checked on its own, so with both
            // off nothing is written.
            if (m_isBean)
            {
                GenerateBeanFiles();
            }

            if (m_isContainer)
            {
                GenerateContainerFiles();
            }
        }

        private void GenerateBeanFiles()
        {
            m_sheetList.ForEach(sheet =>
            {
                // With the global shuffle setting or the sheet's own flag on, the shuffle works on
                // a copy so the sheet's own table keeps its column order.
                DataTable worksheetData = m_basicConfig.IsDisorder || sheet.IsDisorder ? sheet.DataTable.Copy() : sheet.DataTable;

                try
                {
                    // The class name is derived from the table name by StringUtil.ToTitleCase, and
                    // the file name reuses it.
                    string className = StringUtil.ToTitleCase(worksheetData.TableName);

                    // 生成AS文件
                    Dictionary<string, object> parameter = new Dictionary<string, object>();
                    parameter.Add("BasicPackage", m_genInfo.BasicPackage);
                    parameter.Add("ClassName", className);
                    parameter.Add("IsSet", m_genInfo.IsSet);

                    // Without a configured import list the template gets an empty list rather than
                    // null.
                    List<string> definedList = new List<string>();
                    if (m_genInfo.BeanImportList != null)
                    {
                        definedList = m_genInfo.BeanImportList;
                    }
                    parameter.Add("ImportList", definedList);

                    AsDataBeanTemplate beanTemplate = new AsDataBeanTemplate();
                    beanTemplate.SetParameter(parameter);
                    // 数据乱序操作
                    if (m_basicConfig.IsDisorder || sheet.IsDisorder)
                    {
                        if (sheet.IsDisorder)
                        {
                            log.InfoFormat("【{0}】中【{1}】表进行强制乱序生成。", sheet.FileInfo.Name, sheet.Name);
                        }
                        // The shuffle runs before ParseDataField, so the template reads the
                        // shuffled table, and it receives the sheet's Version.
                        ExcelManager.GetMe().DisorderDataTable(worksheetData, sheet.Version);
                    }
                    beanTemplate.ParseDataField(worksheetData);

                    string textValue = beanTemplate.TransformText();
                    // With BasicPackage "com.game.data" and class "Item", the file lands at root +
                    // "com\\game\\data\\bean\\Item.as".
                    SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\bean\\", className + ".as", textValue);
                }
                catch (System.Exception ex)
                {
                    // Logging the table name here gives the sheet's name, because a copied table
                    // keeps its TableName.
                    log.FatalFormat("生成【{0}】文件【{1}】工作表失败。", sheet.FileInfo.Name, worksheetData.TableName);
                    log.Error(ex.Message, ex);
                }
            });
        }

        private void GenerateContainerFiles()
        {
            // Containers read the sheet's own table without the shuffle and get no IsSet
            // parameter, unlike beans.
            m_sheetList.ForEach(sheet =>
            {
                try
                {
                    string className = StringUtil.ToTitleCase(sheet.DataTable.TableName);

                    // 生成AS文件
                    Dictionary<string, object> parameter = new Dictionary<string, object>();
                    parameter.Add("BasicPackage", m_genInfo.BasicPackage);
                    parameter.Add("ClassName", className);

                    List<string> definedList = new List<string>();
                    if (m_genInfo.ContainerImportList != null)
                    {
                        definedList = m_genInfo.ContainerImportList;
                    }
                    parameter.Add("ImportList", definedList);

                    AsDataContainerTemplate containerTemplate = new AsDataContainerTemplate();
                    containerTemplate.SetParameter(parameter);
                    containerTemplate.ParseDataField(sheet.DataTable);

                    string textValue = containerTemplate.TransformText();
                    // The file name gets the suffix "Container", so "Item" is written as
                    // "ItemContainer.as" under the "container" folder.
                    SaveFile(m_genInfo.BasicPackage.Replace('.', '\\') + "\\container\\", className + "Container.as", textValue);
                }
                catch (System.Exception ex)
                {
                    log.FatalFormat("生成【{0}】文件【{1}】工作表失败。", sheet.FileInfo.Name, sheet.DataTable.TableName);
                    log.Error(ex.Message, ex);
                }
            });
        }

        /// <summary>
        /// Writes one generated file; basicFolder is relative to m_directory and must end with a
        /// backslash, because the parts are joined by plain concatenation.
        /// </summary>
        private void SaveFile(string basicFolder, string fileName, string textValue)
        {
            // The whole generated text goes to the debug log before it is written.
            log.DebugFormat("==========={0}===============\r\n{1}", fileName, textValue);

            basicFolder = m_directory + basicFolder;
            string filePath = basicFolder + fileName;
            if (!Directory.Exists(basicFolder))
            {
                Directory.CreateDirectory(basicFolder);
            }
            // An existing file is overwritten rather than appended to, and the text is saved as
            // UTF-8 without a byte order mark.
            using (StreamWriter writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                writer.Write(textValue);
            }
        }
    }
    #endregion
}
