/*
 * Copies approval instances of seven DingTalk forms into the PostgreSQL table DD_ProcessInstance.
 * getAccessToken must run first, since the token it stores is appended to every later request.
 * Each getData_ wrapper hands getData a form label and the appSettings key of its process code.
 * getData pages through IDs of instances created in the last syncDays days, fetches each one and
 * upserts it keyed by label and ID. Call turns any nonzero errcode into an exception, which
 * getData catches and reports through msg with false, while getAccessToken lets it reach its
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace WebAPI.Controllers
{
    /// <summary>
    /// 钉钉数据同步：取 access_token，把七个审批表单的实例读入 ERP 数据库(DD_ProcessInstance)
    /// </summary>
    public class DD_DataSynchronizationController
    {
        private readonly string url = ConfigurationManager.AppSettings["DingTalk_Url"];
        private readonly string appKey = ConfigurationManager.AppSettings["DingTalk_AppKey"];
        private readonly string appSecret = ConfigurationManager.AppSettings["DingTalk_AppSecret"];
        /// <summary>
        /// Parsed at construction, so a missing or non-numeric DingTalk_SyncDays makes creating the
        /// controller throw.
        /// </summary>
        private readonly int syncDays = int.Parse(ConfigurationManager.AppSettings["DingTalk_SyncDays"]);
        private string access_token = "";

        /// <summary>
        /// 获取 access_token；钉钉返回错误时抛出其 errmsg
        /// </summary>
        public void getAccessToken()
        {
            JObject r = Call(url + "/gettoken?appkey=" + Uri.EscapeDataString(appKey) + "&appsecret=" + Uri.EscapeDataString(appSecret), null);
            // Kept for the controller's lifetime and never renewed here. DingTalk tokens expire,
            // so a long-lived instance has to call this again.
            access_token = r["access_token"].ToString();
        }

        #region 七个表单
        public bool getData_FenCengShenHeQianDaoBiao(ref string msg)
        {
            return getData("分层审核签到表", "ProcessCode_FenCengShenHeQianDaoBiao", ref msg);
        }

        public bool getData_XianChangBianHuaDianPingShenDan(ref string msg)
        {
            return getData("现场变化点评审单", "ProcessCode_XianChangBianHuaDianPingShenDan", ref msg);
        }

        public bool getData_FenCengShenHeGuanLi(ref string msg)
        {
            return getData("分层审核管理", "ProcessCode_FenCengShenHeGuanLi", ref msg);
        }

        public bool getData_QRQCWenTiTiJiaoBiao(ref string msg)
        {
            return getData("QRQC问题提交表", "ProcessCode_QRQCWenTiTiJiaoBiao", ref msg);
        }

        public bool getData_EquipRepairWeiXiu(ref string msg)
        {
            return getData("设备维修", "ProcessCode_EquipRepairWeiXiu", ref msg);
        }

        public bool getData_MouldFileWeiXiuBaoYang(ref string msg)
        {
            return getData("模具维修保养", "ProcessCode_MouldFileWeiXiuBaoYang", ref msg);
        }

        public bool getData_HuaMingCe(ref string msg)
        {
            return getData("花名册", "ProcessCode_HuaMingCe", ref msg);
        }
        #endregion

        /// <summary>
        /// 读取表单自同步窗口起的全部实例(分页)，逐个取详情写入数据库：已有则更新，没有则新增
        /// </summary>
        private bool getData(string formName, string processCodeKey, ref string msg)
        {
            try
            {
                string processCode = ConfigurationManager.AppSettings[processCodeKey];
                // Local now minus syncDays, converted to UTC and counted in milliseconds from the
                // Unix epoch. For example, syncDays 7 moves the start back 604,800,000 ms.
                long startTime = (long)(DateTime.Now.AddDays(-syncDays).ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
                List<string> ids = new List<string>();
                // 0 fetches the first page, and a reply without next_cursor casts to null and ends
                // the loop. For example, 45 IDs arrive as pages of 20, 20 and 5 when the server
                // returns next_cursor 20 and then 40.
                long? cursor = 0;
                while (cursor != null)
                {
                    JObject r = Call(url + "/topapi/processinstance/listids?access_token=" + access_token,
                        new { process_code = processCode, start_time = startTime, cursor = cursor, size = 20 });
                    // All IDs are gathered before the database opens, so a failure on any page
                    // writes nothing for this form. A later failure while fetching instances keeps
                    // rows already upserted, as no transaction wraps the loop.
                    ids.AddRange(r["result"]["list"].Select(t => t.ToString()));
                    cursor = (long?)r["result"]["next_cursor"];
                }
                using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MELROZA"].ConnectionString))
                {
                    conn.Open();
                    foreach (string id in ids)
                    {
                        JObject pi = (JObject)Call(url + "/topapi/processinstance/get?access_token=" + access_token, new { process_instance_id = id })["process_instance"];
                        // Only the name and value of each form component are stored, as a JSON
                        // array of objects, and an absent form_component_values is stored as [].
                        string values = JsonConvert.SerializeObject(((JArray)pi["form_component_values"] ?? new JArray())
                            .Select(v => new { name = (string)v["name"], value = (string)v["value"] }));
                        // on conflict needs a unique constraint on (FormName, InstanceId). A rerun
                        // over the same window rewrites every non-key column instead of adding
                        // rows.
                        using (NpgsqlCommand cmd = new NpgsqlCommand(
                            "insert into DD_ProcessInstance (FormName, InstanceId, Title, Originator, CreateTime, Status, Result, FormValues) "
                            + "values (@form, @id, @title, @originator, @create, @status, @result, @values) "
                            + "on conflict (FormName, InstanceId) do update set Title = excluded.Title, Originator = excluded.Originator, "
                            + "CreateTime = excluded.CreateTime, Status = excluded.Status, Result = excluded.Result, FormValues = excluded.FormValues", conn))
                        {
                            cmd.Parameters.AddWithValue("form", formName);
                            cmd.Parameters.AddWithValue("id", id);
                            cmd.Parameters.AddWithValue("title", (string)pi["title"] ?? "");
                            cmd.Parameters.AddWithValue("originator", (string)pi["originator_userid"] ?? "");
                            // Parsed with the current culture, so a missing create_time throws and
                            // stops this form's sync at that instance.
                            cmd.Parameters.AddWithValue("create", DateTime.Parse((string)pi["create_time"]));
                            cmd.Parameters.AddWithValue("status", (string)pi["status"] ?? "");
                            cmd.Parameters.AddWithValue("result", (string)pi["result"] ?? "");
                            cmd.Parameters.AddWithValue("values", values);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the first failure is reported, and on success msg keeps whatever the caller
                // passed in.
                msg = formName + "同步失败：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 调用钉钉接口(body 为空时 GET，否则 POST JSON)；errcode 不为 0 时抛出钉钉的 errmsg
        /// </summary>
        private JObject Call(string address, object body)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                string text;
                if (body == null)
                {
                    text = client.DownloadString(address);
                }
                else
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    text = client.UploadString(address, JsonConvert.SerializeObject(body));
                }
                JObject r = JObject.Parse(text);
                // A reply lacking errcode makes this cast throw too, so it also surfaces as a
                // failure.
                if ((int)r["errcode"] != 0)
                {
                    throw new Exception((string)r["errmsg"]);
                }
                return r;
            }
        }
    }
}
