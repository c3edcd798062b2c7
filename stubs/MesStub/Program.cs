// 替身(stand-in)：MES 服务器。真正的 MES 服务器指挥产线，这里不重建它，也没有可用的包能做它的事。
// 本程序只在 127.0.0.1 上监听命令行给出的端口，读取以 "\r\n" 结尾的 JSON 请求并逐条打印，
// 按命令行给出的回复文件(JSON：{"Code": 回复对象, ...})里该请求 "Code" 对应的回复作答，一行，以 "\r\n" 结尾；
// 文件里没有的 Code 回复 {"Result":"OK","ErrMsg":""}。回复里的中文像 MES 服务器那样写成 \uXXXX 转义。
// 用法：mono MesStub.exe <端口> <回复文件.json>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MesStub
{
    public class MesServer
    {
        private readonly TcpListener listener;
        private readonly JObject replies;

        /// <summary>
        /// 收到的请求，按到达顺序
        /// </summary>
        public readonly List<JObject> Requests = new List<JObject>();

        public MesServer(int port, string repliesFile)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            replies = JObject.Parse(File.ReadAllText(repliesFile, Encoding.UTF8));
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                Decoder decoder = Encoding.UTF8.GetDecoder();
                byte[] buffer = new byte[8192];
                char[] chars = new char[8192];
                StringBuilder text = new StringBuilder();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    text.Append(chars, 0, decoder.GetChars(buffer, 0, n, chars, 0));
                    int end;
                    while ((end = text.ToString().IndexOf("\r\n")) >= 0)
                    {
                        string line = text.ToString(0, end);
                        text.Remove(0, end + 2);
                        byte[] reply = Encoding.UTF8.GetBytes(Answer(line) + "\r\n");
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
        }

        private string Answer(string line)
        {
            Console.WriteLine(line);
            JObject request = JObject.Parse(line);
            lock (Requests)
            {
                Requests.Add(request);
            }
            JToken reply = replies[(string)request["Code"] ?? ""];
            return reply == null ? "{\"Result\":\"OK\",\"ErrMsg\":\"\"}" : JsonConvert.SerializeObject(reply, Formatting.None,
                new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
        }

        public static void Main(string[] args)
        {
            MesServer server = new MesServer(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("MES 替身在 127.0.0.1:" + server.Port + " 监听");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
