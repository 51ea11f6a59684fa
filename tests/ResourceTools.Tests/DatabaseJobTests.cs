/*
 * Runs the database jobs end to end and checks their results two ways. The tests that run jobs
 * start from OpenWithCleanDatabase, which drops the jobs' tables, opens MainForm with a profile
 * and checks the first table entry. RunMenu clicks a menu item, answers the confirmation and waits
 * for the job's closing log line. Results are then checked both in the log text the job appended
 * and by querying the database directly through MySqlHelper. Because the tests share one database,
 * the order of jobs inside a test matters: a table must be created before an import can fill it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    /// <summary>
    /// Against the MariaDB that .ci/run starts (see TestEnv.Db), through MainForm's 数据 menu.
    /// </summary>
    public class DatabaseJobTests
    {
        private static MainForm OpenWithCleanDatabase()
        {
            TestEnv.Reset();
            using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
            {
                // Dropping all three tables makes CreateTable and the first import in each test
                // start from nothing, whatever an earlier test left behind.
                helper.ExecuteNonQuery("DROP TABLE IF EXISTS `q_item`, `q_monster`, `q_version`");
            }
            MainForm form = TestEnv.Open(TestEnv.Db());
            // The jobs work on what is checked in this list; the logs below report 2 tables for
            // this one item.
            Ui.Get<CheckedListBox>(form, "C_CheckList_Table").SetItemChecked(0, true);
            return form;
        }

        /// <summary>Clicks a 数据 menu item, answers Yes, and waits for the job's closing line.</summary>
        private static string RunMenu(MainForm form, string item, string closingLine)
        {
            RichTextBox log = Ui.Get<RichTextBox>(form, "C_TextBox_Log");
            // Only text after this offset is searched and returned, so the closing line of an
            // earlier job on the same form cannot end the wait.
            int start = log.TextLength;
            // Exactly one message box must appear, the confirmation, and it is answered Yes.
            // PumpUntil then pumps the form's messages until the job writes its closing line.
            Assert.Single(Ui.Answer(DialogResult.Yes, () => Ui.Get<ToolStripMenuItem>(form, item).PerformClick()));
            Ui.PumpUntil(() => log.Text.IndexOf(closingLine, start) >= 0);
            // A short extra pump lets output queued just after the closing line reach the box
            // before the text is taken.
            Ui.Pump(100);
            return log.Text.Substring(start);
        }

        /// <summary>
        /// Each query opens a fresh connection; the returned DataTable stays usable after the
        /// helper is disposed.
        /// </summary>
        private static DataTable Query(string sql)
        {
            using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
            {
                return helper.ExecuteDataTable(sql);
            }
        }

        [Fact]
        public void CreateTableMakesEachCheckedSheetsColumnsTypesAndKey()
        {
            using (MainForm form = OpenWithCleanDatabase())
            {
                string log = RunMenu(form, "C_MainMenu_Scheme_CreateTable", "表结构生成完毕");
                Assert.Contains("成功 2 张表，失败 0 张表", log);
            }

            // SHOW COLUMNS lists fields in table order, so the sheet's column order must carry
            // over. Name is varchar(32), as its sheet declares (see ExcelParseTests), and price is
            // bigint because 99999999999 does not fit in 32 bits.
            DataTable columns = Query("SHOW COLUMNS FROM `q_item`");
            Assert.Equal(new[] { "id", "name", "icon", "price" }, columns.Rows.Cast<DataRow>().Select(v => v["Field"].ToString()));
            Assert.StartsWith("varchar(32)", columns.Rows[1]["Type"].ToString());
            Assert.StartsWith("bigint", columns.Rows[3]["Type"].ToString());
            Assert.Equal("PRI", columns.Rows[0]["Key"].ToString());
            // The second column of q_monster is name, which its sheet declares as text.
            Assert.Equal("text", Query("SHOW COLUMNS FROM `q_monster`").Rows[1]["Type"].ToString());
        }

        [Fact]
        public void ImportFillsTheTablesAndInsertsThenUpdatesTheVersionRows()
        {
            using (MainForm form = OpenWithCleanDatabase())
            {
                RunMenu(form, "C_MainMenu_Scheme_CreateTable", "表结构生成完毕");
                // A res file of the sheet marked 乱序 leaves the column order that the import uses.
                Assert.True(ExcelManager.GetMe().CreateResFile(ExcelManager.GetMe().GetSheetInfos(null).Single(v => v.Name == "q_monster"), TestEnv.Db()));
                // A value with backslashes and a quote must read back unchanged after the import,
                // so the import has to escape it when writing it.
                ExcelManager.GetMe().GetSheetInfos(null).Single(v => v.Name == "q_item").DataTable.Rows[2]["name"] = "C:\\盾's\\";
                string first = RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");
                // With q_version empty, the first import inserts one version row per table, 2 in
                // all.
                Assert.Equal(2, Regex.Matches(first, "插入新的版本数据").Count);
                Assert.Contains("其中有 0 张表有数据导入失败", first);

                DataTable items = Query("SELECT * FROM `q_item` ORDER BY `id`");
                Assert.Equal(3, items.Rows.Count);
                Assert.Equal("木剑", items.Rows[0]["name"]);
                Assert.Equal(99999999999L, Convert.ToInt64(items.Rows[2]["price"]));
                Assert.Equal("C:\\盾's\\", items.Rows[2]["name"]);
                Assert.Equal("哥布林", Query("SELECT `name` FROM `q_monster` WHERE `id` = 11").Rows[0][0]);

                using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
                {
                    // Zeroing every version and emptying q_item sets up the second import. It must
                    // update the existing version rows instead of inserting, refill all 3 items,
                    // and leave no version at 0.
                    helper.ExecuteNonQuery("UPDATE `q_version` SET `q_int_value` = 0; DELETE FROM `q_item`");
                }
                string second = RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");
                Assert.DoesNotContain("插入新的版本数据", second);
                DataTable versions = Query("SELECT * FROM `q_version` ORDER BY `q_tablename`");
                Assert.Equal(new[] { "q_item", "q_monster" }, versions.Rows.Cast<DataRow>().Select(v => v["q_tablename"].ToString()));
                Assert.All(versions.Rows.Cast<DataRow>(), v => Assert.NotEqual(0, (int)v["q_int_value"]));
                Assert.Equal(3, Query("SELECT * FROM `q_item`").Rows.Count);
            }
        }

        [Fact]
        public void ImportCountsEachFailingTable()
        {
            using (MainForm form = OpenWithCleanDatabase())
            {
                // No CreateTable ran first, so both tables are missing and each import fails and
                // is counted.
                string log = RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");

                Assert.Contains("【q_item】表导入失败", log);
                Assert.Contains("【q_monster】表导入失败", log);
                Assert.Contains("选择 2 张表，其中有 2 张表有数据导入失败", log);
            }

            // A version table of another layout fails each table, or the whole import when it
            // cannot be read, and the summary says so.
            using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
            {
                // Q_int_value becomes a varchar that holds x, so the version check cannot read it
                // and the whole import is reported as failed.
                helper.ExecuteNonQuery("DROP TABLE `q_version`; CREATE TABLE `q_version` (`q_tablename` varchar(100) PRIMARY KEY, `q_int_value` varchar(20)); INSERT INTO `q_version` VALUES ('q_item', 'x')");
            }
            using (MainForm form = TestEnv.Open())
            {
                // This is a new form, so the table entry has to be checked again.
                Ui.Get<CheckedListBox>(form, "C_CheckList_Table").SetItemChecked(0, true);
                string log = RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");
                Assert.Contains("检查版本表失败", log);
                Assert.Contains("选择 2 张表，其中有 2 张表有数据导入失败", log);

                using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
                {
                    // With the odd version table emptied, the check no longer fails as a whole,
                    // but each table's import still does.
                    helper.ExecuteNonQuery("DELETE FROM `q_version`");
                }
                log = RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");
                Assert.Contains("【q_monster】表导入失败", log);
                Assert.Contains("选择 2 张表，其中有 2 张表有数据导入失败", log);
            }
        }

        [Fact]
        public void ResFromTheDatabaseUsesItsRowsAndStoredVersion()
        {
            ExcelSheetInfo item;
            using (MainForm form = OpenWithCleanDatabase())
            {
                RunMenu(form, "C_MainMenu_Scheme_CreateTable", "表结构生成完毕");
                RunMenu(form, "C_MainMenu_Scheme_InsertData", "表数据导入完毕");
                item = ExcelManager.GetMe().GetSheetInfos(null).Single(v => v.Name == "q_item");
            }
            using (MySqlHelper helper = MySqlHelper.Create(TestEnv.Db()))
            {
                helper.ExecuteNonQuery("UPDATE `q_item` SET `name` = '数据库' WHERE `id` = 1; UPDATE `q_version` SET `q_int_value` = 12345 WHERE `q_tablename` = 'q_item'");
            }
            // IsDatabase makes CreateResFile take its rows from the database. Clearing the cached
            // versions makes it pick up the stored 12345 instead of a value computed earlier.
            BasicConfig basic = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);
            basic.IsDatabase = true;
            ExcelManager.GetMe().GetVersions().Clear();

            Assert.True(ExcelManager.GetMe().CreateResFile(item, TestEnv.Db()));

            Assert.Equal(12345, item.Version);
            // The res file holds the version big-endian. Its four bytes are reversed before
            // BitConverter, which reads little-endian on x86, turns them back into 12345.
            byte[] res = File.ReadAllBytes(basic.ResFolder + "q_item.res");
            // The header of id, name, icon and price takes 4 + 4 * 8 + 15 bytes; the version follows.
            Assert.Equal(12345, BitConverter.ToInt32(res.Skip(51).Take(4).Reverse().ToArray(), 0));
            // The name changed only in the database shows up in the file, so the rows were read
            // from there and not from the sheet.
            Assert.Contains("数据库", Encoding.UTF8.GetString(res));
        }

        [Fact]
        public void AConnectionThatCannotOpenStopsTheJob()
        {
            TestEnv.Reset();
            DatabaseInfo closed = TestEnv.Db();
            // Nothing listens on port 1, so Create gives null. CreateResFile must then return
            // false before it writes any res file.
            closed.Port = 1;
            BasicConfig basic = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);
            basic.IsDatabase = true;

            Assert.Null(MySqlHelper.Create(closed));
            Assert.False(ExcelManager.GetMe().CreateResFile(TestEnv.Sheet("q_item"), closed));
            Assert.False(File.Exists(basic.ResFolder + "q_item.res"));
        }
    }
}
