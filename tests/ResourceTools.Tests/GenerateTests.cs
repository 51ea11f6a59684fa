/*
 * Runs the Java and ActionScript code generators over the test workbooks' sheets and searches the
 * written files for key lines. Java runs go through RunJava, which turns on every output kind
 * before Start. The second test runs the generator three times over the same folder to show what a
 * rerun keeps, and it answers the overwrite prompts through the Hint event. The Java setup points
 * at the database from TestEnv.Db, whose host, port and name appear in the generated connection
 * URL.
 */
using System.Collections.Generic;
using System.IO;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class GenerateTests
    {
        /// <summary>
        /// Sources go under java\ in the test folder, with data-config.xml beside them. The
        /// DataManager name gives the generated manager's package and class.
        /// </summary>
        private static JavaDataGenerateInfo JavaSetup()
        {
            return new JavaDataGenerateInfo
            {
                Caption = "test",
                JavaFolder = TestEnv.Folder + "java\\",
                DataConfigFile = TestEnv.Folder + "data-config.xml",
                BaseDao = "DataBaseDao",
                BasicPackage = "com.game.data",
                DataManager = "com.game.data.manager.DataManager",
                DatabaseConfig = TestEnv.Db()
            };
        }

        /// <summary>
        /// Every output kind is switched on and the sheet list comes from a fresh parse, so each
        /// call regenerates all the files. The hint handler, when given, is attached before Start
        /// so it sees each prompt of the run.
        /// </summary>
        private static JavaDataGenerateManager RunJava(JavaDataGenerateInfo setup, System.EventHandler<HintEventArgs> hint = null)
        {
            JavaDataGenerateManager manager = new JavaDataGenerateManager(setup);
            if (hint != null)
            {
                manager.Hint += hint;
            }
            manager.SetGenerateBean(true);
            manager.SetGenerateContainer(true);
            manager.SetGenerateDAO(true);
            manager.SetGenerateRevise(true);
            manager.SetSheetInfoList(TestEnv.Parse());
            manager.Start();
            return manager;
        }

        [Fact]
        public void JavaRunWritesConfigSqlmapManagerBeanContainerAndDao()
        {
            TestEnv.Reset();
            JavaDataGenerateInfo setup = JavaSetup();
            // A class name other than the default shows that the manager's file and class take the
            // last segment of DataManager.
            setup.DataManager = "com.game.data.manager.GameData";
            // A second start of the same run lists each table once in the manager.
            RunJava(setup).Start();

            string config = File.ReadAllText(TestEnv.Folder + "data-config.xml");
            Assert.Contains("<!DOCTYPE configuration PUBLIC \"-//ibatis.apache.org//DTD Config 3.0//EN\" \"http://ibatis.apache.org/dtd/ibatis-3-config.dtd\"", config);
            // The mapper path is the base package with its dots turned into slashes, then sqlmap
            // and the table name.
            Assert.Contains("<mapper resource=\"com/game/data/sqlmap/q_item.xml\" />", config);
            Assert.Contains("jdbc:mysql://127.0.0.1:3306/game_data?autoReconnect=true", config);
            string src = TestEnv.Folder + "java/src/com/game/data/";
            Assert.Contains("<result column=\"icon\" property=\"icon\" jdbcType=\"VARCHAR\" />", File.ReadAllText(src + "sqlmap/q_item.xml"));
            // q_monster's name column is typed text, which maps to LONGVARCHAR.
            Assert.Contains("jdbcType=\"LONGVARCHAR\"", File.ReadAllText(src + "sqlmap/q_monster.xml"));
            string manager = File.ReadAllText(src + "manager/GameData.java");
            Assert.Contains("public class GameData {", manager);
            Assert.Contains("public GameData() {", manager);
            Assert.Contains("q_monsterContainer.load();", manager);
            Assert.Contains("private long price;", File.ReadAllText(src + "bean/Q_itemBean.java"));
            // The drops>List_Drop column yields a List<Drop> field in the revise bean.
            Assert.Contains("List<Drop> drops_revise", File.ReadAllText(src + "revise_bean/Q_monsterReviseBean.java"));
            Assert.Contains("Q_itemContainer", File.ReadAllText(src + "container/Q_itemContainer.java"));
            Assert.Contains("class Q_itemDao extends DataBaseDao", File.ReadAllText(src + "dao/Q_itemDao.java"));
        }

        [Fact]
        public void ARunAgainKeepsTheCustomSectionsAndARefusedReplaceKeepsTheFile()
        {
            TestEnv.Reset();
            JavaDataGenerateInfo setup = JavaSetup();
            RunJava(setup);
            string revise = TestEnv.Folder + "java/src/com/game/data/revise_bean/Q_itemReviseBean.java";
            string dao = TestEnv.Folder + "java/src/com/game/data/dao/Q_itemDao.java";
            // Adds a method inside the custom section, just before its closing marker, to see
            // whether a rerun carries it over.
            File.WriteAllText(revise, File.ReadAllText(revise).Replace("//end customMethod", "public int extra() { return 1; }\n//end customMethod"));

            RunJava(setup);
            Assert.Contains("public int extra() { return 1; }", File.ReadAllText(revise));

            File.WriteAllText(dao, "// mine");
            // With IsOverlap set, the run asks before replacing existing files. The handler
            // records each question and refuses only the DAO.
            setup.IsOverlap = true;
            List<string> asked = new List<string>();
            RunJava(setup, (sender, e) =>
            {
                asked.Add(e.Message);
                e.Cancel = e.Message.Contains("Q_itemDao.java");
            });
            Assert.Contains("文件 Q_itemDao.java 已存在，是否要替换？", asked);
            Assert.Equal("// mine", File.ReadAllText(dao));
            // The custom section survives even a run that replaces files.
            Assert.Contains("public int extra() { return 1; }", File.ReadAllText(revise));
        }

        [Fact]
        public void AsRunWritesTheBeanAndContainerFiles()
        {
            TestEnv.Reset();
            // BasicPackage becomes the folder under as\ that holds the bean and container folders.
            AsDataGenerateInfo setup = new AsDataGenerateInfo { Caption = "test", AsFolder = TestEnv.Folder + "as\\", BasicPackage = "datasets" };
            // Each listed import should appear as an import line in the container.
            setup.ContainerImportList.Add("flash.utils.Dictionary");
            AsDataGenerateManager manager = new AsDataGenerateManager(setup);
            manager.SetGenerateBean(true);
            manager.SetGenerateContainer(true);
            manager.SetSheetInfoList(TestEnv.Parse());
            manager.Start();

            string bean = File.ReadAllText(TestEnv.Folder + "as/datasets/bean/Q_item.as");
            string container = File.ReadAllText(TestEnv.Folder + "as/datasets/container/Q_itemContainer.as");
            Assert.Contains("public class Q_item extends Bean", bean);
            // The bigint price column is read with readLong.
            Assert.Contains("_price = readLong();", bean);
            Assert.Contains("class Q_itemContainer", container);
            Assert.Contains("import flash.utils.Dictionary;", container);
            Assert.True(File.Exists(TestEnv.Folder + "as/datasets/bean/Q_monster.as"));
        }
    }
}
