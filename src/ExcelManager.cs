/*
 * Turns a folder of Excel workbooks into binary resource files. LoadFileInfos fills a map from
 * each workbook file to its sheets. ParseFileInfo then reads each workbook through NPOI into
 * ExcelSheetInfo objects, each holding a typed DataTable built from a five-row header.
 * CreateResFile, CreateResChunkFile or CreateSingleChunkByAllRes serialize those tables, or MySQL
 * tables of the same name, as length-prefixed records with byte-reversed integers (big-endian on
 * little-endian hosts). The steps depend on each other in that order, since each reads the map the
 * previous one filled. Table versions live in one dictionary that CheckVersion loads from a
 * version table and the create methods read, with a timestamp-derived number as the fallback.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using log4net;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using XSot.Common.Utils;

namespace ResourceTools
{
    /// <summary>
    /// Shared through GetMe, but the constructor is public: a separately built instance has its own
    /// file map and versions, while CheckVersion still writes into the GetMe instance's dictionary.
    /// </summary>
    public class ExcelManager
    {

        private static ExcelManager m_instance;
        private ILog log = LogManager.GetLogger(typeof(ExcelManager));
        /// <summary>
        /// Splits a lowercased sized type such as "varchar(64)" into the name "varchar" and the
        /// size 64. A type without a parenthesized size does not match, its size group is empty and
        /// int.Parse throws, which ParseWorkbook catches, ending that workbook's parse.
        /// </summary>
        private Regex m_fieldTypeRegex = new Regex("^(\\w+)\\((\\d+)\\)$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Creates the shared instance on the first call, without any locking, and returns the same
        /// object afterwards.
        /// </summary>
        public static ExcelManager GetMe()
        {
            if (m_instance == null)
            {
                m_instance = new ExcelManager();
            }

            return m_instance;
        }
        public ExcelManager()
        {
            // Reads the basic config once. When no sheet filters are set, it stores the two
            // default filters and saves the config, so later runs read them from there.
            m_basicConfig = ConfigManager.GetMe().GetConfig(ConfigType.Basic) as BasicConfig;
            if (m_basicConfig.FilterSheets == null || m_basicConfig.FilterSheets.Count == 0) {
                m_basicConfig.FilterSheets =new List<string> { "changelog", "说明" };
                m_basicConfig.Save();
            }
        }

        /// <summary>
        /// The position in this array is the type id written to a .res column header: int 0, long
        /// 1, double 2, string 3. The row writers test the same order to choose 4 bytes, 8 bytes or
        /// a length-prefixed string.
        /// </summary>
        private static Type[] BasicTypes = new Type[] { typeof(int), typeof(long), typeof(double), typeof(string) };
        /// <summary>
        /// 表版本库
        /// </summary>
		private Dictionary<string, int> m_versions = new Dictionary<string, int>();

        private BasicConfig m_basicConfig;
        private List<ExcelSheetInfo> m_sheetInfos = new List<ExcelSheetInfo>();
        /// <summary>
        /// Maps each workbook found by LoadFileInfos to its parsed sheets; a list stays empty until
        /// ParseFileInfo fills it. Keys are compared as FileInfo references, so lookups need the
        /// instances returned by GetAllFileInfos.
        /// </summary>
        private Dictionary<FileInfo, List<ExcelSheetInfo>> m_hashMap = new Dictionary<FileInfo, List<ExcelSheetInfo>>();


        /// <summary>
        /// Returns a new list, so a caller can keep it while the map changes.
        /// </summary>
        public List<FileInfo> GetAllFileInfos()
        {
            return m_hashMap.Keys.ToList();
        }

        public List<ExcelSheetInfo> GetSheetInfos(FileInfo file)
        {
            var result = new List<ExcelSheetInfo>();

            // A null file returns every parsed sheet of every workbook in map order. An unknown
            // file or an empty map yields an empty list, never null.
            if (file == null && m_hashMap.Count > 0)
            {
                result.AddRange(m_hashMap.SelectMany(v => v.Value));
            }
            else if (file != null && m_hashMap.ContainsKey(file))
            {
                result.AddRange(m_hashMap[file]);
            }

            return result;
        }
		/// <summary>
		/// Returns the live dictionary, not a copy; CheckVersion adds to it through this call.
		/// </summary>
		public Dictionary<string, int> GetVersions() {
			return m_versions;
		}
        public void LoadFileInfos()
        {
            // Rescans the top level of the configured folder and syncs the map with it. Entries
            // for files still present are kept, so their parsed sheets survive the rescan.
            var dInfo = new DirectoryInfo(m_basicConfig.Folder);
            if (dInfo != null)
            {
                // The extension test is a substring match, so .xls, .xlsx and .xlsm all pass.
                // Names starting with "~$" are the owner files Excel creates beside an open
                // workbook, and they are skipped.
                var fileInfos = dInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly).Where(v => (v.Extension.Contains("xls") || v.Extension.Contains("xlsx")) && !v.Name.StartsWith("~$")).ToList();
                if (fileInfos.Count > 0)
                {
                    if (m_hashMap.Count > 0)
                    {
                        // FileInfo uses reference equality, so the files are matched by their full
                        // path: a cached file keeps its key and its parsed sheets.
                        m_hashMap.Keys.Where(v => !fileInfos.Exists(n => n.FullName == v.FullName)).ToList().ForEach(v => m_hashMap.Remove(v));

                        // New files get an empty sheet list, which ParseFileInfo fills later.
                        fileInfos.Where(v => !m_hashMap.Keys.Any(n => n.FullName == v.FullName)).ToList().ForEach(v => m_hashMap.Add(v, new List<ExcelSheetInfo>()));
                    }
                    else
                    {
                        fileInfos.ForEach(v => m_hashMap.Add(v, new List<ExcelSheetInfo>()));
                    }

                    // The count logged is the map size after syncing, not the number of new files.
                    log.InfoFormat("查找到 {0} 个文件。", m_hashMap.Count);
                }
                else
                {
                    // A folder with no workbooks drops every cached workbook together with its
                    // sheets.
                    if (m_hashMap.Count > 0)
                    {
                        m_hashMap.Clear();
                    }

                    log.InfoFormat("没有查到文件。");
                }
            }
        }
        public void ParseFileInfo(FileInfo info)
        {
            // Returns at once while no workbooks are known, even for a null argument.
            if (m_hashMap.Count == 0)
            {
                log.Info("没有要解析的文件。");
                return;
            }

			// A null argument parses every known workbook by calling this method once per key. A
			// non-null file that is not in the map is ignored without any log entry.
			if(info == null) {
				foreach(var item in m_hashMap.Keys) {
					ParseFileInfo(item);
				}
			} else if(m_hashMap.ContainsKey(info)) {
				// The old sheets are cleared first, so a workbook that now fails to parse ends
				// with an empty list instead of stale data.
				m_hashMap[info].Clear();

				var sheetInfos = ParseWorkbook(info);
				if(sheetInfos.Count > 0) {
					m_hashMap[info].AddRange(sheetInfos);
				} else {
					log.WarnFormat("【{0}】未解析到相关数据。", info.Name);
				}
			}
        }

        private List<ExcelSheetInfo> ParseWorkbook(FileInfo fileInfo)
        {
            // Builds the sheet list for one workbook. A thrown exception stops the loop at the
            // failing sheet; the method logs the file name and message and returns the sheets
            // collected up to that point.
            var sheetInfoList = new List<ExcelSheetInfo>();
            try
            {
                log.InfoFormat("开始解析【{0}】文件。", fileInfo.Name);

                // FileShare.ReadWrite lets the read succeed while another program holds the
                // workbook open for writing. WorkbookFactory chooses the .xls or .xlsx reader from
                // the stream content.
                using (var stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var work = WorkbookFactory.Create(stream);

                    for (int i = 0; i < work.NumberOfSheets; i++)
                    {
                        var sheet = work.GetSheetAt(i);
                    
                        // A sheet is skipped when its trimmed, lowercased name contains any filter
                        // entry, e.g. "ChangeLog 2" becomes "changelog 2" and matches "changelog".
                        // The entries themselves are used as given.
                        if (m_basicConfig.FilterSheets.Exists(v => !(sheet.SheetName.Trim().ToLower().IndexOf(v) == -1)))
                            continue;

                        // Only the first sheet with a given name is kept; later ones are logged
                        // and skipped.
                        var sheetInfo = sheetInfoList.Where(v => v.Name == sheet.SheetName).SingleOrDefault();
                        if (sheetInfo != null)
                        {
                            log.WarnFormat("忽略【{0}】的【{1}】表，因为存在相同的表。", fileInfo.Name, sheet.SheetName);
                            continue;
                        }
                        sheetInfo = ParseExcelSheetInfo(sheet);
                        if (sheetInfo != null)
                        {
                            // The owning file is stored on the sheet, because the create methods
                            // use its name in their disorder log.
                            sheetInfo.FileInfo = fileInfo;
                            sheetInfoList.Add(sheetInfo);
                        }
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                log.FatalFormat("打开【{0}】文件失败。", fileInfo.Name);
                log.Error(ex.Message);
            }
            catch (Exception ex)
            {
                log.FatalFormat("打开【{0}】文件失败。", fileInfo.Name);
                log.ErrorFormat("{0}: {1}", ex.GetType().Name, ex.Message);
            }

            return sheetInfoList;
        }
        /// <summary>
        /// Reads a sheet whose first five rows are a header. Row 1 marks the key column with 1, row
        /// 2 holds column names, row 3 column types, row 4 the sheet explanation in A and a
        /// disorder marker in B, and row 5 column explanations. Data starts at row 6. Returns null
        /// for sheets with fewer than five physical rows, with no key column or with more than one.
        /// </summary>
        private ExcelSheetInfo ParseExcelSheetInfo(ISheet sheet)
        {
            if (sheet.PhysicalNumberOfRows > 4)
            {
                var info = new ExcelSheetInfo { Name = sheet.SheetName };
                var dataTable = new DataTable(sheet.SheetName);

                var rowOne = sheet.GetRow(0);
                var rowTwo = sheet.GetRow(1);

                var rowThree = sheet.GetRow(2);
                if (rowThree == null)
                {
                    // A missing type row is created empty, so every column falls through to the
                    // int branch below.
                    rowThree = sheet.CreateRow(2);
                }
                // Empty explanation rows are created empty as well, so the explanations fall back
                // to the sheet and column names.
                var rowFour = sheet.GetRow(3) ?? sheet.CreateRow(3);
                var rowFive = sheet.GetRow(4) ?? sheet.CreateRow(4);

                // CREATE_NULL_AS_BLANK returns a blank cell instead of null, so the type checks
                // that follow need no null test.
                var cellExplain = rowFour.GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                var cellDisorder = rowFour.GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                if (cellExplain.CellType != CellType.String || string.IsNullOrEmpty(cellExplain.StringCellValue.Trim()))
                {
                    info.Explain = info.Name;
                }
                else
                {
                    info.Explain = cellExplain.StringCellValue.Trim();
                }

                // Column B of row 4 beginning with the marker text turns on per-sheet disorder.
                // The create methods then apply it even when the global disorder setting is off.
                if (cellDisorder.CellType == CellType.String && cellDisorder.StringCellValue.StartsWith("乱序"))
                {
                    info.IsDisorder = true;
                }

                // The loop runs up to the last cell of the name row. A column with an empty name
                // cell is skipped, together with its key, type and explanation cells.
                for (short i = 0; i < rowTwo.LastCellNum; i++)
                {
                    var cellKey = rowOne.GetCell(i);
                    var cellName = rowTwo.GetCell(i);
                    var cellType = rowThree.GetCell(i);
                    var cellExp = rowFive.GetCell(i);

                    // A numeric name cell makes NPOI throw on StringCellValue. The exception ends
                    // the workbook's parse in ParseWorkbook's catch.
                    if (cellName == null || cellName.CellType == CellType.Blank || string.IsNullOrEmpty(cellName.StringCellValue)) continue;

                    // A name such as "hp>x" gives the column "hp" and the suffix ">x"; the suffix
                    // is appended to the column caption further down.
                    var columnName = GetColumnName(cellName.StringCellValue.Trim());
                    var parseMethod = GetColumnParseMethod(cellName.StringCellValue.Trim());
                    var columnType = string.Empty;
                    if (cellType != null)
                    {
                        // The type text is lowercased, so "VARCHAR(32)" and "varchar(32)" take the
                        // same branch.
                        columnType = cellType.StringCellValue.ToLower();
                    }

                    var column = new DataColumn(columnName);
                    // varchar and nvarchar types with a size become string columns recorded with
                    // that size. A type containing "text" becomes a string with size 0, and long
                    // or bigint become a long. Every other value, an empty one included, becomes
                    // an int recorded as "int".
                    if (columnType.StartsWith("varchar") || columnType.StartsWith("nvarchar"))
                    {
                        var matcher = m_fieldTypeRegex.Match(columnType);

                        column.DataType = typeof(string);
                        column.DefaultValue = string.Empty;

                        // The recorded name is the regex's first group, e.g. "nvarchar" for
                        // "nvarchar(20)", and the size is its number.
                        info.AddDataFieldType(columnName, matcher.Groups[1].Value, int.Parse(matcher.Groups[2].Value));
                    }
                    else if (columnType.IndexOf("text") != -1)
                    {
                        column.DataType = typeof(string);
                        column.DefaultValue = string.Empty;

                        info.AddDataFieldType(columnName, columnType, 0);
                    }
                    else if (columnType.StartsWith("long"))
                    {
                        column.DataType = typeof(long);
                        column.DefaultValue = (long)0;

                        info.AddDataFieldType(columnName, columnType, 0);
                    }
                    else if (columnType.StartsWith("bigint"))
                    {
                        column.DataType = typeof(long);
                        column.DefaultValue = (long)0;

                        info.AddDataFieldType(columnName, columnType, 0);
                    }
                    else
                    {
                        column.DataType = typeof(int);
                        column.DefaultValue = 0;

                        info.AddDataFieldType(columnName, "int", 0);
                    }

                    // The column is added before the key step, which looks it up by name in the
                    // table.
                    dataTable.Columns.Add(column);
                    if (cellExp != null && cellExp.CellType == CellType.String)
                    {
                        // Line breaks are removed from the explanation. A non-text explanation
                        // cell leaves the caption empty and uses the column name as the field
                        // explanation.
                        column.Caption = cellExp.StringCellValue.Trim().Replace("\r\n", string.Empty);
                        info.DataFieldType[columnName].Explain = cellExp.StringCellValue.Trim().Replace("\r\n", string.Empty);
                    }
                    else
                    {
                        info.DataFieldType[columnName].Explain = columnName;
                    }
                    // The caption ends up as the explanation followed by the parse suffix, e.g.
                    // "Hit points>x", or just the suffix.
                    column.Caption += parseMethod;

                    // A text cell starting with "1" counts as a key marker, so both "1" and "10"
                    // qualify. A numeric cell counts when Convert.ToInt32 rounds it to 1, e.g.
                    // 1.2, while 1.5 rounds to 2 and does not.
                    if (cellKey != null && (cellKey.CellType == CellType.String || cellKey.CellType == CellType.Numeric))
                    {
                        var isPK = false;
                        if (cellKey.CellType == CellType.String && cellKey.StringCellValue.Trim().StartsWith("1"))
                        {
                            isPK = true;
                        }
                        else if (cellKey.CellType == CellType.Numeric && Convert.ToInt32(cellKey.NumericCellValue) == 1)
                        {
                            isPK = true;
                        }

                        if (isPK)
                        {
                            // A second key column discards the whole sheet rather than building a
                            // compound key.
                            if (dataTable.PrimaryKey.Length > 0)
                            {
                                log.FatalFormat("【{0}】表存在至少2个主键，请确保该表只有1个主键。", sheet.SheetName);
                                return null;
                            }

                            dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns[columnName] };
                                // The 128 cap changes only the recorded field type; the DataTable
                                // column itself has no length limit.
                                if (info.DataFieldType[columnName].Name.StartsWith("varchar") && info.DataFieldType[columnName].Size > 128)
                                {
                                    info.DataFieldType[columnName].Size = 128;
                                    log.WarnFormat("【{0}】表主键【{1}】长度过长，系统自动设置为128。", sheet.SheetName, columnName);
                                }
                        }
                    }
                }

                if (dataTable.PrimaryKey.Length == 0)
                {
                    log.WarnFormat("【{0}】表没有主键，放弃加载。", sheet.SheetName);
                    return null;
                }

                // Rows are loaded only when the config asks for data; otherwise the sheet keeps a
                // table with its schema and no rows.
                if (dataTable.Columns.Count > 0 && m_basicConfig.IsLoadData)
                {
                    var cellCount = rowTwo.LastCellNum;
                    // Index 5 is the sixth row, the first after the header. A missing row is
                    // logged with its one-based number and skipped.
                    for (int i = 5; i <= sheet.LastRowNum; i++)
                    {
                        var safeRow = sheet.GetRow(i);
                        if (safeRow == null)
                        {
                            log.WarnFormat("忽略【{0}】表第{1}行数据，因为是空行。", sheet.SheetName, i + 1);
                            continue;
                        }

                        var itemRow = dataTable.NewRow();
                        // Data cells are read by position under the name row. Blank cells come
                        // back as blanks and fall to the column default through GetCellValue.
                        for (int j = 0; j < cellCount; j++)
                        {
                            var cellName = rowTwo.GetCell(j);
                            var cellData = safeRow.GetCell(j, MissingCellPolicy.CREATE_NULL_AS_BLANK);

                            if (cellName == null || cellName.CellType == CellType.Blank || string.IsNullOrEmpty(cellName.StringCellValue)) continue;

                            var columnName = GetColumnName(cellName.StringCellValue.Trim());
                            itemRow[columnName] = GetCellValue(cellData, dataTable.Columns[columnName].DataType, dataTable.Columns[columnName].DefaultValue);
                            
                        }
                        try
                        {
                            // Rows.Add enforces the primary key. For example, a second row with id
                            // 7 throws a constraint error, is logged and is dropped, and loading
                            // goes on with the next row.
                            dataTable.Rows.Add(itemRow);
                        }
                        catch (Exception ex) {
                            log.FatalFormat("【{0}】表第{1}行数据有误。", sheet.SheetName, i+1);
                            log.Error(ex.Message);
                        }
                    }
                }

                // The table is attached only after every header check has passed.
                info.DataTable = dataTable;
				return info;
            }

            return null;
        }
        private object GetCellValue(ICell cell, Type type, object defVal)
        {
            // Converts one cell to its column's CLR type; error and blank cells yield the column
            // default. Row numbers in the logs are NPOI's zero-based RowNum, while the column
            // number is one-based.
            if (cell.CellType == CellType.Error || cell.CellType == CellType.Blank) return defVal;
            var cellIndex = cell.ColumnIndex + 1;

            if (type == typeof(string))
            {
                var valToString = string.Empty;
                if (cell.CellType == CellType.Numeric)
                {
                    // Switching the cell to string type yields the number as text. It also changes
                    // the cell type in the in-memory workbook.
                    cell.SetCellType(CellType.String);
                    valToString = cell.StringCellValue;
                }
                else if (cell.CellType == CellType.String)
                {
                    valToString = cell.StringCellValue;
                }
                else if (cell.CellType == CellType.Formula)
                {
                    // Formulas are not evaluated; the result cached in the file from its last
                    // calculation is used.
                    if (cell.CachedFormulaResultType == CellType.Numeric)
                    {
                        valToString = cell.NumericCellValue.ToString();
                    }
                    else if (cell.CachedFormulaResultType == CellType.String)
                    {
                        valToString = cell.StringCellValue;
                    }
                    else
                    {
                        // An unreadable formula result leaves the string column empty.
                        log.WarnFormat("{0}表{1}行{2}列不支持除数字、文本格式以外的类型(无法识别公式)，默认取值为空。", cell.Sheet.SheetName, cell.Row.RowNum, cellIndex);
                    }
                }
                else
                {
                    log.WarnFormat("{0}表{1}行{2}列不支持除数字、文本格式以外的类型，默认取值为空。", cell.Sheet.SheetName, cell.Row.RowNum, cellIndex);
                }

                return valToString;
            }
            else if (type == typeof(int) || type == typeof(long))
            {
                // Text is parsed as a double with the current culture, so "12.6" gives 13, and
                // unparsable text leaves 0. Math.Round here uses banker's rounding, so 2.5 becomes
                // 2 and 3.5 becomes 4.
                var valToNumeric = (long)0;

                if (cell.CellType == CellType.String)
                {
                    double dVal = 0;
                    if (double.TryParse(cell.StringCellValue, out dVal))
                    {
                        valToNumeric = (long)Math.Round(dVal, 0);
                    }
                }
                else if (cell.CellType == CellType.Numeric)
                {
                    valToNumeric = (long)Math.Round(cell.NumericCellValue, 0);
                }
                else if (cell.CellType == CellType.Formula)
                {
                    if (cell.CachedFormulaResultType == CellType.Numeric)
                    {
                        valToNumeric = (long)Math.Round(cell.NumericCellValue, 0);
                    }
                    else if (cell.CachedFormulaResultType == CellType.String)
                    {
                        double dVal = 0;
                        if (double.TryParse(cell.StringCellValue, out dVal))
                        {
                            valToNumeric = (long)Math.Round(dVal, 0);
                        }
                    }
                    else
                    {
                        log.WarnFormat("{0}表{1}行{2}列不支持除数字、文本格式以外的类型(无法识别公式)，默认取值为空。", cell.Sheet.SheetName, cell.Row.RowNum, cellIndex);
                    }
                }
                else
                {
                    log.WarnFormat("{0}表{1}行{2}列不支持除数字、文本格式以外的类型，默认取值为0。", cell.Sheet.SheetName, cell.Row.RowNum, cellIndex);
                    valToNumeric = (long)0;
                }

                // The value is narrowed to int for int columns so it matches the column's type.
                if (type == typeof(int)) return (int)valToNumeric;
                return valToNumeric;
            }

            // Only reached for column types other than string, int and long, which the sheet
            // parser does not create.
            log.ErrorFormat("{0}表{1}行{2}未找到合适的类型，默认取值为数字类型0。", cell.Sheet.SheetName, cell.Row.RowNum, cellIndex);

            return 0;
        }

        private static string EscapeIdentifier(string name)
        {
            // Doubles backticks so a name fits inside a backtick-quoted MySQL identifier, e.g. a`b
            // becomes a``b; null passes through unchanged.
            return name == null ? name : name.Replace("`", "``");
        }

        public void CheckVersion(MySqlHelper helper, DatabaseInfo info)
        {
            // Makes sure the version table exists and, while the shared version dictionary is
            // empty, fills it from the table's name and int columns. A null helper is replaced by
            // a new connection from info; if that also fails, the method does nothing.
            if (helper == null)
            {
                helper = MySqlHelper.Create(info);
                if (helper == null) return;
            }

            // A positive affected-row count is read as "the table was just created". There are
            // then no versions to load, so the method returns.
            if (helper.ExecuteNonQuery(string.Format("CREATE TABLE IF NOT EXISTS `{0}`(`{1}` varchar(100), `{2}` int, `{3}` varchar(500), PRIMARY KEY(`{1}`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;", EscapeIdentifier(info.VersionInfo.TableName), EscapeIdentifier(info.VersionInfo.TableField), EscapeIdentifier(info.VersionInfo.IntValueField), EscapeIdentifier(info.VersionInfo.DescField))) > 0)
            {
                log.WarnFormat("版本表不存在，创建【{0}({1},{2},{3})】表。", info.VersionInfo.TableName, info.VersionInfo.TableField, info.VersionInfo.IntValueField, info.VersionInfo.DescField);
                return;
            }

            // Loads into the GetMe instance's dictionary, and only while it is empty. Later calls
            // skip the query, so version changes in the database are not seen until the dictionary
            // is cleared.
            var dict = ExcelManager.GetMe().GetVersions();
            if (dict.Count == 0)
            {

                var dataTable = helper.ExecuteDataTable(string.Format("SELECT * FROM `{0}`", EscapeIdentifier(info.VersionInfo.TableName)));

                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // The name column is the table's primary key, so names are unique and Add
                        // meets no duplicates. The cast needs the int column to come back as
                        // Int32.
                        dict.Add(row[info.VersionInfo.TableField].ToString(), (int)row[info.VersionInfo.IntValueField]);
                    }
                }

                if (dict.Count == 0)
                {
                    log.Warn("表版本库数据为空。");
                }
            }
        }

        public bool CreateResFile(ExcelSheetInfo info, DatabaseInfo dbInfo)
        {
            // Writes one table to ResFolder plus its name plus ".res" and returns false on any
            // failure. The file holds the column count, then a type id, name length and UTF-8 name
            // for each column, then the version, the row count and each row's values in column
            // order. Each int and length takes four bytes in reversed BitConverter order.
            try
            {
                DataTable dataTable;
                MySqlHelper helper;

                if (m_basicConfig.IsDatabase)
                {
                    helper = MySqlHelper.Create(dbInfo);
                    if (helper == null)
                    {
                        log.FatalFormat("【{0}】表生成失败，数据库连接资源生成失败。", info.Name);
                        return false;
                    }

                    // With the database option on, rows come from the MySQL table that has the
                    // sheet's name, and the sheet's own parsed rows are not used.
                    dataTable = helper.ExecuteDataTable(string.Format("SELECT * FROM `{0}`", EscapeIdentifier(info.Name)));
                }
                else
                {
                    // When global disorder or the sheet's own flag is on, a copy is reordered, so
                    // the cached sheet keeps its order.
                    dataTable = m_basicConfig.IsDisorder || info.IsDisorder ? info.DataTable.Copy() : info.DataTable;
                }


                log.Debug("ExcelManager.CreateResFile");
                var _config = (ConfigManager.GetMe().GetConfig(ConfigType.Basic) as BasicConfig);
                string ResFolder = _config.ResFolder;
                if (string.IsNullOrEmpty(ResFolder))
                {
                    // An empty folder setting falls back to a ResData folder under the
                    // application's base directory.
                    ResFolder = string.Format("{0}ResData\\", AppDomain.CurrentDomain.BaseDirectory);
                }
                if (!Directory.Exists(ResFolder))
                {
                    Directory.CreateDirectory(ResFolder);
                }

                //创建Version表
                if (m_basicConfig.IsDatabase)
                {
                    CheckVersion(null, dbInfo);
                }

                // Timestamp fallback packs month, day, hour and minute into decimal digits, e.g.
                // March 15 at 14:30 gives 300000000 + 15000000 + 140000 + 3000 = 315143000. The
                // largest value, for December 31 at 23:59, is 1231235900 and still fits in an int.
                int intValue = DateTime.Now.Month * 100000000 + DateTime.Now.Day * 1000000 + DateTime.Now.Hour * 10000 + DateTime.Now.Minute * 100;
                // A version loaded by CheckVersion takes precedence over the timestamp.
                if (m_versions.ContainsKey(info.Name))
                {
                    intValue = m_versions[info.Name];
                }
                else
                {
                    log.WarnFormat("【{0}】表生成无版本号，系统自动生成：{1}", info.Name, intValue);
                }
                log.DebugFormat("intValue={0}", intValue);


                List<string> valList = new List<string>();
                // String values in columns listed for this table in ResUnderlineMap are cut at
                // their first underscore when written.
                if (_config.ResUnderlineMap.ContainsKey(info.Name))
                    valList = _config.ResUnderlineMap[info.Name];
                MemoryStream memStream = new MemoryStream();
                if (m_basicConfig.IsDatabase)
                {
                    log.InfoFormat("从数据库读取数据{0}表数据，版本号：{1}，字段数量：{2}，数据条数：{3}条。", info.Name, intValue, dataTable.Columns.Count, dataTable.Rows.Count);
                }
                else
                {
                    log.InfoFormat("开始生成{0}资源文件，版本号：{1}，字段数量：{2}，数据条数：{3}条。", info.Name, intValue, dataTable.Columns.Count, dataTable.Rows.Count);
                }

                // The chosen version is stored on the sheet info, which keeps the last version
                // generated for it.
                info.Version = intValue;

                if (m_basicConfig.IsDisorder || info.IsDisorder)
                {
                    if (info.IsDisorder)
                    {
                        log.InfoFormat("【{0}】中【{1}】表进行强制乱序生成。", info.FileInfo.Name, info.Name);
                    }
                    // Disorder runs before the header is written, so the column header and the row
                    // values follow the same shuffled order.
                    DisorderDataTable(dataTable, intValue);
                }

                // Little-endian BitConverter bytes are reversed, e.g. a count of 3 is written as
                // 00 00 00 03.
                memStream.Write(BitConverter.GetBytes(dataTable.Columns.Count).Reverse().ToArray(), 0, 4);
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    var col = dataTable.Columns[i];
                    // Columns of any other CLR type keep the id -1 in the header.
                    int typeId = -1;
                    if (col.DataType == BasicTypes[0])
                    {
                        typeId = 0;
                    }
                    else if (col.DataType == BasicTypes[1])
                    {
                        typeId = 1;
                    }
                    else if (col.DataType == BasicTypes[2])
                    {
                        typeId = 2;
                    }
                    else if (col.DataType == BasicTypes[3])
                    {
                        typeId = 3;
                    }

                    memStream.Write(BitConverter.GetBytes(typeId).Reverse().ToArray(), 0, 4);
                    byte[] byteName = Encoding.UTF8.GetBytes(col.ColumnName);
                    byte[] byteNameCount = BitConverter.GetBytes(byteName.Length).Reverse().ToArray();
                    memStream.Write(byteNameCount, 0, 4);
                    memStream.Write(byteName, 0, byteName.Length);
                }

                // The version and row count come after all column descriptions and before the
                // first row.
                memStream.Write(BitConverter.GetBytes(intValue).Reverse().ToArray(), 0, 4);
                memStream.Write(BitConverter.GetBytes(dataTable.Rows.Count).Reverse().ToArray(), 0, 4);
                foreach (DataRow row in dataTable.Rows)
                {
                    for (int i = 0; i < row.Table.Columns.Count; i++)
                    {
                        DataColumn col = row.Table.Columns[i];
                        if (col.DataType == BasicTypes[0])
                        {
                            byte[] content = BitConverter.GetBytes((int)row[i]).Reverse().ToArray();
                            memStream.Write(content, 0, 4);
                        }
                        else if (col.DataType == BasicTypes[1])
                        {
                            byte[] content = BitConverter.GetBytes((long)row[i]).Reverse().ToArray();
                            memStream.Write(content, 0, 8);
                        }
                        else if (col.DataType == BasicTypes[2])
                        {
                            byte[] content = BitConverter.GetBytes((double)row[i]).Reverse().ToArray();
                            memStream.Write(content, 0, 8);
                        }
                        else if (col.DataType == BasicTypes[3])
                        {

                            var content = row[i].ToString();
                            // For a listed column, "sword_01" is written as "sword", and a value
                            // without an underscore stays whole.
                            if (valList.Count > 0)
                            {
                                if (valList.Exists(v => v.Equals(col.ColumnName, StringComparison.CurrentCultureIgnoreCase)))
                                {
                                    content = content.Split('_')[0];
                                }
                            }

                            // An empty string, including a null database value whose DBNull text
                            // is empty, is written as four zero bytes: length 0 and no payload.
                            if (!string.IsNullOrEmpty(content))
                            {
                                byte[] byteVal = Encoding.UTF8.GetBytes(content);
                                byte[] byteValCount = BitConverter.GetBytes(byteVal.Length).Reverse().ToArray();
                                memStream.Write(byteValCount, 0, 4);
                                memStream.Write(byteVal, 0, byteVal.Length);
                            }
                            else
                            {
                                memStream.Write(new byte[4], 0, 4);
                            }
                        }
                        else
                        {
                            log.ErrorFormat("未知类型字段：{0}", col.ColumnName);
                        }
                    }
                }

                // FileMode.Create replaces any existing file with the same name.
                using (FileStream fileStream = new FileStream(ResFolder + info.Name + ".res", FileMode.Create))
                {
                    byte[] bytes = memStream.ToArray();
                    fileStream.Write(bytes, 0, bytes.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.FatalFormat("生成资源文件【{0}】失败！", info.Name);
                log.Error(ex.Message);
                return false;
            }
        }

        //合并所有的.res文件
        public bool CreateSingleChunkByAllRes(bool compress)
        {
            // Concatenates the existing .res files named in the SheetsList whitelist into
            // configGmData.mres, optionally deflate-compressed. Each entry is the file-name
            // length, the file name with its .res extension, the data length and the unchanged
            // .res bytes. Returns false when the folder has no .res files or when anything throws.
            try
            {
                var _config = (ConfigManager.GetMe().GetConfig(ConfigType.Basic) as BasicConfig);
                string ResFolder = _config.ResFolder;
                if (string.IsNullOrEmpty(ResFolder))
                {
                    ResFolder = string.Format("{0}ResData\\", AppDomain.CurrentDomain.BaseDirectory);
                }

                var resPaths = Directory.GetFiles(ResFolder, "*.res");
                if (resPaths.Length == 0)
                {
                    return false;
                }

                // Names are removed from the set as their files are found, so the set ends up
                // listing whitelisted tables that have no .res file. A null SheetsList makes the
                // HashSet constructor throw, which the catch turns into false.
                HashSet<string> whiteList = new HashSet<string>( _config.SheetsList);//使用白名单，只要白名单里的文件

                MemoryStream memoryStream = new MemoryStream();
                foreach (var path in resPaths)
                {
                    string fileName = Path.GetFileName(path);
                    string tableName = Path.GetFileNameWithoutExtension(fileName);
                    if (!whiteList.Contains(tableName))
                    {
                        log.InfoFormat("{0}不在前端表名单中，不参与合并", tableName);
                        continue;
                    }
                    whiteList.Remove(tableName);

                    // The whole file is read with a single Read call into a buffer of its length.
                    var fileStream = new FileStream(path, FileMode.Open);
                    var length = (int)(fileStream.Length);
                    var data = new byte[length];
                    fileStream.Read(data, 0, length);
                    fileStream.Close();
                    log.InfoFormat("开始读入res文件【{0}】,数据长度【{1}】", fileName, length);
                    //写入数据
                    {
                        //写入表名
                        byte[] bytes = Encoding.UTF8.GetBytes(fileName);
                        byte[] length_bytes = BitConverter.GetBytes(bytes.Length).Reverse().ToArray();
                        memoryStream.Write(length_bytes, 0, 4);
                        memoryStream.Write(bytes, 0, bytes.Length);

                        //写入表数据长度和数据
                        byte[] data_bytes = BitConverter.GetBytes(data.Length).Reverse().ToArray();
                        memoryStream.Write(data_bytes, 0, 4);
                        memoryStream.Write(data, 0, data.Length);
                    }
                }

                // Both merge methods write this same path, so the file from whichever runs last
                // remains.
                using (FileStream fileStream = new FileStream(ResFolder + "configGmData" + ".mres", FileMode.Create))
                {
                    if (compress)//是否压缩
                    {
                        log.InfoFormat("开始压缩...");
                        // SharpZipLib's DeflaterOutputStream writes zlib-wrapped deflate data, and
                        // closing it also closes the file stream beneath it.
                        var outStream = new DeflaterOutputStream(fileStream);
                        byte[] outData = memoryStream.ToArray();
                        outStream.Write(outData, 0, outData.Length);
                        outStream.Flush();
                        outStream.Close();
                    }
                    else
                    {
                        byte[] outData = memoryStream.ToArray();
                        fileStream.Write(outData, 0, outData.Length);
                    }

                    // Missing whitelist entries are only logged; the method still returns true.
                    if (whiteList.Count > 0)
                    {
                        log.Error("=========以下白名单中出现的前端表没找到res文件!=========");
                        foreach (var item in whiteList)
                            log.Info(item);
                    }

                }

            }
            catch(Exception ex)
            {
                log.Error(ex.Message);
                return false;
            }
            return true;
        }

        //合并指定的.res文件
        public int CreateResChunkFile(List<ExcelSheetInfo> infoList, DatabaseInfo dbInfo)
        {

            // Builds configGmData.mres from the given sheets in list order and returns how many
            // tables went in. Each entry is the name length, the UTF-8 table name without
            // extension, the data length and the data. The data holds the version, the row count
            // and the rows, without the column header that a .res file starts with. The first
            // failing table stops the run, which returns the count so far without writing the
            // file.
            int iRes = 0;
            MySqlHelper helper = null;
            string ResFolder = "";
            BasicConfig _config = null;
            try
            {
                _config = (ConfigManager.GetMe().GetConfig(ConfigType.Basic) as BasicConfig);
                ResFolder = _config.ResFolder;
                if (string.IsNullOrEmpty(ResFolder))
                {
                    ResFolder = string.Format("{0}ResData\\", AppDomain.CurrentDomain.BaseDirectory);
                }
                if (!Directory.Exists(ResFolder))
                {
                    Directory.CreateDirectory(ResFolder);
                }
            }
            catch (Exception ex)
            {
                log.FatalFormat("生成资源文件失败！");
                log.Error(ex.Message);
                return iRes;
            }

            if (m_basicConfig.IsDatabase)
            {
                // One connection serves every table in the run.
                helper = MySqlHelper.Create(dbInfo);
                if (helper == null)
                {
                    log.FatalFormat("生成失败，数据库连接资源生成失败。");
                    return iRes;
                }
            }

            //所有的res数据
            MemoryStream memoryStream = new MemoryStream();

            foreach (ExcelSheetInfo info in infoList)
            {

                try
                {
                    DataTable dataTable;
                    if (m_basicConfig.IsDatabase)
                    {
                        dataTable = helper.ExecuteDataTable(string.Format("SELECT * FROM `{0}`", EscapeIdentifier(info.Name)));
                    }
                    else
                    {
                        dataTable = m_basicConfig.IsDisorder || info.IsDisorder ? info.DataTable.Copy() : info.DataTable;
                    }


                    log.Debug("ExcelManager.CreateResFile");

                    //创建Version表
                    CheckVersion(null, dbInfo);

                    // Uses the same timestamp fallback as CreateResFile, evaluated again for each
                    // table, so tables in one run can get different minutes.
                    int intValue = DateTime.Now.Month * 100000000 + DateTime.Now.Day * 1000000 + DateTime.Now.Hour * 10000 + DateTime.Now.Minute * 100;
                    if (m_versions.ContainsKey(info.Name))
                    {
                        intValue = m_versions[info.Name];
                    }
                    else
                    {
                        log.WarnFormat("【{0}】表生成无版本号，系统自动生成：{1}", info.Name, intValue);
                    }
                    log.DebugFormat("intValue={0}", intValue);


                    List<string> valList = new List<string>();
                    if (_config.ResUnderlineMap.ContainsKey(info.Name))
                        valList = _config.ResUnderlineMap[info.Name];


                    MemoryStream memStream = new MemoryStream();
                    if (m_basicConfig.IsDatabase)
                    {
                        log.InfoFormat("从数据库读取数据{0}表数据，版本号：{1}，字段数量：{2}，数据条数：{3}条。", info.Name, intValue, dataTable.Columns.Count, dataTable.Rows.Count);
                    }
                    else
                    {
                        log.InfoFormat("开始生成{0}资源文件，版本号：{1}，字段数量：{2}，数据条数：{3}条。", info.Name, intValue, dataTable.Columns.Count, dataTable.Rows.Count);
                    }

                    info.Version = intValue;

                    if (m_basicConfig.IsDisorder || info.IsDisorder)
                    {
                        if (info.IsDisorder)
                        {
                            log.InfoFormat("【{0}】中【{1}】表进行强制乱序生成。", info.FileInfo.Name, info.Name);
                        }
                        // Shuffles the copied table, so the cached sheet keeps its column order
                        // for later runs.
                        DisorderDataTable(dataTable, intValue);
                    }


                    memStream.Write(BitConverter.GetBytes(intValue).Reverse().ToArray(), 0, 4);
                    memStream.Write(BitConverter.GetBytes(dataTable.Rows.Count).Reverse().ToArray(), 0, 4);
                    foreach (DataRow row in dataTable.Rows)
                    {
                        for (int i = 0; i < row.Table.Columns.Count; i++)
                        {
                            DataColumn col = row.Table.Columns[i];
                            if (col.DataType == BasicTypes[0])
                            {
                                byte[] content = BitConverter.GetBytes((int)row[i]).Reverse().ToArray();
                                memStream.Write(content, 0, 4);
                            }
                            else if (col.DataType == BasicTypes[1])
                            {
                                byte[] content = BitConverter.GetBytes((long)row[i]).Reverse().ToArray();
                                memStream.Write(content, 0, 8);
                            }
                            else if (col.DataType == BasicTypes[2])
                            {
                                byte[] content = BitConverter.GetBytes((double)row[i]).Reverse().ToArray();
                                memStream.Write(content, 0, 8);
                            }
                            else if (col.DataType == BasicTypes[3])
                            {
                                var content = row[i].ToString();
                                if (valList.Count > 0)
                                {
                                    if (valList.Exists(v => v.Equals(col.ColumnName, StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        content = content.Split('_')[0];
                                    }
                                }
                                if (!string.IsNullOrEmpty(content))
                                {
                                    byte[] byteVal = Encoding.UTF8.GetBytes(content);
                                    byte[] byteValCount = BitConverter.GetBytes(byteVal.Length).Reverse().ToArray();
                                    memStream.Write(byteValCount, 0, 4);
                                    memStream.Write(byteVal, 0, byteVal.Length);
                                }
                                else
                                {
                                    memStream.Write(new byte[4], 0, 4);
                                }
                            }
                            else
                            {
                                log.ErrorFormat("未知类型字段：{0}", col.ColumnName);
                            }
                        }
                    }

                    // Each table is buffered on its own first, so its byte length can precede it
                    // in the merged stream.
                    byte[] data = memStream.ToArray();

                    //写入表名
                    byte[] bytes = Encoding.UTF8.GetBytes(info.Name);
                    byte[] length_bytes = BitConverter.GetBytes(bytes.Length).Reverse().ToArray();
                    memoryStream.Write(length_bytes, 0, 4);
                    memoryStream.Write(bytes, 0, bytes.Length);


                    //写入表数据长度和数据
                    byte[] data_bytes = BitConverter.GetBytes(data.Length).Reverse().ToArray();
                    memoryStream.Write(data_bytes, 0, 4);
                    memoryStream.Write(data, 0, data.Length);


                }
                catch (Exception ex)
                {
                    log.FatalFormat("生成资源文件【{0}】失败(合并res只要有一个失败就停止生成)！", info.Name);
                    log.Error(ex.Message);
                    return iRes;
                }

                iRes++;

            }

            // An empty sheet list still produces a file, which then holds no entries.
            using (FileStream fileStream = new FileStream(ResFolder + "configGmData" + ".mres", FileMode.Create))
            {
                if (m_basicConfig.IsResEncrypt)//是否加密
                {
                    byte[] outData = memoryStream.ToArray();
                    // Only the first 64 bytes, or all of a shorter output, are changed. Since +
                    // binds tighter than ^, byte i is XORed with i + 5, e.g. 0x10 at index 0
                    // becomes 0x15. Applying the same step again restores the data.
                    int MaxLen = Math.Min(64, outData.Length);
                    for(int i = 0; i < MaxLen; ++i)
                    {
                        outData[i] = Convert.ToByte(outData[i] ^ i + 5); //简单加密
                    }
                    fileStream.Write(outData, 0, outData.Length);

                }
                else
                {
                    byte[] outData = memoryStream.ToArray();
                    fileStream.Write(outData, 0, outData.Length);


                }
            }

            return iRes;
        }

        public void DisorderDataTable(DataTable table, int version)
        {
            // Reorders the table's columns by a hash of each column name. Names are keyed by their
            // hash in a sorted dictionary and given ordinals in ascending key order. Values stay
            // with their column, so only the serialized column order changes. Two names with equal
            // keys make Add throw, which the calling create method logs as a failed table.
            SortedDictionary<long, String> sortDic = new SortedDictionary<long, String>();

            switch (m_basicConfig.DisorderEncryptType)
            {
                case DisorderEncryptType.CRC32:
                    {
                        foreach (DataColumn col in table.Columns)
                        {
                            // CRC32 of the name plus the configured seed, e.g. keys 900 for id and
                            // 120 for hp give hp ordinal 0 and id ordinal 1.
                            sortDic.Add((long)EncryptUtil.GetCRC32String(col.ColumnName + m_basicConfig.DisorderSeed), col.ColumnName);
                        }
                        break;
                    }
                case DisorderEncryptType.SHA1:
                    {
                        foreach (DataColumn col in table.Columns)
                        {
                            String hash = EncryptUtil.GetSha1String(col.ColumnName + m_basicConfig.DisorderSeed, false);
                            // The hex digest string is reduced to its string hash code, which is
                            // widened to long as the key.
                            sortDic.Add(hash.GetHashCode(), col.ColumnName);
                        }
                        break;
                    }
                case DisorderEncryptType.MD5:
                    {
                        foreach (DataColumn col in table.Columns)
                        {
                            String hash = EncryptUtil.GetMD5String(col.ColumnName + m_basicConfig.DisorderSeed, false);
                            sortDic.Add(hash.GetHashCode(), col.ColumnName);
                        }
                        break;
                    }
                default:
                    {
                        foreach (DataColumn col in table.Columns)
                        {
                            // Any other type uses the version number in place of the seed, so the
                            // column order changes whenever the version does, e.g. with each
                            // timestamp-derived version.
                            sortDic.Add((long)EncryptUtil.GetCRC32String(col.ColumnName + version), col.ColumnName);
                        }
                        break;
                    }

            }
            sortDic.Reverse();

            // A SortedDictionary enumerates its values in ascending key order. Setting ordinals
            // from 0 upward in that order leaves the columns in key order.
            List<string> keys = new List<string>(sortDic.Values);
            for (int i = 0; i < keys.Count; i++)
            {
                table.Columns[keys[i]].SetOrdinal(i);
            }
        }

		/// <summary>
		/// Strips a parse suffix: everything from the first '&gt;' is cut, or from the first '~'
		/// when there is no '&gt;'. For example, "hp&gt;x" and "hp~2" both give "hp", and a plain
		/// name comes back unchanged.
		/// </summary>
		public static string GetColumnName(string orig) {
			if(orig.Contains(">")) {
				var index = orig.IndexOf('>');
				return orig.Substring(0, index);
			} else if(orig.Contains("~")) {
				var index = orig.IndexOf('~');
				return orig.Substring(0, index);
			}
			return orig;
		}
		/// <summary>
		/// Returns the suffix from the last '&gt;', or from the last '~' when there is no '&gt;',
		/// including that character; "hp&gt;x" gives "&gt;x", and a name with neither gives an
		/// empty string. It searches from the end, while GetColumnName cuts at the first mark, so
		/// "a&gt;b&gt;c" has the name "a" and the suffix "&gt;c".
		/// </summary>
		public static string GetColumnParseMethod(string orig) {
			var cIndex = orig.LastIndexOf('>');
			var uIndex = orig.LastIndexOf('~');
			if(cIndex >= 0) {
				return orig.Substring(cIndex, orig.Length - cIndex);
			} else if(uIndex >= 0) {
				return orig.Substring(uIndex, orig.Length - uIndex);
			}
			return "";
		}
    }
}
