/*
 * Sets up each test's world: a temporary folder of workbooks written with NPOI, fresh
 * ConfigManager and ExcelManager singletons, and settings pointing at that folder. Reset must run
 * before Parse, Sheet or Open, since those use the folder and singletons it creates. The Ui class
 * drives forms through reflection, a Windows Forms timer that answers message boxes, and loops
 * that pump the message queue. Tests run one at a time because they share the singletons, the
 * Config folder under the program's base directory and Folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ResourceTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ResourceTools.Tests
{
    /// <summary>
    /// A fresh start of the program's singletons over a folder of workbooks made here, as
    /// ../shared/JOBS.md lays them out: items.xls (q_item, and a changelog sheet that the filter
    /// drops) and monsters.xlsx (q_monster with the 乱序 mark, and q_nokey with no key).
    /// </summary>
    public static class TestEnv
    {
        /// <summary>
        /// Path of the current workbook folder. It ends in a slash so file names can be appended
        /// directly, and Reset deletes it and replaces it with a new one.
        /// </summary>
        public static string Folder;

        /// <summary>The database and user that .ci/run and the README create.</summary>
        public static DatabaseInfo Db()
        {
            return new DatabaseInfo { Title = "test", IPAddress = "127.0.0.1", Port = 3306, Database = "game_data", Username = "game", Password = "game" };
        }

        /// <summary>
        /// Returns the singleton's own BasicConfig, so a test's later changes to it reach the next
        /// ExcelManager call without another save. loadData only sets IsLoadData.
        /// </summary>
        public static BasicConfig Reset(bool loadData = true)
        {
            log4net.LogManager.ResetConfiguration();
            string config = AppDomain.CurrentDomain.BaseDirectory + "Config";
            if (Directory.Exists(config))
            {
                // Removing the Config folder means Init below starts without settings from an
                // earlier test.
                Directory.Delete(config, true);
            }
            // Nulling the private instance field makes the next GetMe build a new object.
            SetStatic(typeof(ConfigManager), null);
            SetStatic(typeof(ExcelManager), null);

            if (Folder != null && Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            // A new GUID on each call keeps every run's files apart, in a folder named rt- plus 32
            // hex digits under the system temp folder.
            Folder = Path.Combine(Path.GetTempPath(), "rt-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Folder);
            WriteWorkbooks(Folder);

            ConfigManager.GetMe().Init();
            BasicConfig basic = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);
            basic.Folder = Folder;
            basic.IsLoadData = loadData;
            basic.IsStartLoadFolder = true;
            basic.ResFolder = Folder + "res/";
            // Saved so that a ConfigManager built later, as in Open, reads the same folder and
            // flags from disk.
            basic.Save();
            return basic;
        }

        public static List<ExcelSheetInfo> Parse()
        {
            // The three calls must run in this order: find the workbook files, parse their sheets,
            // then list the sheets.
            ExcelManager.GetMe().LoadFileInfos();
            ExcelManager.GetMe().ParseFileInfo(null);
            return ExcelManager.GetMe().GetSheetInfos(null);
        }

        public static ExcelSheetInfo Sheet(string name)
        {
            // Returns null when no sheet has that name.
            return Parse().Find(v => v.Name == name);
        }

        /// <summary>
        /// Forgets the singletons, keeping the settings files, so MainForm starts as the program
        /// does. With a profile, it is saved and selected first.
        /// </summary>
        public static MainForm Open(DatabaseInfo profile = null)
        {
            if (profile != null)
            {
                // The profile is added through the old singleton and written to disk before the
                // singletons are dropped. That is how the new MainForm comes to see it.
                DatabaseConfig db = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);
                db.DbInfos.Add(profile);
                db.LastIndex = 0;
                db.Save();
            }
            SetStatic(typeof(ConfigManager), null);
            SetStatic(typeof(ExcelManager), null);

            MainForm form = new MainForm();
            IntPtr handle = form.Handle;
            form.Show();
            CheckedListBox list = Ui.Get<CheckedListBox>(form, "C_CheckList_Table");
            // Waits until the list holds the select-all entry plus two sheets and the wait form
            // has hidden again, which shows the start-up job has ended.
            Ui.PumpUntil(() => list.Items.Count == 3 && !Ui.Get<Form>(form, "m_frmLoading").Visible);
            return form;
        }

        private static void SetStatic(Type type, object value)
        {
            // Both manager classes keep their singleton in a private static field named
            // m_instance.
            type.GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        private static void WriteWorkbooks(string folder)
        {
            // An .xls and an .xlsx workbook cover both file formats. q_item and q_monster key on
            // column 0, while q_nokey passes -1 so no column is marked.
            IWorkbook xls = new HSSFWorkbook();
            // 99999999999 is beyond the int range and tests the bigint column; as a double it is
            // still exact.
            AddSheet(xls, "q_item", "物品表", "", 0, new[] { "id", "name", "icon", "price" }, new[] { "int", "varchar(32)", "varchar(64)", "bigint" },
                new[] { new object[] { 1, "木剑", "sword_01", 100 }, new object[] { 2, "铁剑", "sword_02", 2500 }, new object[] { 3, "盾", "shield", 99999999999 } });
            AddSheet(xls, "changelog", "", "", 0, new[] { "id" }, new[] { "int" }, new[] { new object[] { 1 } });
            Save(xls, folder + "items.xls");

            IWorkbook xlsx = new XSSFWorkbook();
            AddSheet(xlsx, "q_monster", "怪物表", "乱序", 0, new[] { "id", "name", "hp", "drops>List_Drop" }, new[] { "int", "text", "long", "varchar(100)" },
                new[] { new object[] { 10, "史莱姆", 50, "1,2" }, new object[] { 11, "哥布林", 120, "3" } });
            AddSheet(xlsx, "q_nokey", "", "", -1, new[] { "a", "b" }, new[] { "int", "int" }, new[] { new object[] { 1, 2 } });
            Save(xlsx, folder + "monsters.xlsx");
        }

        private static void AddSheet(IWorkbook book, string name, string explain, string mark, int key, string[] names, string[] types, object[][] rows)
        {
            ISheet sheet = book.CreateSheet(name);
            // These are the rows the program reads. Row 0 marks the key column with 1, row 1 holds
            // the names and row 2 the types. Row 3 holds the description in column 0 and the mark
            // in column 1. Row 4 holds the captions, and data starts at row 5.
            IRow keyRow = sheet.CreateRow(0), nameRow = sheet.CreateRow(1), typeRow = sheet.CreateRow(2), explainRow = sheet.CreateRow(3), captionRow = sheet.CreateRow(4);
            for (int i = 0; i < names.Length; i++)
            {
                if (i == key)
                {
                    keyRow.CreateCell(i).SetCellValue(1);
                }
                nameRow.CreateCell(i).SetCellValue(names[i]);
                typeRow.CreateCell(i).SetCellValue(types[i]);
                // The caption uses the part of the name before '>', so drops>List_Drop gets its
                // caption from drops.
                captionRow.CreateCell(i).SetCellValue(names[i].Split('>')[0] + "说明");
            }
            explainRow.CreateCell(0).SetCellValue(explain);
            explainRow.CreateCell(1).SetCellValue(mark);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(5 + r);
                for (int i = 0; i < rows[r].Length; i++)
                {
                    if (rows[r][i] is string)
                    {
                        row.CreateCell(i).SetCellValue((string)rows[r][i]);
                    }
                    else
                    {
                        // Every non-string value is stored as a numeric cell, which holds a
                        // double.
                        row.CreateCell(i).SetCellValue(Convert.ToDouble(rows[r][i]));
                    }
                }
            }
        }

        private static void Save(IWorkbook book, string path)
        {
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
        }
    }

    /// <summary>
    /// Drives the forms as a user does: private handlers and controls by name, message boxes
    /// answered by a timer, and the message queue pumped until the job's log line shows.
    /// </summary>
    public static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            // Reads a private instance field by the control's designer name. GetField on the
            // runtime type does not see private fields of base classes, and a missing field makes
            // the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string handler)
        {
            // Invokes a private event handler with the form as sender and empty event args, as a
            // click would.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Answers every message box that opens while the action runs, and returns their texts.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped, as
            // a modal message box does. Boxes are therefore answered while action is blocked
            // inside them.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Boxes are matched by type name, one per tick, and setting DialogResult
                    // closes the modal box.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        texts.Add(MessageText(f));
                        f.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped in finally so that a failed assertion inside action leaves
                // no timer running into the next test.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static void PumpUntil(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                // Fails the test instead of spinning forever; the default limit is 30 seconds.
                Assert.True(DateTime.Now < end, "timed out");
                // DoEvents runs pending messages on this thread, including timer ticks and calls
                // posted from background work.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            // Pumps for a fixed time, for work that has no condition to wait on.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // The message is taken as the first private string field that is set and differs
                // from the caption. If no field qualifies, the caption is returned.
                if (field.FieldType == typeof(string) && field.GetValue(box) != null && (string)field.GetValue(box) != box.Text)
                {
                    return (string)field.GetValue(box);
                }
            }
            return box.Text;
        }
    }
}
