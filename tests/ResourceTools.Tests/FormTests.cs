/*
 * Drives the program's dialogs the way a user would, over the fresh workbooks that TestEnv.Reset
 * writes. Each test opens a form and pumps messages so its load work runs. It then fills controls
 * found by name, invokes a private click handler, and checks either the form's state or what a
 * brand-new ConfigManager reads back from the Config folder. Reading back through a second
 * ConfigManager proves that a value reached disk and did not stay only in the in-memory singleton.
 * The wait-form test needs no workbooks and skips Reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Searches the whole control tree, nested containers included, for the control with that
        /// name. Single throws when the name is missing or appears twice, so a renamed control
        /// fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void DataFormShowsTheSheetsColumnsAndRows()
        {
            TestEnv.Reset();
            ExcelSheetInfo item = TestEnv.Sheet("q_item");

            using (frmData form = new frmData(item))
            {
                form.Show();
                // The pump lets the form's load work fill the grid before the grid is read.
                Ui.Pump(200);
                DataGridView grid = Find<DataGridView>(form, "C_Grid_Data");

                // The caption joins the sheet name with the description cell that AddSheet writes
                // in the sheet's fourth row.
                Assert.Equal("q_item(物品表)", form.Text);
                Assert.True(grid.ReadOnly);
                Assert.Equal(new[] { "id", "name", "icon", "price" }, grid.Columns.Cast<DataGridViewColumn>().Select(v => v.HeaderText));
                Assert.Equal(3, grid.Rows.Count);
                // Row 1, cell 1 is the name in the second data row, so the grid keeps the sheet's
                // row order.
                Assert.Equal("铁剑", grid.Rows[1].Cells[1].Value);
            }
        }

        /// <summary>
        /// Opens a profile dialog in the given mode, fills every field (port 3307, user and
        /// password "game") and presses OK. The returned DialogResult is OK when the dialog saves
        /// and stays None when it refuses.
        /// </summary>
        private static DialogResult SaveProfile(DbConfigType type, string title, string ip, string database)
        {
            using (frmDbConfig form = new frmDbConfig(type))
            {
                form.Show();
                Ui.Pump(100);
                Find<TextBox>(form, "C_TextBox_Title").Text = title;
                Find<TextBox>(form, "C_TextBox_IPAddress").Text = ip;
                Find<NumericUpDown>(form, "C_Numeric_Port").Value = 3307;
                Find<TextBox>(form, "C_TextBox_Database").Text = database;
                Find<TextBox>(form, "C_TextBox_Username").Text = "game";
                Find<TextBox>(form, "C_TextBox_Password").Text = "game";
                Ui.Call(form, "C_Button_OK_Click");
                return form.DialogResult;
            }
        }

        [Fact]
        public void DbConfigFormAddsAProfileAndUpdatesTheSelectedOne()
        {
            TestEnv.Reset();
            DatabaseConfig config = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);

            Assert.Equal(DialogResult.OK, SaveProfile(DbConfigType.Add, "one", "127.0.0.1", "game_data"));
            Assert.Equal(DialogResult.OK, SaveProfile(DbConfigType.Add, "two", "127.0.0.1", "other"));
            // After two adds, LastIndex is 1: the zero-based index of the profile added last.
            Assert.Equal(1, config.LastIndex);

            // Selecting the first profile makes the Update dialog open on it, which the title
            // check confirms before SaveProfile overwrites it.
            config.LastIndex = 0;
            using (frmDbConfig form = new frmDbConfig(DbConfigType.Update))
            {
                form.Show();
                Ui.Pump(100);
                Assert.Equal("one", Find<TextBox>(form, "C_TextBox_Title").Text);
            }
            Assert.Equal(DialogResult.OK, SaveProfile(DbConfigType.Update, "first", "127.0.0.1", "game_data"));

            // A second ConfigManager reads the files from disk, so this checks what was saved
            // rather than the singleton's objects.
            ConfigManager again = new ConfigManager();
            again.Init();
            List<DatabaseInfo> saved = ((DatabaseConfig)again.GetConfig(ConfigType.Database)).DbInfos;
            Assert.Equal(new[] { "first", "two" }, saved.Select(v => v.Title));
            Assert.Equal(3307, saved[0].Port);
            Assert.Equal("other", saved[1].Database);
            // SaveProfile never sets a version table, so q_version here comes from the profile's
            // own defaults.
            Assert.Equal("q_version", saved[1].VersionInfo.TableName);
        }

        [Fact]
        public void DbConfigFormWithABlankFieldSavesNothing()
        {
            TestEnv.Reset();
            DatabaseConfig config = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);

            // The address is a single space, so whitespace counts as blank. The timer in Ui.Answer
            // answers the resulting message box with OK while SaveProfile is still inside the
            // handler.
            List<string> messages = Ui.Answer(DialogResult.OK, () =>
                Assert.Equal(DialogResult.None, SaveProfile(DbConfigType.Add, "one", " ", "game_data")));

            Assert.Contains("保存失败", messages.Single());
            Assert.Empty(config.DbInfos);
            // The settings file is checked too, because a refused save must leave no profile
            // element on disk.
            Assert.DoesNotContain("<DatabaseInfo>", File.ReadAllText(System.AppDomain.CurrentDomain.BaseDirectory + "Config/DbConfig.xml"));
        }

        [Fact]
        public void AJobThatEndsBeforeTheWaitFormShowsClosesItOnShow()
        {
            // The wait form is closed before it is ever shown, as when the job ends first, and
            // ShowDialog must then return on its own. The three-second timer only stops a failing
            // test from hanging. The two-second bound shows that the form closed itself rather
            // than waiting for the timer.
            using (frmLoading loading = new frmLoading())
            {
                loading.Close();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 3000 };
                // The cast sends the call to Form.Close even if frmLoading declares a Close of its
                // own.
                timer.Tick += (s, e) => ((Form)loading).Close();
                timer.Start();
                DateTime start = DateTime.Now;
                loading.ShowDialog();
                timer.Dispose();

                Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(2));
            }
        }

        [Fact]
        public void ARenamedAsSetupIsSaved()
        {
            TestEnv.Reset();
            using (frmAsDataGenerate form = new frmAsDataGenerate(TestEnv.Parse()))
            {
                form.Show();
                Ui.Pump(100);
                // While the handler below runs, this timer ticks through the modal message loop.
                // On each tick it fills any visible frmAdd with the new title and presses its OK,
                // so the handler can go on.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    frmAdd add = Application.OpenForms.OfType<frmAdd>().FirstOrDefault(v => v.Visible);
                    if (add != null)
                    {
                        Find<TextBox>(add, "C_TextBox_Text").Text = "新标题";
                        Ui.Call(add, "C_Button_OK_Click");
                    }
                };
                timer.Start();
                Ui.Call(form, "C_Button_UpdateConfig_Click");
                timer.Dispose();
            }

            ConfigManager again = new ConfigManager();
            again.Init();
            // Single also proves that the rename replaced the setup's caption and did not add a
            // second setup.
            Assert.Equal("新标题", ((AsDataGenerateConfig)again.GetConfig(ConfigType.AsDataGenerate)).Info.Single().Caption);
        }

        [Fact]
        public void BasicConfigFormWritesTheSettingsThatConfigManagerReadsBack()
        {
            // Data loading starts off, so the form's checkbox is what turns it on.
            TestEnv.Reset(loadData: false);

            using (frmBasicConfig form = new frmBasicConfig())
            {
                form.Show();
                Ui.Pump(100);
                Find<CheckBox>(form, "C_CheckBox_LoadData").Checked = true;
                Find<CheckBox>(form, "C_CheckBox_Disorder").Checked = true;
                Find<ComboBox>(form, "C_ComboBox_DisorderEncryptType").SelectedItem = DisorderEncryptType.CRC32;
                Find<TextBox>(form, "C_TextBox_DisorderSeed").Text = "seed";
                // The checks below show that surrounding spaces and blank lines are dropped on
                // save. Each map entry is sheet=columns, with the comma-separated column names
                // trimmed as well.
                Find<TextBox>(form, "C_TextBox_FilterSheets").Text = "changelog\r\n 说明 ";
                Find<TextBox>(form, "C_TextBox_SheetsList").Text = "q_item\r\n\r\nq_monster";
                Find<TextBox>(form, "C_TextBox_ResUnderlineMap").Text = "q_item=icon, name\r\nq_monster=drops";
                Ui.Call(form, "C_Button_Save_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            ConfigManager again = new ConfigManager();
            again.Init();
            BasicConfig read = (BasicConfig)again.GetConfig(ConfigType.Basic);
            Assert.True(read.IsLoadData);
            Assert.True(read.IsDisorder);
            // The database box was never checked, so IsDatabase stays false.
            Assert.False(read.IsDatabase);
            Assert.Equal(DisorderEncryptType.CRC32, read.DisorderEncryptType);
            Assert.Equal("seed", read.DisorderSeed);
            Assert.Equal(new[] { "changelog", "说明" }, read.FilterSheets);
            Assert.Equal(new[] { "q_item", "q_monster" }, read.SheetsList);
            Assert.Equal(new[] { "icon", "name" }, read.ResUnderlineMap["q_item"]);
            Assert.Equal(new[] { "drops" }, read.ResUnderlineMap["q_monster"]);

            // The next job reads the same object: the rows load without a restart.
            Assert.Equal(3, TestEnv.Sheet("q_item").DataTable.Rows.Count);
        }
    }
}
