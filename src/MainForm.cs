/*
 * Loads the workbooks found in a configured folder, lists their sheets as checkable items, and
 * pushes the checked sheets into a MySQL database (table structure and rows) or on to resource and
 * code generators. The constructor sets up log4net first, so later steps can log into the black
 * RichTextBox and a rolling file; then it prepares configuration and fills the database combo.
 * Long jobs share one pattern: a new thread starts the work with delegate BeginInvoke, then shows
 * the shared loading dialog on the UI thread through Invoke, and the completion callback closes
 * it. The selected-item index of the database combo and m_dbConfig.DbInfos are kept in the same
 * order, so one index addresses both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using XSot.Common.Log;
using log4net;
using log4net.Core;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace ResourceTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Placeholder held at index 0 of the file combo whenever files exist; the combo handler
        /// treats index 0 as "no single file" and lists the sheets of every file by passing null.
        /// </summary>
        private const string Default_ComboBoxText = "<所有文件>";

        /// <summary>
        /// Logger for this form; its messages reach every appender that InitLog attaches to the
        /// root logger.
        /// </summary>
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(MainForm));

        /// <summary>
        /// Appender that writes each event into C_TextBox_Log, coloured by level through the
        /// mappings added in InitLog.
        /// </summary>
        private RichTextBoxAppender textBoxLog = null;

        /// <summary>
        /// One loading dialog reused by every background job: ShowDialog is called on the UI thread
        /// and a completion callback calls Close, which hides a modally shown form rather than
        /// disposing it, so the same instance can be shown again.
        /// </summary>
        frmLoading m_frmLoading = new frmLoading();
        /// <summary>
        /// Filled by LoadDatabaseConfig and saved in MainForm_FormClosed and after a delete; its
        /// DbInfos list is indexed directly with the combo's SelectedIndex.
        /// </summary>
        DatabaseConfig m_dbConfig = null;

        /// <summary>
        /// Order matters: InitLog must run before Init, which already logs; ConfigManager.Init must
        /// run before LoadDatabaseConfig asks it for the database config.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            InitLog();
            InitConfig();

            Init();

            LoadDatabaseConfig();
        }

        /// <summary>
        /// Attaches two appenders to the root logger, the coloured text box and a rolling file,
        /// both with an Info threshold, so Debug events are dropped before either of them sees
        /// them.
        /// </summary>
        private void InitLog()
        {
            textBoxLog = new RichTextBoxAppender(C_TextBox_Log);
            textBoxLog.Threshold = Level.Info;
            // Pattern gives time, level right-aligned to five characters, message and newline,
            // e.g. "[14:03:07]  INFO 初始化完毕。".
            textBoxLog.Layout = new PatternLayout("[%d{HH:mm:ss}] %5p %m%n");
            textBoxLog.AddMapping(new LevelTextStyle() { TextColor = System.Drawing.Color.White, Level = log4net.Core.Level.Info });
            textBoxLog.AddMapping(new LevelTextStyle() { TextColor = System.Drawing.Color.Red, Level = log4net.Core.Level.Error });
            textBoxLog.AddMapping(new LevelTextStyle() { TextColor = System.Drawing.Color.RosyBrown, Level = log4net.Core.Level.Debug });
            textBoxLog.AddMapping(new LevelTextStyle() { TextColor = System.Drawing.Color.DarkOrange, Level = log4net.Core.Level.Warn });
            textBoxLog.AddMapping(new LevelTextStyle() { TextColor = System.Drawing.Color.Cornsilk, Level = log4net.Core.Level.Fatal, BackColor=Color.Red });
            // BasicConfigurator.Configure adds the appender to the root logger; the second call
            // for the file appender adds to it rather than replacing the text box appender, so
            // both stay active.
            BasicConfigurator.Configure(textBoxLog);
            textBoxLog.ActivateOptions();

            var fileAppender = new RollingFileAppender();
            // File path is built under the program's base directory, so the log does not depend on
            // the current working directory.
            fileAppender.File = AppDomain.CurrentDomain.BaseDirectory + @"log\log.txt";
            // 1024 * 1024 * 5 = 5,242,880 bytes per file before the appender rolls to a new one.
            fileAppender.MaxFileSize = 1024 * 1024 * 5;
            // Unlike the text box pattern this adds the thread name, the short logger name, the
            // method and the line number; %M and %L need caller location information, which
            // log4net gathers per event.
            fileAppender.Layout = new PatternLayout("[%d{HH:mm:ss}] %5p[%t] %m(%c{1}.%M:%L)%n");
            fileAppender.Threshold = Level.Info;
            fileAppender.ActivateOptions();

            BasicConfigurator.Configure(fileAppender);
        }

        /// <summary>
        /// Leaves only the view-data entry visible in the sheet context menu, and turns the log box
        /// black so the White and Cornsilk level colours stay readable.
        /// </summary>
        private void Init()
        {
            C_ContextMenuItem_ViewCreateTableText.Visible = false;
            C_ContextMenuItem_ViewInsertText.Visible = false;
            C_TextBox_Log.BackColor = Color.Black;

            log.Info("初始化完毕。");
        }

        /// <summary>
        /// Runs on the calling thread; the file scan blocks until done, while AddListFile marshals
        /// its own UI work, so this is also safe to call off the UI thread.
        /// </summary>
        private void ReloadFileInfoListTask()
        {
            ExcelManager.GetMe().LoadFileInfos();

            AddListFile();

            log.Info("文件列表加载完毕。");
        }

        /// <summary>
        /// Rebuilds the database combo from ConfigManager; a missing config is replaced by a new
        /// one that is saved at once. Setting SelectedIndex raises
        /// C_ComboBox_Database_SelectedIndexChanged, which fills the address labels and writes
        /// LastIndex back.
        /// </summary>
        private void LoadDatabaseConfig()
        {
            m_dbConfig = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);

            if (m_dbConfig == null)
            {
                m_dbConfig = new DatabaseConfig();
                m_dbConfig.Save();
            }

            C_ComboBox_Database.Items.Clear();

            //加载数据库信息
            if (m_dbConfig.DbInfos.Count > 0)
            {
                for (int i = 0; i < m_dbConfig.DbInfos.Count; i++)
                {
                    C_ComboBox_Database.Items.Add(m_dbConfig.DbInfos[i]);
                }

                // A stored index is restored only when it is in range, e.g. 3 entries with
                // LastIndex 5 leave nothing selected (SelectedIndex -1).
                if ((m_dbConfig.LastIndex >= 0) && (m_dbConfig.DbInfos.Count > m_dbConfig.LastIndex))
                {
                    C_ComboBox_Database.SelectedIndex = m_dbConfig.LastIndex;
                }
                else
                {
                    C_ComboBox_Database.SelectedIndex = -1;
                }
            }

            // Update and Delete stay disabled without a selection because the delete handler
            // indexes DbInfos with SelectedIndex and would fail on -1.
            C_Button_Database_Update.Enabled = C_ComboBox_Database.SelectedIndex > -1;
            C_Button_Database_Del.Enabled = C_ComboBox_Database.SelectedIndex > -1;

            log.Info("加载数据库配制文件。");
        }

        /// <summary>
        /// Rebuilds the file combo and empties the sheet list. With at least one file, selecting
        /// index 0 raises the combo handler, which refills the sheet list with all sheets; with no
        /// files both controls stay empty.
        /// </summary>
        private void AddListFile()
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                List<FileInfo> vFileInfos = ExcelManager.GetMe().GetAllFileInfos();

                C_ComboBox_ExcelFile.Items.Clear();
                C_CheckList_Table.Items.Clear();

                if (vFileInfos.Count > 0)
                {
                    C_ComboBox_ExcelFile.Items.Add(Default_ComboBoxText);

                    for (int i = 0; i < vFileInfos.Count; i++)
                    {
                        C_ComboBox_ExcelFile.Items.Add(vFileInfos[i]);
                    }

                    C_ComboBox_ExcelFile.SelectedIndex = 0;
                }
            });

            // Invoke blocks the calling worker thread until the UI thread has run the action, so
            // callers see the controls already refilled when this returns.
            if (this.InvokeRequired)
            {
                this.Invoke(action);
                return;
            }

            action();
        }

        /// <summary>
        /// Fills the sheet list for one file, or for every file when fileInfo is null. "&lt;全选&gt;"
        /// is always item 0 and the sheets start at index 1; the select-all handler and the context
        /// menu rely on that layout.
        /// </summary>
        private void AddCheckTable(FileInfo fileInfo)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                C_CheckList_Table.Items.Clear();
                C_CheckList_Table.Items.Add("<全选>");
                C_TextBox_FilterSheet.AutoCompleteCustomSource.Clear();
                List<ExcelSheetInfo> vSheets = ExcelManager.GetMe().GetSheetInfos(fileInfo);
                if (vSheets.Count > 0)
                {
                    // Sorts by Name with string.CompareTo, which is culture-sensitive, so the
                    // displayed order follows the current culture's string rules.
                    vSheets.Sort((ExcelSheetInfo m, ExcelSheetInfo n) => { return m.Name.CompareTo(n.Name); });

                    vSheets.ForEach((ExcelSheetInfo item) =>
                    {
                        C_TextBox_FilterSheet.AutoCompleteCustomSource.Add(item.Name);
                        // Both forms are offered for autocompletion, e.g. "q_item" adds "q_item"
                        // and "item"; Replace removes every "q_" occurrence, and a name without
                        // "q_" is simply added twice.
                        C_TextBox_FilterSheet.AutoCompleteCustomSource.Add(item.Name.Replace("q_", ""));
                        C_CheckList_Table.Items.Add(item);
                    });
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(action);
                return;
            }

            action();
        }

        private void InitConfig()
        {
            ConfigManager.GetMe().Init();
        }

        /// <summary>
        /// Forces a folder choice when none is configured; if the user cancels and the folder is
        /// still empty the program exits. Otherwise the file list is loaded, and with
        /// IsStartLoadFolder set every file is parsed in the background (null means all files).
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            BasicConfig config = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);

            if (string.IsNullOrEmpty(config.Folder))
            {
                // The sender is not read by the handler; passing the status label just satisfies
                // the event signature.
                C_MainMenu_SetExcelFold_Click(C_Status_Main_Folder, new EventArgs());
            }

            if (string.IsNullOrEmpty(config.Folder))
            {
                // The return is needed because Application.Exit only posts the shutdown and would
                // otherwise let the file loading below run.
                Application.Exit();
                return;
            }

            C_Status_Main_Folder.Text = config.Folder;

            ReloadFileInfoListTask();

            if (config.IsStartLoadFolder)
            {
                ParseFile(null);
            }
        }

        /// <summary>
        /// Opens the folder dialog at the current folder when one is set. On OK the path is stored
        /// with a trailing backslash, e.g. "D:\data" becomes "D:\data\", and saved; on cancel the
        /// status label is still refreshed with the unchanged value.
        /// </summary>
        private void C_MainMenu_SetExcelFold_Click(object sender, EventArgs e)
        {
            BasicConfig config = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);

            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择Excel数值文件的文件夹";
            dialog.ShowNewFolderButton = false;

            if (!string.IsNullOrEmpty(config.Folder))
            {
                dialog.SelectedPath = config.Folder;
            }

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                config.Folder = dialog.SelectedPath + "\\";
                config.Save();
            }

            C_Status_Main_Folder.Text = config.Folder;
        }

        /// <summary>
        /// Opens Explorer at the shown folder; IsLink is set in the designer, so in practice the
        /// check only guards against an empty path.
        /// </summary>
        private void C_Status_Main_Folder_Click(object sender, EventArgs e)
        {
            if (C_Status_Main_Folder.IsLink && !string.IsNullOrEmpty(C_Status_Main_Folder.Text))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("Explorer.exe")
                {
                    Arguments = C_Status_Main_Folder.Text
                });
            }
        }

        /// <summary>
        /// The file list is rebuilt synchronously first, then every file is reparsed on a
        /// background thread behind the loading dialog.
        /// </summary>
        private void C_MainMenu_ReloadFolder_Click(object sender, EventArgs e)
        {
            ReloadFileInfoListTask();
            ParseFile(null);
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so e.CurrentValue is the old state: ticking an
        /// unticked "&lt;全选&gt;" sets every sheet to checked, unticking it clears them.
        /// SetItemChecked raises ItemCheck again for indexes 1 and up, which this handler ignores,
        /// so there is no recursion.
        /// </summary>
        private void C_CheckList_Table_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                for (int i = 1; i < C_CheckList_Table.Items.Count; i++)
                {
                    C_CheckList_Table.SetItemChecked(i, e.CurrentValue != CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Index 0 (the placeholder) or -1 lists every sheet. For a single file, a file with no
        /// known sheets yet is parsed in the background, and ParseFile then fills the list itself;
        /// otherwise the known sheets are shown at once.
        /// </summary>
        private void C_ComboBox_ExcelFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (C_ComboBox_ExcelFile.SelectedIndex > 0)
            {
                FileInfo vFileInfo = C_ComboBox_ExcelFile.SelectedItem as FileInfo;
                if (vFileInfo != null)
                {
                    if (ExcelManager.GetMe().GetSheetInfos(vFileInfo).Count == 0)
                    {
                        ParseFile(vFileInfo);
                    }
                    else
                    {
                        AddCheckTable(vFileInfo);
                    }
                }
            }
            else
            {
                AddCheckTable(null);
            }
        }

        /// <summary>
        /// Cancelling for index 0 or -1 keeps the menu from opening on "&lt;全选&gt;" or on nothing,
        /// so the menu handlers can cast SelectedItem to a sheet.
        /// </summary>
        private void C_ContextMenu_Table_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = C_CheckList_Table.SelectedIndex < 1;
            if (!e.Cancel)
            {
                C_ContextMenu_Table.Text = C_CheckList_Table.SelectedItem.ToString();
                C_ContextMenuItem_ViewData.Text = string.Format("查看{0}表数据", C_CheckList_Table.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Shows the selected sheet in a modal viewer; Dispose is called afterwards because closing
        /// a form shown with ShowDialog does not dispose it.
        /// </summary>
        private void C_ContextMenuItem_ViewData_Click(object sender, EventArgs e)
        {
            ExcelSheetInfo vSheetInfo = C_CheckList_Table.SelectedItem as ExcelSheetInfo;
            if (vSheetInfo != null)
            {
                frmData frm = new frmData(vSheetInfo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void C_ContextMenuItem_ViewCreateTableText_Click(object sender, EventArgs e)
        {
            
        }

        private void C_ContextMenuItem_ViewInsertText_Click(object sender, EventArgs e)
        {
            
        }

        private void C_ComboBox_Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (C_ComboBox_Database.SelectedIndex > -1)
            {
                m_dbConfig.LastIndex = C_ComboBox_Database.SelectedIndex;

                DatabaseInfo info = m_dbConfig.DbInfos[C_ComboBox_Database.SelectedIndex];
                if (info != null)
                {
                    C_Label_Database_IPAddress.Text = string.Format("{0}:{1}",info.IPAddress, info.Port);
                    C_Label_Database_Database.Text = info.Database;
                    C_Label_Database_Username.Text = info.Username;
                }
                else
                {
                    C_Label_Database_IPAddress.Text = "(空)";
                    C_Label_Database_Database.Text = "(空)";
                    C_Label_Database_Username.Text = "(空)";
                }
            }
        }

        /// <summary>
        /// On OK the config is read again from ConfigManager and the combo rebuilt; any other
        /// dialog result leaves the current list untouched.
        /// </summary>
        private void C_Button_Database_Add_Click(object sender, EventArgs e)
        {
            frmDbConfig frm = new frmDbConfig(DbConfigType.Add);
            if (frm.ShowDialog() == DialogResult.OK)
            { 
                LoadDatabaseConfig();
            }
        }

        /// <summary>
        /// As with Add, only an OK result triggers the rebuild of the combo from ConfigManager.
        /// </summary>
        private void C_Button_Database_Update_Click(object sender, EventArgs e)
        {
            frmDbConfig frm = new frmDbConfig(DbConfigType.Update);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadDatabaseConfig();
            }
        }

        /// <summary>
        /// Parses one workbook, or all of them when fileInfo is null, without blocking the window.
        /// The new thread starts the parse on a pool thread via BeginInvoke, then blocks inside
        /// Invoke while the loading dialog is shown modally; the completion callback closes the
        /// dialog through Invoke. AddCheckTable runs on the pool thread and marshals its own UI
        /// work.
        /// </summary>
        private void ParseFile(FileInfo fileInfo)
        {
            Thread vThread = new Thread(new ThreadStart(delegate()
            {
                new Action(() =>
                {
                    ExcelManager.GetMe().ParseFileInfo(fileInfo);
                    AddCheckTable(fileInfo);

                }).BeginInvoke((IAsyncResult ar) =>
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        m_frmLoading.Close();

                    }));
                }, null);

                this.Invoke(new MethodInvoker(() =>
                    {
                        m_frmLoading.ShowDialog(this);
                    }));
            }));
            vThread.Start();
        }

        /// <summary>
        /// Reached only with a selection, since the button is disabled otherwise. After removal
        /// LastIndex moves back by one and is clamped to 0, e.g. 3 entries, LastIndex 2, delete
        /// index 2 gives LastIndex 1, the new last entry; an empty list gives -1. The config is
        /// saved before the combo is rebuilt from it.
        /// </summary>
        private void C_Button_Database_Del_Click(object sender, EventArgs e)
        {
            DatabaseInfo info = m_dbConfig.DbInfos[C_ComboBox_Database.SelectedIndex];
            if (info != null)
            {
                if (MessageBox.Show(this, string.Format("是否要删除【{0}】数据库信息？", info.Title), "删除", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    m_dbConfig.DbInfos.RemoveAt(C_ComboBox_Database.SelectedIndex);
                    if (m_dbConfig.DbInfos.Count > 0)
                    {
                        m_dbConfig.LastIndex -= 1;
                        if (m_dbConfig.LastIndex == -1)
                        {
                            m_dbConfig.LastIndex = 0;
                        }
                    }
                    else
                    {
                        m_dbConfig.LastIndex = -1;
                    }
                    m_dbConfig.Save();
                    MessageBox.Show("删除成功！");
                    LoadDatabaseConfig();
                }
            }
        }

        /// <summary>
        /// Doubles backticks so the value can sit inside `...` as a MySQL identifier, e.g. a`b
        /// becomes a``b; null passes through unchanged.
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value == null ? value : value.Replace("`", "``");
        }

        /// <summary>
        /// Doubles backslashes and single quotes for a quoted MySQL string literal, e.g. O'Neil\x
        /// becomes O''Neil\\x; null passes through unchanged.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds MySQL tables for every checked sheet after a Yes/No confirmation. Items that are
        /// not ExcelSheetInfo, such as "&lt;全选&gt;", are skipped by the as-cast. Each sheet's SQL
        /// comes from the MySqlCreateTable template; a failing sheet is logged and the loop goes
        /// on, and the summary is logged after the loading dialog closes.
        /// </summary>
        private void C_MainMenu_Scheme_CreateTable_Click(object sender, EventArgs e)
        {
            if (C_ComboBox_Database.SelectedIndex < 0)
            {
                MessageBox.Show("请先添加一条数据库相关信息！");
                return;
            }

            // The entry is read here on the UI thread and captured, so the background work does
            // not touch the combo.
            DatabaseInfo dbInfo = (DatabaseInfo)C_ComboBox_Database.SelectedItem;

            if (C_CheckList_Table.CheckedItems.Count > 0)
            {
                StringBuilder vSheetNames = new StringBuilder();
                List<ExcelSheetInfo> vSheets = new List<ExcelSheetInfo>();

                for (int a = 0; a < C_CheckList_Table.CheckedItems.Count; a++)
                {
                    ExcelSheetInfo vSheetInfo = C_CheckList_Table.CheckedItems[a] as ExcelSheetInfo;
                    if (vSheetInfo != null)
                    {
                        string title = vSheetInfo.Name;
                        vSheetNames.AppendFormat("{0},", title);
                        vSheets.Add(vSheetInfo);
                    }
                }

                if (vSheets.Count > 0)
                {
                    // Drops the trailing comma left by the loop, e.g. "q_a,q_b," becomes
                    // "q_a,q_b".
                    vSheetNames.Remove(vSheetNames.Length - 1, 1);

                    if (MessageBox.Show(string.Format("是否要生成以下{0}个表结构，此操作会清空表数据。\r\n\r\n{1}", vSheets.Count, vSheetNames.ToString()), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // This try only covers creating and starting the thread; errors inside the
                        // work are caught per sheet below.
                        try
                        {
                            log.Info("============================================");
                            log.Info("开始生成表结构。");
                            ThreadStart vThreadStart = new ThreadStart(delegate()
                            {
                                // Written on a pool thread and read after the dialog closes; if
                                // the helper cannot be created it stays 0 and the summary reports
                                // every selected table as failed.
                                int successCount = 0;

                                new Action(() =>
                                        {
                                            MySqlHelper helper = MySqlHelper.Create(dbInfo);

                                            if (helper == null)
                                            {
                                                return;
                                            }

                                            for (int i = 0; i < vSheets.Count; i++)
                                            {
                                                ExcelSheetInfo vSheetInfo = vSheets[i];
                                                if (vSheetInfo != null)
                                                {
                                                    try
                                                    {
                                                        ResourceTools.Template.MySqlCreateTable vTemplate = new Template.MySqlCreateTable(vSheetInfo);
                                                        string sql = vTemplate.TransformText();
                                                        helper.ExecuteNonQuery(sql);

                                                        log.InfoFormat("【{0}】表结构生成完毕。", vSheetInfo.Name);
                                                        successCount++;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        log.FatalFormat("【{0}】表结构生成失败！", vSheetInfo.Name);
                                                        log.Error(ex.Message);
                                                    }
                                                }
                                            }

                                            // Reached after every sheet because each one's errors
                                            // are caught inside the loop.
                                            helper.Dispose();
                                        }).BeginInvoke((IAsyncResult ar) =>
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                        {
                                            m_frmLoading.Close();
                                        }));
                                        }, null);

                                this.Invoke(new MethodInvoker(() =>
                                {
                                    m_frmLoading.ShowDialog(this);
                                }));

                                // Runs only after Invoke returns, that is, once the completion
                                // callback has closed the loading dialog.
                                log.InfoFormat("表结构生成完毕，选择 {0} 张表，成功 {1} 张表，失败 {2} 张表。", vSheets.Count, successCount, (vSheets.Count - successCount));
                            });

                            new Thread(vThreadStart).Start();

                        }
                        catch (Exception ex)
                        {
                            log.Fatal("生成失败。");
                            log.Error(ex.Message);
                        }
                    }
                }
                else
                {
                    // Reached when the checked items hold no sheet at all, e.g. only "<全选>" ticked
                    // in an empty list.
                    MessageBox.Show("请先添加一条数据库相关信息！");
                }
            }
        }

        /// <summary>
        /// Replaces the rows of every checked sheet's table. After a version-table check, each
        /// sheet gets its version row updated or inserted, its table emptied with DELETE, and its
        /// rows sent as one multi-row parameterised INSERT; the row count is then compared with
        /// COUNT(*). Failures are counted per table, not per row.
        /// </summary>
        private void C_MainMenu_Scheme_InsertData_Click(object sender, EventArgs e)
        {
            if (C_ComboBox_Database.SelectedIndex < 0)
            {
                MessageBox.Show("请先添加一条数据库相关信息！");
                return;
            }

            DatabaseInfo dbInfo = (DatabaseInfo)C_ComboBox_Database.SelectedItem;

            if (C_CheckList_Table.CheckedItems.Count > 0)
            {

                StringBuilder vSheetNames = new StringBuilder();
                List<ExcelSheetInfo> vSheets = new List<ExcelSheetInfo>();

                for (int a = 0; a < C_CheckList_Table.CheckedItems.Count; a++)
                {
                    ExcelSheetInfo vSheetInfo = C_CheckList_Table.CheckedItems[a] as ExcelSheetInfo;
                    if (vSheetInfo != null)
                    {
                        string title = vSheetInfo.Name;
                        vSheetNames.AppendFormat("{0},", title);
                        vSheets.Add(vSheetInfo);
                    }
                }

                if (vSheets.Count > 0)
                {
                    vSheetNames.Remove(vSheetNames.Length - 1, 1);

                    if (MessageBox.Show(string.Format("是否要导入以下{0}个表的数据，此操作会覆盖原有数据。\r\n\r\n{1}", vSheets.Count, vSheetNames.ToString()), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Set on the pool thread when the loop ends; it stays 0 when the helper is
                        // null or the version check fails, so the summary then shows 0ms.
                        long timeTick = 0;
                        log.Info("============================================");
                        log.Info("开始往数据库导入数据。");
                        new Thread(new ThreadStart(() =>
                        {
                            int failedCount = 0;
                            new Action(() =>
                            {
                                MySqlHelper helper = MySqlHelper.Create(dbInfo);

                                if (helper == null)
                                {
                                    return;
                                }

                                //检查版本号是否一样
                                try
                                {
                                    // Any exception from the version check stops the whole import
                                    // before any table is touched.
                                    ExcelManager.GetMe().CheckVersion(helper, dbInfo);
                                }
                                catch (Exception ex)
                                {
                                    // Without the version table no sheet is imported, so each
                                    // counts as failed, and the connection is released.
                                    failedCount = vSheets.Count;
                                    log.Fatal("检查版本表失败。");
                                    log.Error(ex.Message);
                                    helper.Dispose();
                                    return;
                                }

                                System.Diagnostics.Stopwatch totalSW = new System.Diagnostics.Stopwatch();
                                totalSW.Start();
                                // Month, day, hour and minute packed into one int; seconds and
                                // year are not included and the last two digits are always 00.
                                // E.g. 7 March 14:05 gives 300000000 + 7000000 + 140000 + 500 =
                                // 307140500; the largest, 31 December 23:59, is 1231235900 and
                                // fits in an int. Every sheet in one run gets the same value.
                                int version = DateTime.Now.Month * 100000000 + DateTime.Now.Day * 1000000 + DateTime.Now.Hour * 10000 + DateTime.Now.Minute * 100;

                                // Sheet name to version, used to choose between UPDATE and INSERT
                                // for each sheet; it is updated as sheets are processed.
                                Dictionary<string, int> versions = ExcelManager.GetMe().GetVersions();

                                for (int i = 0; i < vSheets.Count; i++)
                                {
                                    ExcelSheetInfo vSheetInfo = vSheets[i];
                                    if (vSheetInfo != null)
                                    {
                                        // Set by the first failure of this sheet, so each failing
                                        // table adds one to failedCount.
                                        bool isInsertFailed = false;
                                        int vRowsEffect = 0;
                                        int vRows = vSheetInfo.DataTable.Rows.Count;

                                        // A failing version write counts this table as
                                        // failed, and the next sheet is still imported.
                                        try
                                        {
                                            //增加或更新版本信息
                                            if (versions.ContainsKey(vSheetInfo.Name))
                                            {
                                                versions.Remove(vSheetInfo.Name);
                                                versions.Add(vSheetInfo.Name, version);

                                                // Updates the configured int field of the configured
                                                // version table in the row whose key field equals
                                                // the sheet name; identifiers are backtick-escaped,
                                                // the name is a quoted literal and the version is
                                                // formatted in as a plain number.
                                                helper.ExecuteNonQuery(string.Format("UPDATE `{0}` SET `{1}`={2} WHERE `{3}` = '{4}'", EscapeSqlIdentifier(dbInfo.VersionInfo.TableName), EscapeSqlIdentifier(dbInfo.VersionInfo.IntValueField), version, EscapeSqlIdentifier(dbInfo.VersionInfo.TableField), EscapeSqlString(vSheetInfo.Name)));
                                            }
                                            else
                                            {
                                                versions.Add(vSheetInfo.Name, version);
                                                // No column list is given, so the version table must
                                                // have exactly three columns in this order: the
                                                // name, the int version, and a string left empty
                                                // here.
                                                helper.ExecuteNonQuery(string.Format("INSERT INTO `{0}` VALUES ('{1}', {2}, '')", EscapeSqlIdentifier(dbInfo.VersionInfo.TableName), EscapeSqlString(vSheetInfo.Name), version));

                                                this.log.InfoFormat("插入新的版本数据({0}:{1})。", vSheetInfo.Name, version);
                                            }

                                            //删除表数据
                                            helper.ExecuteNonQuery(string.Format("DELETE FROM `{0}`;", EscapeSqlIdentifier(vSheetInfo.Name)));
#region Insert语句
                                            // By now the DELETE has already emptied the sheet's
                                            // table, so a sheet with 0 rows leaves its table
                                            // empty.
                                            log.InfoFormat("开始导入【{0}】文件的【{1}】工作簿数据，生成版本号({2})，共{3}行数据。", vSheetInfo.FileInfo.Name, vSheetInfo.Name, version, vRows);
                                            if (vRows > 0)
                                            {
                                                // Every row's template text is appended with a
                                                // trailing comma and each template is handed the
                                                // same parameter list, so the whole sheet goes in as
                                                // one statement with one parameter array.
                                                StringBuilder vInsertSql = new StringBuilder(string.Format("INSERT INTO `{0}` VALUES ", EscapeSqlIdentifier(vSheetInfo.Name)));
                                                List<MySqlParameter> vParameters = new List<MySqlParameter>();

                                                for (int r = 0; r < vRows; r++)
                                                {
                                                    ResourceTools.Template.MySqlInsertData vTemplate = new Template.MySqlInsertData();
                                                    vTemplate.SetDataRow(vSheetInfo.DataTable.Rows[r]);
                                                    vTemplate.SetParameters(vParameters);
                                                    vInsertSql.Append(vTemplate.TransformText() + ",");
                                                }

                                                // vRows > 0 guarantees at least one appended tuple,
                                                // so there is always a trailing comma to remove
                                                // here.
                                                vInsertSql.Remove(vInsertSql.Length - 1, 1);

                                                try
                                                {
                                                    System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                                                    sw.Start();

                                                    string sql = vInsertSql.ToString();
                                                    vRowsEffect = helper.ExecuteNonQuery(sql, vParameters.ToArray());

                                                    // The table was emptied before the insert, so
                                                    // COUNT(*) should equal the affected rows; a
                                                    // mismatch only raises the log level to Error and
                                                    // does not add to failedCount. E.g. 100 rows with 98
                                                    // affected logs "失败2条".
                                                    int vRowsInDatabase = Convert.ToInt32(helper.ExecuteScalar(string.Format("SELECT COUNT(*) FROM `{0}`", EscapeSqlIdentifier(vSheetInfo.Name))));
                                                    sw.Stop();
                                                    if (vRowsInDatabase != vRowsEffect)
                                                    {
                                                        log.ErrorFormat("【{0}】表数据导入完毕，共{1}条，成功{2}条，失败{3}条，数据库表中数据{4}条，用时：{5}ms。", vSheetInfo.Name, vRows, vRowsEffect, (vRows - vRowsEffect), vRowsInDatabase, sw.Elapsed.TotalMilliseconds);
                                                    }
                                                    else
                                                    {
                                                        log.InfoFormat("【{0}】表数据导入完毕，共{1}条，成功{2}条，失败{3}条，用时：{4}ms。", vSheetInfo.Name, vRows, vRowsEffect, (vRows - vRowsEffect), sw.Elapsed.TotalMilliseconds);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // The flag ensures a table is counted at most once
                                                    // even if both this catch and the outer one run for
                                                    // it.
                                                    if (!isInsertFailed)
                                                    {
                                                        isInsertFailed = true;
                                                        failedCount++;
                                                    }

                                                    log.FatalFormat("【{0}】表数据导入失败！", vSheetInfo.Name);
                                                    log.Error(ex.Message);
                                                }
                                            }
#endregion
                                        }
                                        catch (Exception ex)
                                        {
                                            if (!isInsertFailed)
                                            {
                                                isInsertFailed = true;
                                                failedCount++;
                                            }

                                            log.FatalFormat("【{0}】表导入失败。", vSheetInfo.Name);
                                            log.Error(ex.Message);
                                        }
                                    }
                                }

                                // The timing covers the sheet loop only, not the connection or the
                                // version check.
                                totalSW.Stop();
                                timeTick = totalSW.Elapsed.Ticks;

                                helper.Dispose();
                            }).BeginInvoke((IAsyncResult ar) =>
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    m_frmLoading.Close();
                                }));
                            }, null);

                            this.Invoke(new MethodInvoker(() =>
                            {
                                m_frmLoading.ShowDialog(this);
                            }));

                            log.Info("============================================");
                            // Runs after the loading dialog has closed; the ticks are converted to
                            // milliseconds through TimeSpan.
                            log.InfoFormat("表数据导入完毕，选择 {0} 张表，其中有 {1} 张表有数据导入失败，耗时：{2}ms。", vSheets.Count, failedCount, new TimeSpan(timeTick).TotalMilliseconds);

                        })).Start();
                    }
                }
                else
                {
                    // Reached when no checked item is a sheet, e.g. only "<全选>" ticked.
                    MessageBox.Show("请先选择要导入数据的表。！");
                }
            }
        }

        /// <summary>
        /// Writes one resource file per checked sheet through ExcelManager.CreateResFile with the
        /// selected database entry, counting each true result as a success; the summary is logged
        /// after the loading dialog closes.
        /// </summary>
        private void C_MainMenu_Scheme_CreateRes_Click(object sender, EventArgs e)
        {
            if (C_ComboBox_Database.SelectedIndex < 0)
            {
                MessageBox.Show("请先添加一条数据库相关信息！");
                return;
            }

            DatabaseInfo dbInfo = (DatabaseInfo)C_ComboBox_Database.SelectedItem;

            if (C_CheckList_Table.CheckedItems.Count > 0)
            {

                StringBuilder vSheetNames = new StringBuilder();
                List<ExcelSheetInfo> vSheets = new List<ExcelSheetInfo>();

                for (int a = 0; a < C_CheckList_Table.CheckedItems.Count; a++)
                {
                    ExcelSheetInfo vSheetInfo = C_CheckList_Table.CheckedItems[a] as ExcelSheetInfo;
                    if (vSheetInfo != null)
                    {
                        string title = vSheetInfo.Name;
                        vSheetNames.AppendFormat("{0},", title);
                        vSheets.Add(vSheetInfo);
                    }
                }

                if (vSheets.Count > 0)
                {
                    vSheetNames.Remove(vSheetNames.Length - 1, 1);

                    if (MessageBox.Show(string.Format("是否要生成以下{0}个表的前端资源，此操作会覆盖原有数据。\r\n\r\n{1}", vSheets.Count, vSheetNames.ToString()), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Declared on the UI thread, incremented on the pool thread and read on
                        // the worker thread only after the dialog is closed.
                        int successCount = 0;
                        log.Info("============================================");
                        log.Info("开始生成前端资源文件。");

                        new Thread(new ThreadStart(() =>
                        {
                            new Action(() => 
                            {
                                for (int i = 0; i < vSheets.Count; i++)
                                {
                                    if (ExcelManager.GetMe().CreateResFile(vSheets[i], dbInfo))
                                    {
                                        successCount++;
                                    }
                                }

                            }).BeginInvoke((IAsyncResult ar) =>
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    m_frmLoading.Close();
                                }));
                            }, null);

                            this.Invoke(new MethodInvoker(() =>
                            {
                                m_frmLoading.ShowDialog(this);
                            }));

                            log.Info("============================================");
                            log.InfoFormat("资源文件生成操作完毕，选择 {0} 张表，成功 {1} 张表，失败 {2} 张表。", vSheets.Count, successCount, (vSheets.Count - successCount));
                        })).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Persists LastIndex and the entry list; m_dbConfig is always set by the constructor's
        /// LoadDatabaseConfig, so it is not null here.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_dbConfig.Save();
        }

        private void C_MainMenu_Exit_Click(object sender, EventArgs e)
        {
            // Closing the main window ends the program, and MainForm_FormClosed saves DbConfig.xml.
            this.Close();
        }

        /// <summary>
        /// Opens the basic settings modally; nothing on this form is refreshed afterwards, the
        /// status bar folder included.
        /// </summary>
        private void C_MainMenu_BaseConfig_Click(object sender, EventArgs e)
        {
            frmBasicConfig frm = new frmBasicConfig();
            frm.ShowDialog();
        }

        /// <summary>
        /// On Enter, selects the first sheet in the manager's full list whose name contains the
        /// trimmed text, using a case-sensitive substring match; empty or whitespace-only text does
        /// nothing.
        /// </summary>
        private void C_TextBox_FilterSheet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string key = C_TextBox_FilterSheet.Text.Trim();
                if (!key.Equals(""))
                {
                    List<ExcelSheetInfo> vSheets = ExcelManager.GetMe().GetSheetInfos(null);

                    var q = vSheets.Where(v => { return v.Name.Contains(key); }).FirstOrDefault();
                    if (q != null)
                    {
                        C_CheckList_Table.SelectedItem = q;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the checked sheets, leaving out "&lt;全选&gt;" by comparing its text, and opens
        /// the AS generator with them; success is logged only when that dialog returns OK.
        /// </summary>
        private void C_ContextMenu_Data_CreateAS_Click(object sender, EventArgs e)
        {
            if (C_CheckList_Table.CheckedItems.Count > 0 && sender is ToolStripMenuItem)
            {
                List<ExcelSheetInfo> vSheetInfos = new List<ExcelSheetInfo>();

                for (int i = 0; i < C_CheckList_Table.CheckedItems.Count; i++)
                {
                    if (C_CheckList_Table.CheckedItems[i].ToString() != "<全选>")
                    {
                        vSheetInfos.Add(C_CheckList_Table.CheckedItems[i] as ExcelSheetInfo);
                    }
                }

                if (vSheetInfos.Count > 0)
                {
                    frmAsDataGenerate asDataCreateFrm = new frmAsDataGenerate(vSheetInfos);
                    if (asDataCreateFrm.ShowDialog() == DialogResult.OK)
                    {
                        log.Info("Data As 文件生成完毕！");
                    }
                }
            }
        }

        /// <summary>
        /// Same as the AS handler but opens the Java generator; the log line is written only on an
        /// OK result.
        /// </summary>
        private void C_ContextMenu_Data_CreateJava_Click(object sender, EventArgs e)
        {
            if (C_CheckList_Table.CheckedItems.Count > 0 && sender is ToolStripMenuItem)
            {
                List<ExcelSheetInfo> vSheetInfos = new List<ExcelSheetInfo>();

                for (int i = 0; i < C_CheckList_Table.CheckedItems.Count; i++)
                {
                    if (C_CheckList_Table.CheckedItems[i].ToString() != "<全选>")
                    {
                        vSheetInfos.Add(C_CheckList_Table.CheckedItems[i] as ExcelSheetInfo);
                    }
                }

                if (vSheetInfos.Count > 0)
                {
                    frmJavaDataGenerate javaDataCreateFrm = new frmJavaDataGenerate(vSheetInfos);
                    if (javaDataCreateFrm.ShowDialog() == DialogResult.OK)
                    {
                        log.Info("Data Java 文件生成完毕！");
                    }
                }
            }
        }

        private void C_MainMenu_Message_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reparses only a single chosen file (index above 0); the success message is logged as
        /// soon as the background parse has been started, not when it finishes.
        /// </summary>
        private void C_MainMenu_ReloadSelected_Click(object sender, EventArgs e)
        {
            if (C_ComboBox_ExcelFile.SelectedIndex > 0)
            {
                FileInfo vFileInfo = C_ComboBox_ExcelFile.SelectedItem as FileInfo;
                if (vFileInfo != null)
                {
                    if (vFileInfo.Exists)
                    {
                        ParseFile(vFileInfo);

                        log.Info("操作完毕。");
                    }
                    else
                    {
                        log.ErrorFormat("指定文件【{0}】不存在！", vFileInfo.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Merges every checked sheet into one resource through CreateResChunkFile, which returns a
        /// success count; any shortfall is reported as one overall failure, e.g. 5 selected and 4
        /// returned logs the failure line.
        /// </summary>
        private void C_MainMenu_Scheme_CreateResChunk_Click(object sender, EventArgs e)
        {
            if (C_ComboBox_Database.SelectedIndex < 0)
            {
                MessageBox.Show("请先添加一条数据库相关信息！");
                return;
            }

            DatabaseInfo dbInfo = (DatabaseInfo)C_ComboBox_Database.SelectedItem;

            if (C_CheckList_Table.CheckedItems.Count > 0)
            {

                StringBuilder vSheetNames = new StringBuilder();
                List<ExcelSheetInfo> vSheets = new List<ExcelSheetInfo>();

                for (int a = 0; a < C_CheckList_Table.CheckedItems.Count; a++)
                {
                    ExcelSheetInfo vSheetInfo = C_CheckList_Table.CheckedItems[a] as ExcelSheetInfo;
                    if (vSheetInfo != null)
                    {
                        string title = vSheetInfo.Name;
                        vSheetNames.AppendFormat("{0},", title);
                        vSheets.Add(vSheetInfo);
                    }
                }

                if (vSheets.Count > 0)
                {
                    vSheetNames.Remove(vSheetNames.Length - 1, 1);

                    if (MessageBox.Show(string.Format("是否要生成以下{0}个表的前端资源(合并成一个res)，此操作会覆盖原有数据。\r\n\r\n{1}", vSheets.Count, vSheetNames.ToString()), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        int successCount = 0;
                        log.Info("============================================");
                        log.Info("开始生成前端资源文件(合并)。");

                        new Thread(new ThreadStart(() =>
                        {
                            new Action(() => { successCount = ExcelManager.GetMe().CreateResChunkFile(vSheets, dbInfo); }).BeginInvoke((IAsyncResult ar) =>
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    m_frmLoading.Close();
                                }));
                            }, null);

                            this.Invoke(new MethodInvoker(() =>
                            {
                                m_frmLoading.ShowDialog(this);
                            }));

                            log.Info("============================================");

                            if (successCount < vSheets.Count)
                            {
                                log.InfoFormat("资源文件生成(合成)操作失败!!!，选择 {0} 张表", vSheets.Count);
                            }
                            else
                            {
                                log.InfoFormat("资源文件生成(合成)操作成功!!!，选择 {0} 张表", vSheets.Count);
                            }

                        })).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Merges every resource file under the folder into one file without compression; no
        /// database entry or checked sheet is needed. string.Format without arguments returns the
        /// text unchanged.
        /// </summary>
        private void C_MainMenu_Scheme_MergeAllRes_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(string.Format("是否要将目录下的所有前端资源(合并成一个mres)?此操作会覆盖原有数据。\r\n\r\n"), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                log.Info("============================================");
                log.Info("开始合并前端res文件。");

                ThreadStart vThreadStart = new ThreadStart(delegate()
                {
                    bool success = false;
                    new Action(() => { success = ExcelManager.GetMe().CreateSingleChunkByAllRes(false); }).BeginInvoke((IAsyncResult ar) =>
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            m_frmLoading.Close();
                        }));
                    }, null);

                    this.Invoke(new MethodInvoker(() =>
                        {
                            m_frmLoading.ShowDialog(this);
                        }));

                    log.Info("============================================");

                    if (!success)
                    {
                        log.InfoFormat("合并res资源文件操作失败!!!");
                    }
                    else
                    {
                        log.InfoFormat("合并res资源文件操作成功!!!");
                    }
                });

                new Thread(vThreadStart).Start();
            }
        }

        /// <summary>
        /// Identical to the uncompressed merge except that true is passed to
        /// CreateSingleChunkByAllRes to request compression.
        /// </summary>
        private void C_MainMenu_Scheme_MergeAllRes_Compress_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(string.Format("是否要将目录下的所有前端资源(合并成一个mres并压缩)?此操作会覆盖原有数据。\r\n\r\n"), "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                log.Info("============================================");
                log.Info("开始合并前端res文件。");

                ThreadStart vThreadStart = new ThreadStart(delegate()
                {
                    bool success = false;
                    new Action(() => { success = ExcelManager.GetMe().CreateSingleChunkByAllRes(true); }).BeginInvoke((IAsyncResult ar) =>
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            m_frmLoading.Close();
                        }));
                    }, null);

                    this.Invoke(new MethodInvoker(() =>
                    {
                        m_frmLoading.ShowDialog(this);
                    }));

                    log.Info("============================================");

                    if (!success)
                    {
                        log.InfoFormat("合并res资源文件操作失败!!!");
                    }
                    else
                    {
                        log.InfoFormat("合并res资源文件操作成功!!!");
                    }
                });

                new Thread(vThreadStart).Start();
            }
        }
    }
}
