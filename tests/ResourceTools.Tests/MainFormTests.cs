/*
 * Opens the real main window through TestEnv.Open, which waits until the sheet list is filled and
 * the wait form is hidden. The tests then check the list, the coloured log, the sheet filter and
 * the exit path. Each test starts with Reset, so the list holds only q_item and q_monster after
 * the select-all entry.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartListsTheSheetsAndLogsInColour()
        {
            TestEnv.Reset();
            using (MainForm form = TestEnv.Open())
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(form, "C_CheckList_Table");
                RichTextBox log = Ui.Get<RichTextBox>(form, "C_TextBox_Log");
                // The missing-key warning for q_nokey is awaited so the log is complete before it
                // is read.
                Ui.PumpUntil(() => log.Text.Contains("表没有主键"));

                Assert.Equal("<全选>", list.Items[0]);
                // Each entry shows the sheet name followed by its workbook file in brackets.
                Assert.Equal("q_item(items.xls)", list.Items[1].ToString());
                Assert.Equal("q_monster(monsters.xlsx)", list.Items[2].ToString());
                Assert.Contains("初始化完毕。", log.Text);
                Assert.Contains("加载数据库配制文件。", log.Text);
                Assert.Contains("文件列表加载完毕。", log.Text);
                Assert.Equal(TestEnv.Folder, Ui.Get<ToolStripStatusLabel>(form, "C_Status_Main_Folder").Text);

                // A colour is read by selecting a few characters of a line. Normal lines are white
                // and warnings are dark orange.
                log.Select(log.Text.IndexOf("初始化完毕"), 3);
                Assert.Equal(Color.White.ToArgb(), log.SelectionColor.ToArgb());
                log.Select(log.Text.IndexOf("表没有主键"), 3);
                Assert.Equal(Color.DarkOrange.ToArgb(), log.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void SelectAllChecksEverySheetAndTheFilterSelectsTheFirstMatch()
        {
            TestEnv.Reset();
            using (MainForm form = TestEnv.Open())
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(form, "C_CheckList_Table");
                list.SetItemChecked(0, true);
                // Checking the first entry checks the two sheets as well, so three items count as
                // checked. Unchecking it clears them all.
                Assert.Equal(3, list.CheckedItems.Count);
                list.SetItemChecked(0, false);
                Assert.Empty(list.CheckedItems);

                TextBox filter = Ui.Get<TextBox>(form, "C_TextBox_FilterSheet");
                filter.Text = " monster ";
                // The filter text is trimmed before matching, and Enter selects the first sheet
                // whose name contains it.
                form.GetType().GetMethod("C_TextBox_FilterSheet_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { filter, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("q_monster", ((ExcelSheetInfo)list.SelectedItem).Name);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndSavesTheProfiles()
        {
            TestEnv.Reset();
            DatabaseInfo profile = TestEnv.Db();
            using (MainForm form = TestEnv.Open(profile))
            {
                Assert.Equal("127.0.0.1:3306", Ui.Get<Label>(form, "C_Label_Database_IPAddress").Text);
                Assert.Equal("game_data", Ui.Get<Label>(form, "C_Label_Database_Database").Text);
                DatabaseConfig db = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);
                // This value differs from the file Open wrote, so the check after the window
                // closes shows that Exit saved the profiles.
                db.LastIndex = -1;

                Ui.Get<ToolStripMenuItem>(form, "C_MainMenu_Exit").PerformClick();
                Ui.Pump(100);

                Assert.False(form.Visible);
            }
            string saved = File.ReadAllText(System.AppDomain.CurrentDomain.BaseDirectory + "Config/DbConfig.xml");
            Assert.Contains("<LastIndex>-1</LastIndex>", saved);
        }
    }
}
