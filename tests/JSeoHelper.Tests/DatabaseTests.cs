using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using JSeoHelper.DB;
using JSeoHelper.Utils;
using Mono.Data.Sqlite;
using Xunit;

namespace JSeoHelper.Tests
{
    /// <summary>
    /// Each test runs in a fresh folder holding a copy of Config/ (JData.mdb, Configuration.xml),
    /// since the code opens them relative to the working directory.
    /// </summary>
    public class DatabaseTests : ConfigCopy
    {
        private static ArrayList Sites(MonitoringOperate mo)
        {
            return mo.LoadMonitoringByField(new string[] { }, new string[] { }, "t_monitoring_site");
        }

        private static string Interval(MonitoringOperate mo)
        {
            ArrayList rows = mo.LoadMonitoringByField(new[] { "ID" }, new[] { "1" }, "t_monitoring_time");
            return (string)((Hashtable)rows[0])["MonitoringTime"];
        }

        [Fact]
        public void MonitoringOperate_AddsEditsListsAndDeletesASite()
        {
            MonitoringOperate mo = new MonitoringOperate();
            Hashtable added = mo.AddMonitoring(new Hashtable { { "ID", "x" }, { "SiteName", "站点" }, { "SiteUrl", "a.example" } });
            Assert.Equal("0", added["FlagCode"]);
            string id = (string)((Hashtable)((ArrayList)added["NewMonitoring"])[0])["ID"];

            Hashtable edited = mo.UpdateMonitoring(new Hashtable { { "ID", id }, { "SiteName", "新站" }, { "SiteUrl", "b.example" } }, "t_monitoring_site");
            Assert.Equal("0", edited["FlagCode"]);
            Hashtable site = (Hashtable)Assert.Single(Sites(mo));
            Assert.Equal(new[] { id, "新站", "b.example" }, new[] { site["ID"], site["SiteName"], site["SiteUrl"] });

            // An ID that is not a string makes the update fail with FlagCode "2".
            Assert.Equal("2", mo.UpdateMonitoring(new Hashtable { { "ID", 1 }, { "SiteName", "x" } }, "t_monitoring_site")["FlagCode"]);

            mo.DeleteMonitoringByField(new[] { "ID" }, new[] { id });
            Assert.Empty(Sites(mo));
        }

        [Fact]
        public void MonitoringOperate_ReadsAndSavesTheInterval()
        {
            MonitoringOperate mo = new MonitoringOperate();
            Assert.Equal("10", Interval(mo));
            mo.UpdateMonitoring(new Hashtable { { "ID", "1" }, { "MonitoringTime", "30" } }, "t_monitoring_time");
            Assert.Equal("30", Interval(mo));
        }

        [Fact]
        public void RecordOperate_KeepsADomainHistoryWithoutDuplicates()
        {
            RecordOperate ro = new RecordOperate();
            Assert.Equal("0", ro.AddRecord(new Hashtable { { "ModuleName", "TestRecord" }, { "RecordText", "a.example" } })["FlagCode"]);
            Assert.Equal("1", ro.AddRecord(new Hashtable { { "ModuleName", "TestRecord" }, { "RecordText", "a.example" } })["FlagCode"]);
            Assert.Equal("0", ro.AddRecord(new Hashtable { { "ModuleName", "OtherTestRecord" }, { "RecordText", "a.example" } })["FlagCode"]);
            Assert.Equal("2", ro.AddRecord(new Hashtable { { "ModuleName", "TestRecord" } })["FlagCode"]);
            Assert.Equal(new ArrayList { "a.example" }, ro.LoadRecord("TestRecord"));
            Assert.Empty(ro.LoadRecord("Other"));
        }

        private string MakeDatabase()
        {
            string path = Path.Combine(dir, "user.mdb");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                new SqliteCommand("CREATE TABLE news (ID INTEGER PRIMARY KEY, Title TEXT, Body TEXT);"
                    + "CREATE TABLE art (Code TEXT, Body TEXT);"
                    + "INSERT INTO news VALUES (1, 't', '旧ab广告');INSERT INTO news VALUES (2, 't', NULL);"
                    + "INSERT INTO art VALUES ('01', '旧ab广告');INSERT INTO art VALUES ('k2', NULL);", conn).ExecuteNonQuery();
            }
            return path;
        }

        [Fact]
        public void AccessOperate_ListsTablesAndFields()
        {
            AccessOperate access = new AccessOperate(MakeDatabase(), "any password");
            Assert.Equal(new ArrayList { "news", "art" }, access.GetTables());
            Assert.Equal(new ArrayList { "ID", "Title", "Body" }, access.GetFieldsByTable("news"));
            Assert.Empty(access.GetFieldsByTable("nosuchtable"));
        }

        // The text key column holds a code made of digits ("01") and a plain one.
        [Theory]
        [InlineData("news", "ID")]
        [InlineData("art", "Code")]
        public void AccessOperate_ExecuteFilterRewritesAColumn(string table, string key)
        {
            string path = MakeDatabase();
            ListView filter = new ListView();
            filter.Items.Add("广告");
            ListView replace = new ListView();
            replace.Items.Add("旧").SubItems.Add("新");
            Hashtable convert = new Hashtable { { "ToSBC", "1" }, { "ToDBC", "0" } };

            new AccessOperate(path, "").ExecuteFilter(filter, replace, key, table, "Body", convert);

            ArrayList bodies = new ArrayList();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                SqliteDataReader reader = new SqliteCommand("SELECT Body FROM " + table + " ORDER BY " + key, conn).ExecuteReader();
                while (reader.Read())
                {
                    bodies.Add(reader[0]);
                }
            }
            // A NULL field comes back as "".
            Assert.Equal(new ArrayList { "新ａｂ", "" }, bodies);
        }

        [Fact]
        public void ConfigurationUtil_KeepsTheUrlHistory()
        {
            ConfigurationUtil.UpdateKeyRanking("a.example", "k1");
            ConfigurationUtil.UpdateKeyRanking("b.example", "k2");
            ConfigurationUtil.UpdateKeyRanking("a.example", "k3");
            // Reading the config leaves it as it was saved.
            ConfigurationUtil.ReadKeyRankingConfig();
            Hashtable before = ConfigurationUtil.ReadKeyRankingBefore();
            Assert.Equal(new[] { "a.example", "k3" }, new[] { before["Url"], before["Key"] });
            ArrayList history = ConfigurationUtil.ReadKeyRankingHistory();
            Assert.Equal(2, history.Count);
            Assert.Equal("k3", ((Hashtable)history[0])["Key"]);

            ConfigurationUtil.ClearRankingUrl("a.example");
            Assert.Equal("", ConfigurationUtil.ReadKeyRankingBefore()["Url"]);
            Assert.Equal("b.example", ((Hashtable)Assert.Single(ConfigurationUtil.ReadKeyRankingHistory()))["Url"]);

            ConfigurationUtil.ClearRankingAllUrl();
            Assert.Empty(ConfigurationUtil.ReadKeyRankingHistory());
        }
    }
}
