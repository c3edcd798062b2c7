using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DingTalkStub;
using MELROZA;
using Newtonsoft.Json.Linq;
using Npgsql;
using Pub_Class;
using Xunit;

namespace Tests
{
    public class DingDingTests : IClassFixture<MelrozaDb>
    {
        readonly string dataFile = Path.GetTempFileName();

        public DingDingTests()
        {
            using (NpgsqlConnection conn = ClsPub.GetConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand("delete from DD_ProcessInstance", conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// create_time is set daysAgo before now in "yyyy-MM-dd HH:mm:ss", so a test can place an
        /// instance inside or outside the sync window; the one form component carries an id "f1"
        /// that the stored FormValues are expected to drop.
        /// </summary>
        static JObject Instance(string id, double daysAgo, string status)
        {
            return new JObject
            {
                { "process_instance_id", id }, { "title", "标题" + id }, { "originator_userid", "u" + id },
                { "create_time", DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd HH:mm:ss") }, { "status", status }, { "result", "agree" },
                { "form_component_values", new JArray(new JObject { { "name", "姓名" }, { "value", "张三" }, { "id", "f1" } }) }
            };
        }

        // 在配置的端口上启动钉钉替身，同步一次，返回 DingDing_getData 的结果与 msg
        bool Sync(JObject data, string secret, out string msg)
        {
            File.WriteAllText(dataFile, data.ToString());
            DingTalkServer server = new DingTalkServer(18080, "testkey", secret, dataFile);
            server.Start();
            try
            {
                msg = "";
                using (DingDing_autoGetData form = new DingDing_autoGetData())
                {
                    return form.DingDing_getData(ref msg);
                }
            }
            finally
            {
                // Stopping in finally frees port 18080 for the next Sync even when the call
                // throws.
                server.Stop();
            }
        }

        static List<string[]> Rows()
        {
            using (NpgsqlConnection conn = ClsPub.GetConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand("select FormName, InstanceId, Title, Originator, Status, FormValues from DD_ProcessInstance", conn))
            using (NpgsqlDataReader r = cmd.ExecuteReader())
            {
                List<string[]> rows = new List<string[]>();
                while (r.Read())
                {
                    // Every column is read as a string, so FormValues comes back as JSON text for
                    // the test to parse.
                    rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => r.GetString(i)).ToArray());
                }
                return rows;
            }
        }

        [Fact]
        public void SyncStoresEachInstanceOnce()
        {
            JObject data = new JObject
            {
                { "PROC-1", new JArray(Enumerable.Range(1, 25).Select(i => Instance("a" + i, 1, "RUNNING"))) },
                { "PROC-7", new JArray(Instance("h1", 2, "COMPLETED")) },
                { "PROC-3", new JArray() },
            };
            string msg;
            Assert.True(Sync(data, "testsecret", out msg), msg);
            List<string[]> rows = Rows();
            // 25 PROC-1 instances plus one PROC-7 instance give 26 rows; the empty PROC-3 adds
            // none.
            Assert.Equal(26, rows.Count);
            Assert.Equal(25, rows.Count(r => r[0] == "分层审核签到表"));
            string[] h1 = rows.Single(r => r[1] == "h1");
            Assert.Equal(new[] { "花名册", "h1", "标题h1", "uh1", "COMPLETED" }, h1.Take(5));
            Assert.Equal(JArray.Parse("[{'name':'姓名','value':'张三'}]"), JArray.Parse(h1[5]));

            // Index 24 is a25, so a second sync must update that row in place, and the count stays
            // 26.
            data["PROC-1"][24]["status"] = "TERMINATED";
            Assert.True(Sync(data, "testsecret", out msg), msg);
            rows = Rows();
            Assert.Equal(26, rows.Count);
            Assert.Equal("TERMINATED", rows.Single(r => r[1] == "a25")[4]);
        }

        [Fact]
        public void WrongSecretGivesDingTalkMessage()
        {
            string msg;
            Assert.False(Sync(new JObject(), "othersecret", out msg));
            Assert.Equal("不合法的appkey或appsecret", msg);
        }

        [Fact]
        public void InstanceBeforeWindowIsNotRead()
        {
            string msg;
            // Only the 6-day-old instance is stored, so the window reaches back more than 6 but
            // less than 8 days.
            Assert.True(Sync(new JObject { { "PROC-2", new JArray(Instance("old", 8, "COMPLETED"), Instance("new", 6, "COMPLETED")) } }, "testsecret", out msg), msg);
            Assert.Contains(Rows(), r => r[1] == "new");
            Assert.DoesNotContain(Rows(), r => r[1] == "old");
        }
    }
}
