/*
 * Joins a start marker, a code and quoted key-value pairs into one semicolon-separated command
 * ending in CRLF.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvlaTra
{
    public static partial class Commond
    {
        private const string Cmd_STX = "02h";
        private const string Cmd_End = "\r\n";

        /// <summary>
        /// 生成带起始符和代码的命令字符串
        /// </summary>
        public static string BuildCmd_bak(string Code, Dictionary<string, object> Parameters)
        {
            string res = $"{Cmd_STX};{Code};";
            foreach (KeyValuePair<string, object> t in Parameters)
            {
                // A null value becomes an empty quoted string.
                res += $"\"{t.Key}\":\"{t.Value?.ToString()}\",";
            }
            // Cuts the last comma, or the semicolon when there are no parameters, so code "A" with
            // {x:1} gives 02h;A;"x":"1";\r\n.
            return res.Substring(0, res.Length - 1) + ";" + Cmd_End;
        }
    }
}
