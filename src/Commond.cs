/*
 * Turns a command code and a field dictionary into one line of text for the socket protocol. Every
 * entry becomes a JSON string member of one flat object, and Cmd_End is appended after the closing
 * brace. BuildCmd and BuildCmds run the same steps, and every request the API class sends passes
 * through one of them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvlaTra
{
    public static partial class Commond
    {
        public static string BuildCmd(string code, Dictionary<string, object> info) 
        {
            string rtnString = "{";
            info = info == null ? new Dictionary<string, object>() : info;
            // The caller's dictionary gains the Code entry in place. If it already holds a Code
            // key, that value is sent and the code argument is ignored.
            if (!info.ContainsKey("Code"))
            {
                info.Add("Code", code);
            }

            var keys = info.Keys;
            int count = keys.Count;
            int i = 1;
            foreach (string key in keys)
            {
                // Each value goes through Convert.ToString, so numbers and nulls are also written
                // as JSON strings. A null value becomes "", and a double uses the current
                // culture's decimal separator. The counter i puts a comma after every member
                // except the last.
                rtnString += JsonConvert.ToString(key) + @":" + JsonConvert.ToString(Convert.ToString(info[key]));

                if (i != count)
                {
                    rtnString += ",";
                }
                i++;
            }
            rtnString = rtnString + "}" + Cmd_End;
            return rtnString;
        }


        public static string BuildCmds(string code, Dictionary<string, object> info)
        {
            string rtnString = "{";
            info = info == null ? new Dictionary<string, object>() : info;
            if (!info.ContainsKey("Code"))
            {
                info.Add("Code", code);
            }

            var keys = info.Keys;
            int count = keys.Count;
            int i = 1;
            foreach (string key in keys)
            {
                rtnString += JsonConvert.ToString(key) + @":" + JsonConvert.ToString(Convert.ToString(info[key]));

                if (i != count)
                {
                    rtnString += ",";
                }
                i++;
            }

            rtnString = rtnString + "}" + Cmd_End;
            return rtnString;
        }
    }
}
