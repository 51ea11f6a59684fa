/*
 * Tests that ConfigManager writes its XML files under the Config folder of the test's base
 * directory and reads them back. Each test starts from TestEnv.Reset, then changes or breaks the
 * files. A new ConfigManager with its own Init reads them again, so the values must come from disk
 * and not from the objects the GetMe instance already holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ResourceTools;
using Xunit;

namespace ResourceTools.Tests
{
    public class ConfigTests
    {
        private static string ConfigFolder = AppDomain.CurrentDomain.BaseDirectory + "Config/";

        [Fact]
        public void InitWritesTheFourFilesAndReadsBackWhatWasSaved()
        {
            // Reset by itself must leave all four files on disk before anything is saved here.
            BasicConfig basic = TestEnv.Reset();
            foreach (string file in new[] { "BasicConfig.xml", "DbConfig.xml", "JavaDataConfig.xml", "AsDataConfig.xml" })
            {
                Assert.True(File.Exists(ConfigFolder + file), file);
            }

            basic.DisorderEncryptType = DisorderEncryptType.SHA1;
            basic.SheetsList = new List<string> { "q_item" };
            basic.ResUnderlineMap["q_item"] = new List<string> { "icon", "name" };
            basic.Save();
            DatabaseConfig db = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);
            db.DbInfos.Add(TestEnv.Db());
            db.LastIndex = 0;
            db.Save();

            // A second manager reads every file anew, so these asserts see what the two Save calls
            // wrote.
            ConfigManager again = new ConfigManager();
            again.Init();
            BasicConfig read = (BasicConfig)again.GetConfig(ConfigType.Basic);
            // Folder and IsLoadData are not set in this test, so they come back as TestEnv.Reset
            // saved them.
            Assert.Equal(TestEnv.Folder, read.Folder);
            Assert.True(read.IsLoadData);
            Assert.Equal(DisorderEncryptType.SHA1, read.DisorderEncryptType);
            Assert.Equal(new[] { "q_item" }, read.SheetsList);
            Assert.Equal(new[] { "icon", "name" }, read.ResUnderlineMap["q_item"]);
            DatabaseConfig readDb = (DatabaseConfig)again.GetConfig(ConfigType.Database);
            Assert.Equal(0, readDb.LastIndex);
            Assert.Equal("127.0.0.1", readDb.DbInfos[0].IPAddress);
            // VersionInfo is not set here, so the profile from TestEnv.Db must carry one whose
            // table name survives the round trip.
            Assert.Equal("q_version", readDb.DbInfos[0].VersionInfo.TableName);
        }

        [Fact]
        public void AnUnreadableFileIsReplacedByTheDefaults()
        {
            TestEnv.Reset();
            // The XML breaks off mid-element, so the file cannot be read. The test expects the
            // defaults in memory, with IsLoadData false, and the file rewritten with them.
            File.WriteAllText(ConfigFolder + "BasicConfig.xml", "<BasicConfig><loadData>maybe");

            ConfigManager again = new ConfigManager();
            again.Init();

            Assert.False(((BasicConfig)again.GetConfig(ConfigType.Basic)).IsLoadData);
            Assert.Contains("<loadData>false</loadData>", File.ReadAllText(ConfigFolder + "BasicConfig.xml"));
        }
    }
}
