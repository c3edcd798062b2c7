// 替身(stand-in)：钉钉开放平台。钉钉的服务器在这里无法使用，它的登录也不重建。
// 本程序是 127.0.0.1 上的 HTTP 服务，只做 DingDing 用到的三个接口：
//   GET  /gettoken?appkey=&appsecret=            key 与 secret 正确则发 access_token，否则返回 errcode 与 errmsg
//   POST /topapi/processinstance/listids          该 process_code 在 start_time(毫秒)及以后创建的实例 ID，从 cursor 起取 size 个，还有剩余时给 next_cursor
//   POST /topapi/processinstance/get              按 process_instance_id 返回实例
// 后两个拒绝不是它发出的 access_token。实例来自数据文件(每次请求都重读)：
//   {"process_code": [{"process_instance_id": "...", "create_time": "yyyy-MM-dd HH:mm:ss", "title": ..., "status": ..., ...}], ...}
// 用法：mono DingTalkStub.exe <端口> <AppKey> <AppSecret> <数据文件.json>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DingTalkStub
{
    public class DingTalkServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string appKey;
        private readonly string appSecret;
        private readonly string dataFile;
        private readonly HashSet<string> tokens = new HashSet<string>();

        public DingTalkServer(int port, string appKey, string appSecret, string dataFile)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.appKey = appKey;
            this.appSecret = appSecret;
            this.dataFile = dataFile;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Serve(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve(HttpListenerContext context)
        {
            JObject reply;
            try
            {
                reply = Answer(context.Request);
            }
            catch (Exception ex)
            {
                reply = Error(400002, "请求有误：" + ex.Message);
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + reply.ToString(Formatting.None));
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static JObject Error(int code, string message)
        {
            return new JObject { { "errcode", code }, { "errmsg", message } };
        }

        private JObject Answer(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/gettoken")
            {
                if (request.QueryString["appkey"] != appKey || request.QueryString["appsecret"] != appSecret)
                {
                    return Error(40089, "不合法的appkey或appsecret");
                }
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) tokens.Add(token);
                // Tokens issued here never expire and are kept until the process exits, even
                // though expires_in says 7200. DingTalk's real tokens stop working after that many
                // seconds.
                return new JObject { { "errcode", 0 }, { "errmsg", "ok" }, { "access_token", token }, { "expires_in", 7200 } };
            }
            bool known;
            lock (tokens) known = tokens.Contains(request.QueryString["access_token"] ?? "");
            if (!known)
            {
                return Error(40014, "不合法的access_token");
            }
            JObject body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = JObject.Parse(reader.ReadToEnd());
            }
            JObject data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            if (path == "/topapi/processinstance/listids")
            {
                // Only start_time, process_code, cursor and size are read, so an end_time in the
                // request is ignored, whereas DingTalk's listids also limits results by it.
                DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds((long)body["start_time"]);
                List<string> ids = ((JArray)data[(string)body["process_code"]] ?? new JArray())
                    .Where(i => DateTime.Parse((string)i["create_time"]).ToUniversalTime() >= start)
                    .Select(i => (string)i["process_instance_id"]).ToList();
                int cursor = (int?)body["cursor"] ?? 0;
                int size = (int?)body["size"] ?? 20;
                JObject result = new JObject { { "list", new JArray(ids.Skip(cursor).Take(size)) } };
                if (cursor + size < ids.Count)
                {
                    result["next_cursor"] = cursor + size;
                }
                return new JObject { { "errcode", 0 }, { "result", result } };
            }
            if (path == "/topapi/processinstance/get")
            {
                JToken instance = data.Properties().SelectMany(p => p.Value)
                    .FirstOrDefault(i => (string)i["process_instance_id"] == (string)body["process_instance_id"]);
                if (instance == null)
                {
                    return Error(400001, "审批实例不存在");
                }
                return new JObject { { "errcode", 0 }, { "process_instance", instance } };
            }
            return Error(404, "接口不存在");
        }

        public static void Main(string[] args)
        {
            DingTalkServer server = new DingTalkServer(int.Parse(args[0]), args[1], args[2], args[3]);
            server.Start();
            Console.WriteLine("钉钉替身在 http://127.0.0.1:" + args[0] + "/ 监听");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
