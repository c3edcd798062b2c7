using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;

namespace EvlaTra
{
    /// <summary>
    /// Most methods test the parsed reply in one of two ways: an empty ErrMsg member means success,
    /// or a Result member equal to OK does. If the tested member is missing, the indexer gives null
    /// and ToString throws. The catch then rethrows a new Exception that carries a Chinese prefix
    /// and only the original message. Out parameters are passed by reference, so a value written to
    /// one in a catch block stays visible to a caller that catches the rethrown exception.
    /// </summary>
    public class DORLERIXApi
    {
        /// <summary>
        /// Socket对象
        /// </summary>
        Socket clientSocket;

        /// <summary>
        /// 已发送、尚未读到回复的命令数(超时命令的回复迟到时要丢弃)
        /// </summary>
        int pendingReplies;

        /// <summary>
        /// 连接服务器
        /// </summary>
        /// <param name="ServerIP">服务器IP地址</param>
        /// <param name="ServerPort">服务器端口</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <returns></returns>
        public bool Connect(string ServerIP, int ServerPort, ref string ErrMsg)
        {
            //创建对象，确定IP模式，确定流模式，确定TCP协议
            //IP模式，TCP模式，TCP协议
            try
            {
                // Any earlier socket is closed before a new one replaces it. The owed-reply count
                // is reset because replies to commands sent on the old connection can never arrive
                // on the new one, and a leftover count would make the first reply on the new
                // socket be discarded.
                clientSocket?.Close();
                pendingReplies = 0;
                // Only IPv4 stream sockets are created. IPAddress.Parse accepts a literal address
                // only, so a host name throws FormatException, and the catch turns that into a
                // false result with ErrMsg set.
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                //服务器IP地址和端口
                IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(ServerIP), ServerPort);
                //连接服务器
                clientSocket.Connect(ipep);
                //检查MES服务是否正常连接，不正常则关闭连接
                if (IsConnect(ref ErrMsg))
                {
                    return true;
                }
                // Reached when the TCP connection opened but the command 1000 check failed, and
                // ErrMsg already holds IsConnect's reason. clientSocket keeps pointing at the
                // closed socket, so later calls fail inside SendSocketMessage and get its NG reply
                // rather than an exception.
                clientSocket.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Covers address parsing, connection and handshake failures alike. The socket is
                // closed if one was created, and ErrMsg gets the connection-failure prefix with
                // the exception text.
                clientSocket?.Close();
                ErrMsg = "连接服务器失败:" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 断开Socket连接
        /// </summary>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool DisConnect(ref string ErrMsg)
        {
            try
            {
                // Disconnect(true) leaves the socket object reusable. pendingReplies is not
                // touched here, and the next Connect resets it. Calling this before any Connect
                // throws on the null field, which the catch reports as false with ErrMsg set.
                clientSocket.Disconnect(true);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = "断开连接失败:" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 服务器连接状态
        /// </summary>
        public bool IsConnect(ref string ErrMsg)
        {
            try
            {
                // Command 1000 carries only Code, so the line sent is {"Code":"1000"} followed by
                // Cmd_End.
                string code = "1000";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                if (RtnStr == "")
                {
                    ErrMsg = "服务器断开连接";
                    return false;
                }
                else if (RtnStr.Contains("OK"))
                {
                    // Reached when the raw reply contains OK anywhere in its text; the reply is
                    // not parsed as JSON here. The timeout reply built by SendSocketMessage
                    // carries Result NG and no OK, so a silent server falls through to the
                    // service-failure message below.
                    return true;
                }
                ErrMsg = "MES服务链接失败";
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions here can only come from building the command. SendSocketMessage
                // catches its own socket faults and returns an NG reply instead of throwing.
                ErrMsg = "检查MES服务器是否连接失败" + ":" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 获取所有产线列表
        /// </summary>
        /// <returns></returns>
        public string GetAllLine()
        {
            try
            {
                // Command 10000 is sent with no argument, and neither ErrMsg nor Result is
                // inspected. Whatever arrives, including the NG timeout reply, is returned after
                // escape decoding.
                string code = "10000";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                // Text after the first ';' is dropped, so the JSON in a reply must not itself
                // contain ';'. With no ';' the whole reply, trailing \r\n included, is the single
                // element.
                string[] RtnList = RtnStr.Split(';');
                string rtn = ConvertUnicodeToUtf8(RtnList[0]);
                return rtn;

            }
            catch (Exception ex)
            {
                // Only the original exception's message is kept. Its type and stack trace are not
                // attached as an inner exception.
                throw new Exception("获取产线列表失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前产线下的所有工站
        /// </summary>
        /// <returns></returns>
        public string GetAllStationByCurrentLine(string productline, out string ErrMsg)
        {
            try
            {
                // Command 21002 sends the line code as ProductLine and asks for that line's
                // stations.
                string code = "21002";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                // The cast requires the first segment to be a JSON object. Plain text fails in the
                // parser and a JSON array fails the cast, and either way the catch rethrows with
                // the station-list prefix.
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // On success the caller gets the whole decoded reply. On failure the return
                    // value is the server's ErrMsg text alone, the same string placed in ErrMsg,
                    // so only ErrMsg tells the two cases apart.
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("获取产线下的工站失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取所有的异常种类
        /// </summary>
        /// <returns></returns>
        public string GetAllExceptions()
        {
            try
            {
                // Command 10002, sent and returned the same way as GetAllLine: no member of the
                // reply is inspected, and an NG timeout reply is returned as if it were data.
                string code = "10002";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                string rtn = ConvertUnicodeToUtf8(RtnList[0]);
                return rtn;
            }
            catch (Exception ex)
            {
                throw new Exception("获取所有异常种类失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前异常下的所有异常
        /// </summary>
        /// <returns></returns>
        public string GetAllExceptionByCurrentException(string exception, out string ErrMsg)
        {
            try
            {
                // Command 10003 sends the chosen exception kind under Exception.
                string code = "10003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("Exception", exception);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                // A timeout or socket fault arrives from SendSocketMessage as an NG reply with a
                // filled ErrMsg. It therefore takes the error branch below instead of reaching the
                // catch, and the caller gets the timeout text as the return value.
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The prefix names the failed sub-list query, followed by the original message
                // only.
                throw new Exception("获取异常种类下的异常信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 触发异常
        /// </summary>
        /// <param name="productline"></param>
        /// <param name="workstation"></param>
        /// <param name="exceptioncode"></param>
        /// <param name="id"></param>
        /// <param name="checkpeople"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllExceptionsTriggerException(string productline, string workstation, string exceptioncode, string id, string checkpeople, out string ErrMsg)
        {
            try
            {
                // Command 10004 sends five identifying strings under ProductLine, WorkStation,
                // ExceptionCode, ID and CheckPeople. A null argument is sent as "" because
                // BuildCmd passes every value through Convert.ToString.
                string code = "10004";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("WorkStation", workstation);
                info.Add("ExceptionCode", exceptioncode);
                info.Add("ID", id);
                info.Add("CheckPeople", checkpeople);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // An error reply returns its ErrMsg text, and a success reply returns the decoded
                // JSON. A reply without an ErrMsg member throws and ends in the trigger-failure
                // exception.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("触发异常失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 签到
        /// </summary>
        /// <param name="productline"></param>
        /// <param name="workstation"></param>
        /// <param name="exceptioncode"></param>
        /// <param name="id"></param>
        /// <param name="checkpeople"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllExceptionsSignIn(string productline, string workstation, string exceptioncode, string id, string checkpeople, out string ErrMsg)
        {
            try
            {
                // Command 10005 carries the same five fields as 10004; only the code and the error
                // prefix differ.
                string code = "10005";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("WorkStation", workstation);
                info.Add("ExceptionCode", exceptioncode);
                info.Add("ID", id);
                info.Add("CheckPeople", checkpeople);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // As with 10004, the return value is JSON only when ErrMsg is empty. Otherwise it
                // is the plain error text.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("签到失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 解除异常
        /// </summary>
        /// <param name="productline"></param>
        /// <param name="workstation"></param>
        /// <param name="exceptioncode"></param>
        /// <param name="id"></param>
        /// <param name="checkpeople"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllExceptionsRelieveException(string productline, string workstation, string exceptioncode, string id, string checkpeople, out string ErrMsg)
        {
            try
            {
                // Command 10006 uses the same five-field set as 10004 and 10005.
                string code = "10006";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("WorkStation", workstation);
                info.Add("ExceptionCode", exceptioncode);
                info.Add("ID", id);
                info.Add("CheckPeople", checkpeople);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The prefix is the only part of the message that tells which of the 10004 to
                // 10007 calls failed; the rest is the original exception text.
                throw new Exception("解除异常失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 生产确认
        /// </summary>
        /// <param name="productline"></param>
        /// <param name="workstation"></param>
        /// <param name="exceptioncode"></param>
        /// <param name="id"></param>
        /// <param name="checkpeople"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllExceptionsProductionConfirmation(string productline, string workstation, string exceptioncode, string id, string checkpeople, out string ErrMsg)
        {
            try
            {
                // Command 10007 is the last of the calls sharing the ProductLine, WorkStation,
                // ExceptionCode, ID and CheckPeople fields. The request differs from 10004 only in
                // Code.
                string code = "10007";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("WorkStation", workstation);
                info.Add("ExceptionCode", exceptioncode);
                info.Add("ID", id);
                info.Add("CheckPeople", checkpeople);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("生产确认失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前产线的所有型号
        /// </summary>
        /// <param name="productline"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllProduct(string productline, out string ErrMsg)
        {
            try
            {
                // Command 10008 asks for the models of one line, and ProductLine is its only
                // argument.
                string code = "10008";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // On failure the returned string is ErrMsg, not JSON, so a caller that parses the
                // return value has to check ErrMsg first.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取产线下的所有产品失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取工站产品状态
        /// </summary>
        /// <param name="Station">工站</param>
        /// <param name="Model">型号</param>
        /// <param name="ProductInfo">产品信息</param>
        /// <returns></returns>
        public string GetProudctInfo(string Station, string Model, out string ProductInfo, out string ErrMsg)
        {
            try
            {
                // Command 21001 sends a MsgID made from DateTime.Now.ToString(), whose format
                // follows the current culture, plus Model and Station.
                string code = "21001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("Model", Model);
                info.Add("Station", Station);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // JToken.ToString gives the bare text of a string member but indented JSON for
                    // an object or array member, so ProductInfo's form depends on how the server
                    // sends it. A success reply without ProductInfo throws.
                    ProductInfo = jsonObject["ProductInfo"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    // Unlike the list queries above, the error branch still returns the whole
                    // decoded reply, and ProductInfo is set to empty.
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    ProductInfo = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg and ProductInfo are assigned before the throw, so a caller that catches
                // still sees the failure text and an empty ProductInfo.
                ErrMsg = "获取产品当前产品信息失败" + ":" + ex.Message;
                ProductInfo = "";
                throw new Exception("获取产品当前产品信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// Asks command 12005 for the contents of one package. It returns the decoded reply and
        /// also converts the reply's PackageList member into a DataTable.
        /// </summary>
        public string GetPackageList(string PackageNo, out DataTable PackageList, out string ErrMsg)
        {
            try
            {
                string code = "12005";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("PackageNo", PackageNo);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Json.NET's DataTable converter expects an array of row objects, and any
                    // other shape makes this throw. The catch then sets an empty table before
                    // rethrowing.
                    PackageList = JsonConvert.DeserializeObject<DataTable>(jsonObject["PackageList"].ToString());
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // An empty DataTable rather than null is handed out on failure, so callers can
                    // read its Rows without a null check.
                    PackageList = new DataTable();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // Both out values are set before the throw, so a caller that catches finds the
                // failure text and an empty table.
                ErrMsg = "获取包装列表失败" + ":" + ex.Message;
                PackageList = new DataTable();
                throw new Exception("获取包装列表失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// Sends command 10009 with a user id, line, alarm code and button code. It returns the
        /// decoded reply on success or the ErrMsg text on failure.
        /// </summary>
        public string GetRoleNameByUserid(string userid, string productline, string alarmcode, string buttoncode, out string ErrMsg)
        {
            try
            {
                string code = "10009";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("Userid", userid);
                info.Add("ProductLine", productline);
                // The alarmcode argument goes out under the key ExceptionCode, the same key the
                // 10004 to 10007 commands use.
                info.Add("ExceptionCode", alarmcode);
                info.Add("ButtonCode", buttoncode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The catch keeps only the message of whatever failed, prefixed with the
                // permission-query text.
                throw new Exception("获取权限失败" + ":" + ex.Message);
            }
        }



        /// <summary>
        /// Sends command 10010 with the parent code under the key Pcode. A server error comes back
        /// as the plain ErrMsg text, and success as the decoded JSON reply.
        /// </summary>
        public string GetChildCodeByParentCode(string Parentcode, out string ErrMsg)
        {
            try
            {
                string code = "10010";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("Pcode", Parentcode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取二级描述失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取异常种类下的所有描述
        /// </summary>
        /// <param name="exception">异常种类</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <returns></returns>
        public string GetAllExceptionByCurrentExceptions(string exception, out string ErrMsg)
        {
            try
            {
                // Command 10011 takes the same single Exception field as command 10003 in
                // GetAllExceptionByCurrentException; the two differ in code and error prefix.
                string code = "10011";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("Exception", exception);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Success returns the decoded reply; a server error returns the ErrMsg text.
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取异常种类下的所有描述失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前产线下的所有异常位置
        /// </summary>
        /// <param name="currentlinename">产线编码</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <returns></returns>
        public string GetAllCodeByCurrentLine(string currentlinename, out string ErrMsg)
        {
            try
            {
                // Command 10012 sends the currentlinename argument under the key ProductLine.
                string code = "10012";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", currentlinename);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // A missing ErrMsg member in the reply makes ToString throw, and that ends in the
                // line-exception prefix below.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取产线下的所有异常失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前异常位置下的异常等级
        /// </summary>
        /// <param name="currentcode">异常code</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetCurrentCodeLevel(string currentcode, out string ErrMsg)
        {
            try
            {
                // Command 10013 sends the selected position code as CurrentCode and expects its
                // level in the reply.
                string code = "10013";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("CurrentCode", currentcode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取当前的异常等级失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取所有物料信息
        /// </summary>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllMaterialInfo(out string ErrMsg)
        {
            try
            {
                // Command 10014 needs no argument besides Code.
                string code = "10014";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Returns the decoded material list, or the ErrMsg text when the server reports an
                // error.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取所有物料信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定物料信息
        /// </summary>
        /// <param name="andonid">单台号</param>
        /// <param name="materialnum">物料号</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SaveMaterialInfoToAndo(string andonid, string materialnum, out string ErrMsg)
        {
            try
            {
                // Command 10015 links a material number to an andon record by sending Andonid and
                // MaterialNum.
                string code = "10015";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("Andonid", andonid);
                info.Add("MaterialNum", materialnum);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("绑定物料信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储有无计划生产
        /// </summary>
        /// <param name="linename">产线名称</param>
        /// <param name="state">状态</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SaveNoPlanToSql(string linename, string state, out string ErrMsg)
        {
            try
            {
                // Command 10016 stores the plan state for a line. state is passed through
                // unchanged under State.
                string code = "10016";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("LineName", linename);
                info.Add("State", state);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("存储有无计划生产失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储oee信息
        /// </summary>
        /// <param name="linename">产线名称</param>
        /// <param name="plandowntime">如果是无计划生产，则time为0；如果是有计划生产，则判断当前日期是否小于计划开始生产日期，如果是，则time为0；如果大于等于计划开始生产日期，则判断当前日期是否大于结束生产日期，如果是，则time为0；如果小于，则time为1。备注：data为OEE名称</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SaveOeeToSql(string linename, string plandowntime, out string ErrMsg)
        {
            try
            {
                // Command 10017 sends plandowntime as the text PlanDownTime. The 0 or 1 rule in
                // the parameter note is not applied here, so the caller has to pass the computed
                // value.
                string code = "10017";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("LineName", linename);
                info.Add("PlanDownTime", plandowntime);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("存储oee信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 产量统计上报
        /// </summary>
        /// <param name="productline">产线编码</param>
        /// <param name="model">型号</param>
        /// <param name="shift">班次</param>
        /// <param name="workorder">工单</param>
        /// <param name="project">项目</param>
        /// <param name="okcount">OK数量</param>
        /// <param name="ngcount">NG数量</param>
        /// <param name="time">时间，传datatiem.now</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetCountInfoToSQL(string productline, string model, string shift, string workorder, string project, string okcount, string ngcount, string time, out string ErrMsg)
        {
            try
            {
                // Command 11000 sends eight fields besides Code. okcount and ngcount stay strings,
                // so their numeric form is whatever the caller passes.
                string code = "11000";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("ProductModel", model);
                info.Add("Shift", shift);
                info.Add("WorkOrder", workorder);
                info.Add("Project", project);
                info.Add("okcount", okcount);
                info.Add("ngcount", ngcount);
                info.Add("Time", time);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // This reporting group tests Result instead of ErrMsg: only the exact text OK
                // counts as success, and a reply without Result throws. A timeout reply has Result
                // NG and so returns its ErrMsg text.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    // The success value is the raw first segment with no escape decoding, unlike
                    // the ErrMsg-checked methods.
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("产量统计上报失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 人员工时统计上报
        /// </summary>
        /// <param name="productline">产线编码</param>
        /// <param name="model">型号</param>
        /// <param name="shift">班次</param>
        /// <param name="actualnumber">实际人数</param>
        /// <param name="absenteeism">缺勤</param>
        /// <param name="workhours">工时</param>
        /// <param name="overtime">加班</param>
        /// <param name="losstime">损失时间</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetPeopleHourToSQL(string productline, string model, string shift, string actualnumber, string absenteeism, string workhours, string overtime, string losstime, out string ErrMsg)
        {
            try
            {
                // Command 11001. The key "actual number" is sent with its space, and all figures
                // are strings.
                string code = "11001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("ProductModel", model);
                info.Add("Shift", shift);
                info.Add("actual number", actualnumber);
                info.Add("absenteeism", absenteeism);
                info.Add("workhours", workhours);
                info.Add("overtime", overtime);
                info.Add("losstime", losstime);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Uses the same Result test and undecoded success return as SetCountInfoToSQL.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("人员工时统计上报失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 异常损失统计上报
        /// </summary>
        /// <param name="productline">产线编码</param>
        /// <param name="model">型号</param>
        /// <param name="shift">班次</param>
        /// <param name="actualnumber">实际人数</param>
        /// <param name="abnormalcode">异常代码</param>
        /// <param name="causeOfloss">损失原因</param>
        /// <param name="time">时间，传datatiem.now</param>
        /// <param name="workstationname">工站</param>
        /// <param name="andoid">安灯ID</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetExeptionLossToSQL(string productline, string model, string shift, string actualnumber, string abnormalcode, string causeOfloss, string time, string workstationname, string andoid, out string ErrMsg)
        {
            try
            {
                // Command 11002 sends nine fields whose keys mix styles, such as CauseOfloss,
                // abnormalcode and AndoID. Each key is sent exactly as written.
                string code = "11002";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("ProductModel", model);
                info.Add("Shift", shift);
                info.Add("actual number", actualnumber);
                info.Add("abnormalcode", abnormalcode);
                info.Add("CauseOfloss", causeOfloss);
                info.Add("Time", time);
                info.Add("WorkStation", workstationname);
                info.Add("AndoID", andoid);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // OK returns the raw reply text; anything else returns the ErrMsg text, which is
                // the timeout message when the server stays silent.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("异常损失统计上报失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 生产效率统计上报
        /// </summary>
        /// <param name="productline">产线编码</param>
        /// <param name="model">型号</param>
        /// <param name="shift">班次</param>
        /// <param name="totaltime">总时间</param>
        /// <param name="scheduleddowntime">可以计划停机时间</param>
        /// <param name="usetime">可用时间</param>
        /// <param name="unscheduleddowntime">不可计划停机时间</param>
        /// <param name="optime">运行时间</param>
        /// <param name="okcount">OK数量</param>
        /// <param name="ngcount">NG数量</param>
        /// <param name="cttime">标准节拍</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetProductionEfficiencyToSQL(string productline, string model, string shift, string totaltime, string scheduleddowntime, string usetime, string unscheduleddowntime, string optime, string okcount, string ngcount, string cttime, out string ErrMsg)
        {
            try
            {
                // Command 11003 reports eleven values besides Code, all as strings, so times and
                // counts arrive in whatever format the caller chose.
                string code = "11003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("ProductModel", model);
                info.Add("Shift", shift);
                info.Add("totaltime", totaltime);
                info.Add("scheduleddowntime", scheduleddowntime);
                info.Add("usetime", usetime);
                info.Add("unscheduleddowntime", unscheduleddowntime);
                info.Add("optime", optime);
                info.Add("okcount", okcount);
                info.Add("ngcount", ngcount);
                info.Add("cttime", cttime);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // An NG reply yields the ErrMsg text as the return value, and an OK reply yields
                // the raw JSON.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("生产效率统计上报失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 测试函数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string Test(string[,] info, out string ErrMsg)
        {
            try
            {
                // Reuses command 12005, the code GetPackageList sends, with caller-chosen fields.
                string code = "12005";
                ErrMsg = "";
                Dictionary<string, object> info_dic = new Dictionary<string, object>();
                info_dic.Add("Code", code);
                // Each row of the array becomes one field, with column 0 as key and column 1 as
                // value. Extra columns are ignored, and fewer than two columns throws. A key that
                // repeats Code or an earlier row makes Add throw ArgumentException, and a null key
                // throws as well.
                for (int i = 0; i < info.GetLength(0); i++)
                {
                    info_dic.Add(info[i, 0], info[i, 1]);
                }
                string message = Commond.BuildCmd(code, info_dic);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // The Result test applies here, so the raw reply comes back on OK and the ErrMsg
                // text otherwise.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message and no prefix.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取新的箱子编码
        /// </summary>
        /// <param name="productline">产线编码</param>
        /// <param name="model">型号</param>
        /// <returns></returns>
        public string GetNewPackage(string productline, string model, out string ErrMsg)
        {
            try
            {
                // Command 12001 requests a new box code for a line and model.
                string code = "12001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("ProductLine", productline);
                info.Add("ProductModel", model);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    // On OK the decoded reply is returned, so the box code has to be read from
                    // that JSON. On NG the ErrMsg text is returned.
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取包装箱条码失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        ///  绑定包装箱
        /// </summary>
        /// <param name="serialnum">序列号</param>
        /// <param name="packagenum">包装箱编码</param>
        /// <param name="model">型号</param>
        /// <param name="line">产线编码</param>
        /// <returns></returns>
        public string BookProduct(string serialnum, string packagenum, string model, string line, string fillnum, out string ErrMsg)
        {
            try
            {
                // Command 12002 binds a serial number to a box. The serial goes out as SNR, and
                // fillnum as Count.
                string code = "12002";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", serialnum);
                info.Add("Packagenum", packagenum);
                info.Add("Model", model);
                info.Add("Line", line);
                info.Add("Count", fillnum);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // This call uses the Result test: OK returns the decoded reply, and anything else
                // returns the ErrMsg text.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("绑定产品失败" + ":" + ex.Message);
            }
        }


        /// <summary>
        /// 解绑包装箱
        /// </summary>
        /// <param name="serialnum"></param>
        /// <param name="packagenum"></param>
        /// <param name="fillcount"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string UnbookPackage(string serialnum, string packagenum, string fillcount, out string ErrMsg)
        {
            try
            {
                // Command 12003 sends SNR, Packagenum and the fill count as Count.
                string code = "12003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", serialnum);
                info.Add("Packagenum", packagenum);
                info.Add("Count", fillcount);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is set before the throw, so a caller that catches the exception still
                // finds the reason there.
                ErrMsg = "解绑包装箱失败" + ":" + ex.Message;
                throw new Exception("解绑包装箱失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 翻箱
        /// </summary>
        /// <param name="serialnum"></param>
        /// <param name="packagenum"></param>
        /// <param name="model"></param>
        /// <param name="line"></param>
        /// <param name="fillcount"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string Tiltingpackage(string serialnum, string packagenum, string model, string line, string fillcount, out string ErrMsg)
        {
            try
            {
                // Command 12004 carries the same five fields as BookProduct; only the code
                // differs.
                string code = "12004";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", serialnum);
                info.Add("Packagenum", packagenum);
                info.Add("Model", model);
                info.Add("Line", line);
                info.Add("Count", fillcount);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The box-turn prefix is joined to the original message; ErrMsg keeps the empty
                // value set above.
                throw new Exception("翻箱失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 发送Socket信息
        /// </summary>
        /// <param name="Cmd"></param>
        /// <returns></returns>
        public string SendSocketMessage(string Cmd)
        {
            try
            {

                // Every path returns text and every exception is caught. The result is one of
                // three things: the received reply ending in \r\n, a built NG JSON after too many
                // passes, or a built NG JSON from the catch. Callers can therefore always split
                // and parse the result.
                string rtnMessage = "";
                // A single Receive reads at most these 102400 bytes, so a longer reply arrives
                // over several loop passes.
                byte[] recBytes = new byte[1024 * 100];
                byte[] sendBytes = Encoding.UTF8.GetBytes(Cmd);
                //跨两次接收的多字节字符由解码器接上
                Decoder decoder = Encoding.UTF8.GetDecoder();
                // The decoder keeps incomplete UTF-8 sequences from one Receive to the next, so a
                // character split across two reads is decoded once its last byte arrives.
                char[] recChars = new char[recBytes.Length];

                //发送数据
                clientSocket.Send(sendBytes);
                // Counts this command as owing a reply. The count drops only when a reply is
                // handed back. A timeout or exception leaves it raised, so the next call knows one
                // stale reply line is still to come and skips it.
                pendingReplies++;

                //初始化客户端接受数据超时时间
                clientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 5000);

                // Allows up to six Receive calls. Each blocks until data comes or the 5000 ms
                // timeout set above expires, and a timeout throws SocketException, which the catch
                // turns into an NG reply. The one-second sleep runs only when data came without a
                // terminator.
                for (int i = 0; i <= 5; i++)
                {
                    int recLength = clientSocket.Receive(recBytes);
                    // A Receive that returns 0 because the peer closed adds nothing. Six such
                    // passes, with about six seconds of sleeping, end in the timeout reply.
                    rtnMessage += new string(recChars, 0, decoder.GetChars(recBytes, 0, recLength, recChars, 0));
                    //丢弃之前超时的命令迟到的回复
                    while (pendingReplies > 1 && rtnMessage.Contains("\r\n"))
                    {
                        // While more replies are owed than this one, everything up to and
                        // including the first \r\n is dropped. Example: a previous call timed out,
                        // so pendingReplies is 2 here. The buffer "A\r\nB\r\n" loses "A\r\n",
                        // pendingReplies becomes 1, and "B\r\n" is returned below.
                        rtnMessage = rtnMessage.Substring(rtnMessage.IndexOf("\r\n") + 2);
                        pendingReplies--;
                    }
                    if (rtnMessage.Contains("\r\n"))
                    {
                        // The whole buffer is returned with its terminator, plus any bytes that
                        // followed the terminator in the same read.
                        pendingReplies--;
                        return rtnMessage;
                    }
                    Thread.Sleep(1000);
                }
                // Data still lacking a terminator after six passes is discarded and replaced by an
                // NG reply. pendingReplies stays raised, so the rest of that reply is skipped on
                // the next call.
                if (!rtnMessage.Contains("\r\n"))
                {
                    rtnMessage = "{\"ErrMsg\":\"服务器反馈超时\",\"Result\":\"NG\"}";
                }
                return rtnMessage;
            }
            catch (Exception ex)
            {
                // Covers a null or closed socket, a failed send and the receive timeout. The
                // message is JSON-escaped so the result stays parseable. With Result NG and a
                // filled ErrMsg, it sends ErrMsg-checking callers into their error branch.
                return "{\"ErrMsg\":" + JsonConvert.ToString("测试数据发送失败:" + ex.Message) + ",\"Result\":\"NG\"}";
            }
        }

        /// <summary>
        /// unicode编码转utf-8编码
        /// </summary>
        /// <param name="unicode"></param>
        /// <returns></returns>
        public static string ConvertUnicodeToUtf8(string unicode)
        {
            // Null and empty input both give an empty string.
            if (String.IsNullOrEmpty(unicode))
            {
                return String.Empty;
            }
            Regex re = new Regex(@"\\u([0-9A-F]{4})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return re.Replace(unicode, p => Convert.ToChar(Convert.ToUInt16(p.Result("$1"), 16)).ToString());
        }

        /// <summary>
        /// 发送Socket信息
        /// </summary>
        /// <param name="Cmd"></param>
        /// <returns></returns>
        private string SendSocketMessages(string Cmd)
        {
            try
            {
                // Private variant called only by Phonenumber. It shares pendingReplies and the
                // discard rule with SendSocketMessage but uses a 2000 ms timeout, up to sixteen
                // passes with 100 ms sleeps, and a plain-text failure reply.
                string rtnMessage = "";
                byte[] recBytes = new byte[1024 * 100];
                byte[] sendBytes = Encoding.UTF8.GetBytes(Cmd);
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] recChars = new char[recBytes.Length];
                clientSocket.Send(sendBytes);
                pendingReplies++;
                clientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
                for (int i = 0; i <= 15; i++)
                {
                    int recLength;
                    try
                    {
                        recLength = clientSocket.Receive(recBytes);
                    }
                    catch (Exception)
                    {
                        // A Receive that fails, for example on timeout, is retried once at once. A
                        // second failure goes to the outer catch.
                        recLength = clientSocket.Receive(recBytes);
                    }
                    rtnMessage += new string(recChars, 0, decoder.GetChars(recBytes, 0, recLength, recChars, 0));
                    // Skips the terminated replies still owed from earlier timed-out commands, as
                    // in SendSocketMessage.
                    while (pendingReplies > 1 && rtnMessage.Contains("\r\n"))
                    {
                        rtnMessage = rtnMessage.Substring(rtnMessage.IndexOf("\r\n") + 2);
                        pendingReplies--;
                    }
                    if (rtnMessage.Contains("\r\n"))
                    {
                        pendingReplies--;
                        return rtnMessage;
                    }
                    Thread.Sleep(100);
                }
                // Unlike SendSocketMessage, a buffer without a terminator is returned as it is,
                // and it may be empty. pendingReplies stays raised in that case.
                return rtnMessage;

            }
            catch (Exception ex)
            {
                // The failure reply is plain text, not JSON. Its first ';'-segment is the timeout
                // message, and it ends in \r\n.
                return "服务器反馈超时;\r\n";
            }
        }

        /// <summary>
        /// 获取接线箱编码
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string Phonenumber(string[,] info, out string ErrMsg)
        {
            try
            {
                // Command 12006 is built from caller pairs with BuildCmds, which adds Code only
                // when no row supplies one. A row keyed Code therefore replaces 12006 in the
                // request.
                string code = "12006";
                ErrMsg = "";
                Dictionary<string, object> info_dic = new Dictionary<string, object>();
                // The same two-column rule as Test applies, and a repeated key throws
                // ArgumentException from Add.
                for (int i = 0; i < info.GetLength(0); i++)
                {
                    info_dic.Add(info[i, 0], info[i, 1]);
                }
                string message = Commond.BuildCmds(code, info_dic);
                string RtnStr = SendSocketMessages(message);
                // The raw reply is returned unparsed with its terminator, and ErrMsg is left
                // empty. Callers must inspect the text themselves.
                return RtnStr;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 测试python中文
        /// </summary>
        /// <returns></returns>
        public string TestPython(out string ErrMsg)
        {
            try
            {
                string code = "1";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The prefix marks a failed test call, followed by the original message.
                throw new Exception("测试中文发送结果" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// python测试http
        /// </summary>
        /// <returns></returns>
        public string TestPython_http(out string ErrMsg)
        {
            try
            {
                // Command 2, handled the same way as TestPython; only the code and the error
                // prefix differ.
                string code = "2";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return RtnList[0];
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                // The catch uses the station-list prefix from GetAllStationByCurrentLine.
                throw new Exception("获取产线下的工站失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 将工单绑定已生产条码
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="linename"></param>
        /// <param name="stationname"></param>
        /// <param name="processid"></param>
        /// <param name="snr"></param>
        /// <param name="part_no"></param>
        /// <param name="model"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookSerialNumOrder(string msgid, string linename, string stationname, string processid, string snr, string part_no, string model, out string ErrMsg)
        {
            try
            {
                // Command 1010 sends MsgID, line, station, ProcessID, serial number, part number
                // and model.
                string code = "1010";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("LineName", linename);
                info.Add("StationName", stationname);
                info.Add("ProcessID", processid);
                info.Add("SNR", snr);
                info.Add("PART_NO", part_no);
                info.Add("Model", model);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Both branches return the whole decoded reply, so only ErrMsg tells success from
                // failure.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the throw for callers that catch.
                ErrMsg = "绑定订单信息失败" + ":" + ex.Message;
                throw new Exception("绑定订单信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 将工单绑定已生产条码及托盘
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="linename"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="part_no"></param>
        /// <param name="model"></param>
        /// <param name="palletCode"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookSerialNumOrder_1010(string msgid, string linename, string stationname, string snr, string part_no, string model, string palletCode, out string ErrMsg)
        {
            try
            {
                // Same command 1010 as BookSerialNumOrder, but PalletCode replaces ProcessID in
                // the fields sent.
                string code = "1010";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("LineName", linename);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                info.Add("PART_NO", part_no);
                info.Add("Model", model);
                info.Add("PalletCode", palletCode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // As in BookSerialNumOrder, the decoded reply comes back on both branches and
                // ErrMsg carries the verdict.
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定订单信息失败" + ":" + ex.Message;
                throw new Exception("绑定订单信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="magid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="Part_No"></param>
        /// <returns></returns>
        public string GetOrderBySerialNum(string magid, string stationname, string snr, out string Part_No, out string ErrMsg)
        {
            try
            {
                // Command 1014 asks for the part number of a serial. BindPalletCodeAndSNR sends
                // the same code with PalletCode instead of StationName.
                string code = "1014";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", magid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // On success Part_No is the Part_No member as text, and a missing member
                    // throws.
                    Part_No = jsonObject["Part_No"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // Part_No is read from an error reply too. If that reply lacks Part_No,
                    // ToString throws and the method rethrows instead of returning, so a timeout
                    // reply, which has no Part_No, ends in an exception.
                    Part_No = jsonObject["Part_No"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定订单信息失败" + ":" + ex.Message;
                throw new Exception("绑定订单信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定二维码
        /// </summary>
        /// <param name="magid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public string BookBarcode(string magid, string stationname, string snr, string barcode, out string ErrMsg)
        {
            try
            {
                // Command 1012 binds the code given in barcode to the serial SNR at the station.
                string code = "1012";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", magid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                info.Add("Barcode", barcode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Success and error replies both return the decoded JSON; ErrMsg holds the
                    // server text on error.
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg is not set in this catch and keeps the empty value assigned at the start
                // of the try.
                throw new Exception("绑定二维码失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取二维码
        /// </summary>
        /// <param name="magid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public string GetBarcodeBySNR(string magid, string stationname, string snr, out string barcode, out string ErrMsg)
        {
            try
            {
                // Command 1013 reads back the code bound by 1012.
                string code = "1013";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", magid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // barcode comes from the Barcode member on success, and a reply without it
                    // throws. On error it is set to empty.
                    barcode = jsonObject["Barcode"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    barcode = "";
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("绑定二维码失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询SN是否可以过当前站位
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="Model"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckDutStates(string msgid, string snr, string stationname, string Model, out string ErrMsg)
        {
            try
            {
                // Command 1020 asks whether the serial may pass this station for the given model.
                // The verdict is in ErrMsg and the returned JSON, and there is no separate flag.
                string code = "1020";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("Model", Model);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg gets the station-check prefix before the throw.
                ErrMsg = "过站检查失败" + ":" + ex.Message;
                throw new Exception("过站检查失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 电池包工艺查询是否可以过站
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="RtnFlag"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckDutStatesWithOrder(string msgid, string snr, string stationname, out string RtnFlag, out string ErrMsg)
        {
            try
            {
                string code = "1022";
                ErrMsg = "";
                // RtnFlag starts at -1 and is replaced only when the reply has an RtnFlag member,
                // so timeout replies and replies without it leave -1.
                RtnFlag = "-1";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Read before the ErrMsg test, so error replies fill RtnFlag too. CheckPallet
                // sends the same command 1022 with PalletNo instead of SNR.
                RtnFlag = jsonObject["RtnFlag"]?.ToString() ?? RtnFlag;
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                ErrMsg = "过站检查失败" + ":" + ex.Message;
                // The catch resets RtnFlag to -1 and fills ErrMsg before rethrowing.
                RtnFlag = "-1";
                throw new Exception("过站检查失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储过站信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="result"></param>
        /// <param name="Operator"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookDutStates(string msgid, string snr, string stationname, string result, string Operator, out string ErrMsg)
        {
            try
            {
                // Command 2100 stores a station result for the serial.
                string code = "2100";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("Result", result);
                // Operator is added only when it is non-empty, so the server then receives no
                // Operator key at all rather than an empty one.
                if (!String.IsNullOrEmpty(Operator))
                {
                    info.Add("Operator",Operator);
                }
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "绑定过站结果失败" + ":" + ex.Message;
                throw new Exception("绑定过站结果失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 设置过站状态并记录过站时间
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="result"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookDutStates_Log(string msgid, string snr, string stationname, string result, out string ErrMsg)
        {
            try
            {
                // Command 2101 sends the same four fields as BookDutStates and never an operator.
                string code = "2101";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("Result", result);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg is not reassigned here and stays empty for a caller that catches.
                throw new Exception("绑定过站结果失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 设置过站状态并记录过站时间
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="result"></param>
        /// <param name="operation"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookDutStates_Logs(string msgid, string snr, string stationname, string result, out string ErrMsg, string operation = "admin")
        {
            try
            {
                // Command 2102 always includes Operation, which is admin when the caller leaves
                // the optional argument out.
                string code = "2102";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("Result", result);
                info.Add("Operation", operation);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // The catch reuses the station-result prefix of the 2100 and 2101 calls.
                throw new Exception("绑定过站结果失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询当前SN是否已绑定物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="materialsn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckBookMaterial(string msgid, string snr, string stationname, string materialname, string materialsn, out string ErrMsg)
        {
            try
            {
                // Command 2161 asks whether the named material with that material serial is
                // already bound to the serial.
                string code = "2161";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                info.Add("MaterialSN", materialsn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "绑定物料失败" + ":" + ex.Message;
                throw new Exception("绑定物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询当前SN是否已绑定物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="materialsn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckBoolMaterial_2163(string msgid, string snr, string stationname, string materialname, string materialsn, out string ErrMsg)
        {
            try
            {
                string code = "2163";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                // MsgID is added before Code here. The fields match those of the 2161 call, but
                // under command 2163.
                info.Add("MsgID", msgid);
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("MaterialSN", materialsn);
                info.Add("MaterialName", materialname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定物料失败" + ":" + ex.Message;
                // Only this catch keeps the original exception as InnerException, and its message
                // is the prefix alone with no colon or original text.
                throw new Exception("绑定物料失败", ex);
            }
        }

        /// <summary>
        /// 查询当前SN是否已绑定批次物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="materialsn"></param>
        /// <param name="count"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckBoolBatchMaterial(string msgid, string snr, string stationname, string materialname, string materialsn, out string count, out string ErrMsg)
        {
            try
            {
                // Command 2162 returns the bound batch quantity in Count.
                string code = "2162";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                info.Add("MaterialSN", materialsn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // count is the Count member as text, and a success reply without Count throws.
                    // Errors and exceptions set count to 0.
                    count = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    count = "0";
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                count = "0";
                ErrMsg = "绑定物料失败" + ":" + ex.Message;
                throw new Exception("绑定物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储报错信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="error"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookErrMsg(string msgid, string snr, string stationname, string error, out string ErrMsg)
        {
            try
            {
                // Command 5000 stores an error text for the serial at this station under Error.
                string code = "5000";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Error", error);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "绑定报错信息失败" + ":" + ex.Message;
                throw new Exception("绑定报错信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取报错信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string GetErrMsg(string msgid, string snr, string stationname, out string error, out string ErrMsg)
        {
            try
            {
                // Command 5001 reads back what command 5000 stored.
                string code = "5001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // On success a reply without an Error member throws.
                    error = jsonObject["Error"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    // In the error branch a missing Error member gives null instead of throwing.
                    error = jsonObject["Error"]?.ToString();
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定报错信息失败" + ":" + ex.Message;
                throw new Exception("绑定报错信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询当前SN是否被放行或放弃
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="type"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetProductType(string msgid, string snr, string stationname, out string type, out string ErrMsg)
        {
            try
            {
                // Command 5002. On success type holds the Type member as text.
                string code = "5002";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    type = jsonObject["Type"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // On an error reply or an exception, type is set to -1000.
                    type = "-1000";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                type = "-1000";
                ErrMsg = "绑定报错信息失败" + ":" + ex.Message;
                throw new Exception("绑定报错信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储工站节拍
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="ct"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SaveStaionCT(string msgid, string snr, string stationname, string ct, out string ErrMsg)
        {
            try
            {
                // Command 5003 sends the cycle time ct as text under CT.
                string code = "5003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("CT", ct);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the cycle-time prefix before the rethrow.
                ErrMsg = "存储设备CT失败" + ":" + ex.Message;
                throw new Exception("存储设备CT失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 码校验
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="barcode"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckSNR(string msgid, string snr, string stationname, string barcode, out string ErrMsg)
        {
            try
            {
                // Command 5004 checks a scanned barcode against the serial.
                string code = "5004";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Barcode", barcode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the code-check prefix before the rethrow.
                ErrMsg = "码校验失败" + ":" + ex.Message;
                throw new Exception("码校验失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取当前产品的fail次数
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="count"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetCurrentProdectFailsTimes(string msgid, string snr, string stationname, out string count, out string ErrMsg)
        {
            try
            {
                // Command 6000 asks for the failure count of the serial at the station.
                string code = "6000";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // count is the Count member as text, and a success reply without Count throws.
                    count = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // An error reply without Count gives null here. After an exception the catch
                    // sets -1000.
                    count = jsonObject["Count"]?.ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                count = "-1000";
                ErrMsg = "获取fail次数异常" + ":" + ex.Message;
                throw new Exception("获取fail次数异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 解绑物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="materialsn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string UnBookMaterial(string msgid, string snr, string materialsn, out string ErrMsg)
        {
            try
            {
                // Command 2165 removes the material identified by MaterialSN from the serial. No
                // station name is sent.
                string code = "2165";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("MaterialSN", materialsn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "解绑物料失败" + ":" + ex.Message;
                throw new Exception("解绑物料失败" + ":" + ex.Message);
            }

        }

        /// <summary>
        /// check物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckMatrial_http(string msgid, string SN, string barcode, string stationname, out string ErrMsg)
        {
            try
            {
                // Command 2163, the code CheckBoolMaterial_2163 uses, but without MaterialName.
                // The barcode argument is sent as MaterialSN.
                string code = "2163";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", SN);
                info.Add("MaterialSN", barcode);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                // ErrMsg is not reassigned before the throw and stays empty.
                throw new Exception("物料检查失败" + ":" + ex.Message);
            }
        }


        /// <summary>
        /// 传输工艺参数Http - old
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="Data"></param>
        /// <param name="stationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string RecordProductData(string msgid, string snr, string[,] Data, string stationname, out string ErrMsg)
        {
            try
            {
                // Command 2115.
                string code = "2115";
                ErrMsg = "";
                string dataStr = string.Empty;
                // Flattens the table row by row and writes a comma after every cell, the last one
                // included. Example: {{"V","1.2"},{"I","3"}} gives "V,1.2,I,3,". A null cell adds
                // only its comma, and a null table throws inside the try.
                for (int i = 0; i < Data.GetLength(0); i++)
                {
                    for (int j = 0; j < Data.GetLength(1); j++)
                    {
                        dataStr = dataStr + Data[i, j];
                        dataStr = dataStr + ",";
                    }
                }
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                // The flattened string becomes the single Data field. No row separator is written,
                // so the rows can be rebuilt only by a reader that knows the column count.
                info.Add("Data", dataStr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the transfer prefix before the rethrow.
                ErrMsg = "传输参数失败" + ":" + ex.Message;
                throw new Exception("传输参数失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 传输文件Http
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="filename"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string ReadExcel(string msgid, string snr, string stationname, string filename, out string ErrMsg)
        {
            try
            {
                // Command 2112 sends only a file name, under the lower-case key filename. The
                // file's content is neither read nor sent by this method.
                string code = "2112";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("filename", filename);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is not reassigned here.
                throw new Exception("传输参数失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 传输文件Http
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="filename"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string ReadTxt(string msgid, string snr, string stationname, string filename, out string ErrMsg)
        {
            try
            {
                // Command 2113 sends the same fields as ReadExcel. Unlike ReadExcel, its catch
                // also fills ErrMsg.
                string code = "2113";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", snr);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("filename", filename);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "传输文件失败" + ":" + ex.Message;
                throw new Exception("传输文件失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 传输工艺过程参数json格式
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="SN"></param>
        /// <param name="Data"></param>
        /// <param name="stationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string RecordCraftData(string msgid, string SN, string[,] Data, string stationname, out string ErrMsg)
        {
            int Row = 0;
            // Command 2111. ErrMsg is assigned before the try, so it is empty if anything below
            // throws.
            string code = "2111";
            Dictionary<string, object> info = new Dictionary<string, object>();
            string dataStr = string.Empty;
            ErrMsg = "";
            try
            {
                // Uses the same row-by-row flattening, with a trailing comma, as
                // RecordProductData.
                for (Row = 0; Row < Data.GetLength(0); Row++)
                {
                    for (int Column = 0; Column < Data.GetLength(1); Column++)
                    {
                        dataStr = dataStr + Data[Row, Column];
                        dataStr = dataStr + ",";
                    }
                }
                info.Add("Code", code);
                info.Add("SNR", SN);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Data", dataStr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message and no prefix.
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// 传输工艺过程参数json格式,V2
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="SN"></param>
        /// <param name="DataStr"></param>
        /// <param name="stationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string RecordCraftData_V2(string msgid, string SN, string DataStr, string stationname, out string ErrMsg)
        {
            // Validation runs before any network traffic. An empty or null DataStr is refused with
            // an NG JSON built locally.
            if (String.IsNullOrEmpty(DataStr))
            {
                ErrMsg = "测试数据不能为空";
                return "{\"ErrMsg\":\"" + ErrMsg + "\",\"Result\":\"NG\"}";
            }

            // The limit counts characters, not bytes. A 4097-character string is refused, while
            // 4096 Chinese characters still pass even though their UTF-8 form is about three times
            // longer.
            if (DataStr.Length > 4096)
            {
                ErrMsg = "测试数据长度不能超过4096";
                return "{\"ErrMsg\":\"" + ErrMsg + "\",\"Result\":\"NG\"}";
            }
            try
            {
                // DataStr is sent unchanged, so the caller supplies the text command 2111 expects;
                // RecordCraftData builds that text from an array instead.
                string code = "2111";
                Dictionary<string, object> info = new Dictionary<string, object>();
                ErrMsg = "";
                info.Add("Code", code);
                info.Add("SNR", SN);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Data", DataStr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are returned as an NG JSON with the message escaped by
                // JsonConvert.ToString, so this method reports failures through its return value
                // rather than by throwing.
                ErrMsg = ex.Message;
                return "{\"ErrMsg\":" + JsonConvert.ToString(ErrMsg) + ",\"Result\":\"NG\"}";
            }
        }

        /// <summary>
        /// 扫产品SN后获取对应的型号
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public string GetProudctModelBySerialNumber(string msgid, string SerialNumber, string stationname, out string Model, out string ErrMsg)
        {
            try
            {
                // Command 4001 asks for the model of a scanned serial.
                string code = "4001";
                ErrMsg = string.Empty;
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", SerialNumber);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Model is the ProductModel member on success, and empty on an error reply.
                    Model = jsonObject["ProductModel"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    Model = "";
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取产品型号失败" + ":" + ex.Message;
                throw new Exception("获取产品型号失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 扫产品SN后获取对应的物料SN
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public string GetMaterialSNBySerialNumber(string msgid, string SerialNumber, string stationname, string materialname, out string Materialsn, out string ErrMsg)
        {
            try
            {
                // Command 4006 returns the serial of the named material bound to the product in
                // MaterialSN.
                string code = "4006";
                ErrMsg = string.Empty;
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", SerialNumber);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    Materialsn = jsonObject["MaterialSN"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    // An error reply leaves Materialsn empty.
                    Materialsn = "";
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // The error prefix is the model-query text used by GetProudctModelBySerialNumber.
                ErrMsg = "获取产品型号失败" + ":" + ex.Message;
                throw new Exception("获取产品型号失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 扫产品SN后获取对应的label
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public string GetLabelBySerialNumber(string msgid, string SerialNumber, string stationname, out string Label, out string ErrMsg)
        {
            try
            {
                // Command 4002 asks for the label of a serial.
                string code = "4002";
                ErrMsg = string.Empty;
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", SerialNumber);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // The label text is read from the Result member, so on success Result carries
                    // the label.
                    Label = jsonObject["Result"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    Label = "";
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is not reassigned here.
                throw new Exception("获取label失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 解绑产品SN对应的label
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public string UnbookLabel(string msgid, string SerialNumber, string stationname, out string ErrMsg)
        {
            try
            {
                // Command 4003 removes the label binding of the serial.
                string code = "4003";
                ErrMsg = string.Empty;
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", SerialNumber);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is not reassigned here.
                throw new Exception("解绑label失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定接线盒预扎及装箱
        /// </summary>
        /// <param name="serialnum">序列号</param>
        /// <param name="packagenum">包装箱编码</param>
        /// <returns></returns>
        public string BookProductYuChi(string serialnum, string packagenum, out string currentcount, out string ErrMsg)
        {
            try
            {
                // Command 13001 binds a serial to a box.
                string code = "13001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("SNR", serialnum);
                info.Add("Packagenum", packagenum);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Uses the Result test. On OK currentcount is the Count member as text. On NG it
                // is empty, and the ErrMsg text is returned instead of the JSON.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    currentcount = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    currentcount = "";
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("绑定产品失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定6连板pcba
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="pcbasn"></param>
        /// <param name="stationName"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookPcbasn(string msgid, string snr, string[] pcbasn, string stationName, out string ErrMsg)
        {
            try
            {
                // Command 1015. UnbindPalletCodeAndSNR sends the same code with other fields.
                string code = "1015";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                string pcbasnStr = string.Empty;
                // An empty array sends nothing and returns a fixed message, which is also placed
                // in ErrMsg. A null array throws and is rethrown with the board-binding prefix.
                if (pcbasn.Length > 0)
                {
                    for (int i = 0; i < pcbasn.Length; i++)
                    {
                        pcbasnStr += pcbasn[i];
                        pcbasnStr += ",";
                    }
                    // Joins the serials with commas and cuts the last comma: ["A","B"] becomes
                    // "A,B". A null element adds an empty entry.
                    info.Add("PCBASN", pcbasnStr.Substring(0, pcbasnStr.Length - 1));
                    info.Add("StationName", stationName);
                    string message = Commond.BuildCmd(code, info);
                    string RtnStr = SendSocketMessage(message);
                    string[] RtnList = RtnStr.Split(';');
                    JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                    if (jsonObject["ErrMsg"].ToString() == "")
                    {
                        return ConvertUnicodeToUtf8(RtnList[0]);
                    }
                    else
                    {
                        ErrMsg = jsonObject["ErrMsg"].ToString();
                        // An error reply returns the ErrMsg text rather than JSON.
                        return ErrMsg;
                    }
                }
                else
                {
                    ErrMsg = "当前pcba的条码为空，请检查";
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定6连扳物料信息失败" + ":" + ex.Message;
                throw new Exception("绑定6连扳物料信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 检查6连板pcba是否能过当前站位
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationName"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckPcbasn(string msgid, string snr, string stationName, out string msg, out string ErrMsg)
        {
            try
            {
                // Command 1016 checks whether the board with this serial may pass the station.
                string code = "1016";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // On success msg is the Msg member as text. On error it is empty, and the
                    // ErrMsg text is returned.
                    msg = jsonObject["Msg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    msg = "";
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                msg = "";
                ErrMsg = "6连扳物料检查异常" + ":" + ex.Message;
                throw new Exception("6连扳物料检查异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 检查6连板pcba是否能过当前站位,pc
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationName"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckPcbasnPC(string msgid, string snr, string stationName, out string[,] msg, out string ErrMsg)
        {
            try
            {
                // Command 10161 returns a map under Msg.
                string code = "10161";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Msg may be a nested object or a string that holds JSON. ToString yields JSON
                    // text in both cases, and that text is then read as string-to-string pairs.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["Msg"].ToString());
                    string[,] str = new string[dicmsg.Count, 3];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        // Each value needs at least one comma: the parts before and after the
                        // first comma fill columns 1 and 2, and any further parts are ignored.
                        // Example: key P1 with value "a,b,c" gives the row P1, a, b. A value
                        // without a comma throws IndexOutOfRangeException.
                        str[i, 1] = item.Value.Split(',')[0];
                        str[i, 2] = item.Value.Split(',')[1];
                        i++;
                    }
                    msg = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // On error msg is a 0 by 0 array rather than null, and the ErrMsg text is
                    // returned.
                    msg = new string[0, 0];
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                msg = new string[0, 0];
                ErrMsg = "6连扳物料检查异常" + ":" + ex.Message;
                throw new Exception("6连扳物料检查异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 字符串转字典
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        public static Dictionary<TKey, TValue> DeserializeStringToDictionary<TKey, TValue>(string jsonStr)
        {
            // Null or empty input yields an empty dictionary without calling Json.NET. Any other
            // text has to be a JSON object whose values convert to TValue.
            if (string.IsNullOrEmpty(jsonStr))
            {
                return new Dictionary<TKey, TValue>();
            }
            return JsonConvert.DeserializeObject<Dictionary<TKey, TValue>>(jsonStr);
        }

        /// <summary>
        /// 获取订单号
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetOrders(string msgid, string stationName, out string msg, out string ErrMsg)
        {
            try
            {
                // Command 1017 lists orders for the station.
                string code = "1017";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // msg is the Msg member as text on success, and empty on error.
                    msg = jsonObject["Msg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    msg = "";
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                msg = "";
                ErrMsg = "6连扳物料检查异常" + ":" + ex.Message;
                // The catch uses the board-check prefix from CheckPcbasn.
                throw new Exception("6连扳物料检查异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 通过订单号去获取相关信息
        /// </summary>
        /// <param name="magid"></param>
        /// <param name="stationname"></param>
        /// <param name="Part_No"></param>
        /// <param name="Num"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetOrderInfo(string magid, string stationname, out string Part_No, out int Num, out string ErrMsg)
        {
            try
            {
                // Command 1018 asks for order details at the station.
                string code = "1018";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", magid);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {

                    Part_No = jsonObject["Part_No"].ToString();
                    // Num has to be integer text: a decimal, empty or missing Num throws, and the
                    // catch rethrows.
                    Num = int.Parse(jsonObject["Num"].ToString());
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    Part_No = "";
                    // The error branch gives an empty Part_No and a Num of 0, and still returns
                    // the whole decoded reply.
                    Num = 0;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "绑定订单信息失败" + ":" + ex.Message;
                throw new Exception("绑定订单信息失败" + ":" + ex.Message);
            }
        }
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="level"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetAllOrderInfo(string msgid, string stationname, string level, out string[,] msg, out string ErrMsg)
        {
            try
            {
                // Command 1019 sends a Level filter with the station.
                string code = "1019";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Level", level);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Each pair of the Msg map becomes one row, with the key in column 0 and the
                    // value in column 1. An empty map gives a 0 by 2 array.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["Msg"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    msg = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // On error msg is a 0 by 0 array, and the decoded reply is still returned.
                    msg = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取订单信息失败" + ":" + ex.Message;
                throw new Exception("获取订单信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 扫描物料盘
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="palletno"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckPallet(string msgid, string stationname, string palletno, out string ErrMsg)
        {
            try
            {
                // Command 1022, the code CheckDutStatesWithOrder also sends, here with PalletNo
                // and without SNR.
                string code = "1022";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("PalletNo", palletno);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the pallet-check prefix before the rethrow.
                ErrMsg = "托盘检查失败" + ":" + ex.Message;
                throw new Exception("托盘检查失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定物料信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="materialName"></param>
        /// <param name="materialBatch"></param>
        /// <param name="materialCount"></param>
        /// <param name="CurrentCount">计数</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckLoadMatrialInfo(string msgid, string stationname, string materialName, string materialBatch, string materialCount, out string CurrentCount, out string ErrMsg)
        {
            try
            {
                // Command 1023 loads a material batch, and MaterialCount is the quantity as text.
                string code = "1023";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialName);
                info.Add("MaterialBatch", materialBatch);
                info.Add("MaterialCount", materialCount);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // CurrentCount is the Count member on success. On an error reply it may be
                    // null if the member is absent, and after an exception it is 0.
                    CurrentCount = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    CurrentCount = jsonObject["Count"]?.ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "存储物料信息异常" + ":" + ex.Message;
                CurrentCount = "0";
                throw new Exception("存储物料信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定产品SN和托盘编号
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="palletno"></param>
        /// <param name="stationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookPalletNoAndSNR(string msgid, string snr, string palletno, string stationname, out string ErrMsg)
        {
            try
            {
                // Command 1024 binds a serial to a pallet number.
                string code = "1024";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("PalletNo", palletno);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "绑定托盘失败" + ":" + ex.Message;
                throw new Exception("绑定托盘失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询当前托盘是否已绑定物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="palletNo"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="materialsn"></param>
        /// <param name="count"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckBookBatchMaterialWithPalletNo(string msgid, string palletNo, string stationname, string materialname, string materialsn, out string count, out string ErrMsg)
        {
            try
            {
                // Command 1025 is the pallet form of command 2162: PalletNo replaces SNR, and
                // count comes back from Count.
                string code = "1025";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("PalletNo", palletNo);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                info.Add("MaterialSN", materialsn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // A success reply without Count throws. On an error reply a missing Count
                    // gives null, and an exception sets 0.
                    count = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    count = jsonObject["Count"]?.ToString();
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                count = "0";
                ErrMsg = "托盘绑定物料失败" + ":" + ex.Message;
                throw new Exception("托盘绑定物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 批次串焊绑定物料，根据SN表中的ppid来锁定托盘
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookBatchMaterial(string msgid, string snr, string stationname, string materialname, out string ErrMsg)
        {
            try
            {
                // Command 1026 sends only the material name and the product serial, with no
                // material serial.
                string code = "1026";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "产品绑定批次物料失败" + ":" + ex.Message;
                throw new Exception("产品绑定批次物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// PCBA绑定物料前的check
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="materialsn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckMaterialNotBook(string msgid, string snr, string stationname, string materialname, string materialsn, out string ErrMsg)
        {
            try
            {
                // Command 1027 checks a material serial. BookMaterial later sends command 1028
                // without MaterialSN.
                string code = "1027";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                info.Add("MaterialSN", materialsn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the PCBA check prefix before the rethrow.
                ErrMsg = "PCBA物料检查失败" + ":" + ex.Message;
                throw new Exception("PCBA物料检查失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// PCBA绑定物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="materialname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookMaterial(string msgid, string snr, string stationname, string materialname, out string ErrMsg)
        {
            try
            {
                // Command 1028 names the material but sends no material serial.
                string code = "1028";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "PCBA物料绑定失败" + ":" + ex.Message;
                throw new Exception("PCBA物料绑定失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 检查当前订单和绑定工单是否一致
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="currentorder"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckOrder(string msgid, string snr, string stationname, string currentorder, out string ErrMsg)
        {
            try
            {
                // Command 1029 sends the current order as CurrentOrder with the serial. The
                // verdict comes back in ErrMsg and the returned JSON.
                string code = "1029";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("SNR", snr);
                info.Add("StationName", stationname);
                info.Add("CurrentOrder", currentorder);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // The catch uses the same prefix as CheckMaterialNotBook.
                ErrMsg = "PCBA物料检查失败" + ":" + ex.Message;
                throw new Exception("PCBA物料检查失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 物料清料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="materialName"></param>
        /// <param name="CurrentCount">剩余数量</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CleanMatrialInfo(string msgid, string stationname, string materialName, out string CurrentCount, out string ErrMsg)
        {
            try
            {
                // Command 1030 clears a material at the station.
                string code = "1030";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // CurrentCount is the Count member as text on success, and may be null on an
                    // error reply.
                    CurrentCount = jsonObject["Count"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    CurrentCount = jsonObject["Count"]?.ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "清料异常" + ":" + ex.Message;
                // After an exception CurrentCount is 0.
                CurrentCount = "0";
                throw new Exception("清料异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 加载批次物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string LoadAllBatchMaterial(string msgid, string stationname, out string[,] msg, out string ErrMsg)
        {
            try
            {
                // Command 1031 loads all batch materials of the station.
                string code = "1031";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // The Msg pairs fill a two-column array. On error msg is a 0 by 0 array.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["Msg"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    msg = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    msg = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "加载物料失败" + ":" + ex.Message;
                throw new Exception("加载物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 跳站后工站位对应关系表
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="startstationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetReworkStart(string msgid, string snr, string stationname, string startstationname, out string ErrMsg)
        {
            try
            {
                // Command 1032 sends the restart station under ReworkStart.
                string code = "1032";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                info.Add("ReworkStart", startstationname);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // The catch uses the same prefix as CleanMatrialInfo.
                ErrMsg = "清料异常" + ":" + ex.Message;
                throw new Exception("清料异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取已经过的站位
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="stationnameinfo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetWorkedStationBySNR(string msgid, string snr, string stationname, out string[,] stationnameinfo, out string ErrMsg)
        {
            try
            {
                // Command 1033 returns the stations already passed.
                string code = "1033";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // The station map comes from StationNameInfo instead of Msg, and is copied
                    // into two columns the same way.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["StationNameInfo"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    stationnameinfo = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    stationnameinfo = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取站位异常" + ":" + ex.Message;
                throw new Exception("获取站位异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取序列号信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="snr"></param>
        /// <param name="stationname"></param>
        /// <param name="msginfo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetSNRinfo(string msgid, string snr, string stationname, out string[,] msginfo, out string ErrMsg)
        {
            try
            {
                // Command 1035.
                string code = "1035";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Member lookup is case-sensitive, so this reads the lower-case key msg, not
                    // the Msg key the other map readers use. A success reply with only Msg throws.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["msg"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    msginfo = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    msginfo = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取序列号信息异常" + ":" + ex.Message;
                throw new Exception("获取序列号信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 删除包装箱
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="packagenum"></param>
        /// <param name="stationname"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string DeletePackage(string msgid, string packagenum, string stationname, out string ErrMsg)
        {
            try
            {
                // Command 1034 sends the box code under the key Package.
                string code = "1034";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("Package", packagenum);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg gets the box-delete prefix before the rethrow.
                ErrMsg = "删箱异常" + ":" + ex.Message;
                throw new Exception("删箱异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 根据拼版编码去查拼版信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="puzzle"></param>
        /// <param name="pcbasninfo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SelectPuzzleInfo(string msgid, string stationName, string puzzle, out string pcbasninfo, out string ErrMsg)
        {
            try
            {
                // Command 11111. pcbasninfo is the PuzzleInfo member as text. GetPuzzleInfo reads
                // the same member as a two-column array under command 11114.
                string code = "11111";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Puzzle", puzzle);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    pcbasninfo = jsonObject["PuzzleInfo"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    pcbasninfo = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "拼版信息查询异常" + ":" + ex.Message;
                pcbasninfo = "";
                throw new Exception("拼版信息查询异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 更新拼版信息的条码
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="puzzle"></param>
        /// <param name="pcbasn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string UpdatePuzzleInfo(string msgid, string stationName, string puzzle, string pcbasn, out string ErrMsg)
        {
            try
            {
                // Command 11112.
                string code = "11112";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                string pcbasnStr = string.Empty;
                // An empty pcbasn sends nothing and returns a fixed message. Otherwise the string
                // has to be a JSON object of string pairs.
                if (pcbasn.Length > 0)
                {
                    Dictionary<string, string> pc = JsonConvert.DeserializeObject<Dictionary<string, string>>(pcbasn);
                    foreach (KeyValuePair<string, string> item in pc)
                    {
                        // Flattens the pairs as key,value with commas between all parts, then cuts
                        // the last comma: {"1":"A","2":"B"} becomes "1,A,2,B". An empty object {}
                        // leaves nothing to cut, so Substring gets a length of -1 and throws.
                        pcbasnStr = pcbasnStr + item.Key + "," + item.Value;
                        pcbasnStr += ",";
                    }
                    info.Add("PcbaInfo", pcbasnStr.Substring(0, pcbasnStr.Length - 1));
                    info.Add("Puzzle", puzzle);
                    string message = Commond.BuildCmd(code, info);
                    string RtnStr = SendSocketMessage(message);
                    string[] RtnList = RtnStr.Split(';');
                    JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                    if (jsonObject["ErrMsg"].ToString() == "")
                    {
                        return ConvertUnicodeToUtf8(RtnList[0]);
                    }
                    else
                    {
                        ErrMsg = jsonObject["ErrMsg"].ToString();
                        return ConvertUnicodeToUtf8(RtnList[0]);
                    }
                }
                else
                {
                    ErrMsg = "当前pcba的条码为空，请检查";
                    return ErrMsg;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "更新拼版信息异常" + ":" + ex.Message;
                throw new Exception("更新拼版信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 绑定magazine和拼版信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="magainesn"></param>
        /// <param name="puzzle"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string BookPuzzleInfo(string msgid, string stationName, string magainesn, string puzzle, out string ErrMsg)
        {
            try
            {
                // Command 11113 binds the magainesn value, sent under Magaine, to a panel code
                // sent under Puzzle.
                string code = "11113";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Puzzle", puzzle);
                info.Add("Magaine", magainesn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "绑定magazine和拼版信息异常" + ":" + ex.Message;
                throw new Exception("绑定magazine和拼版信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 解绑magazine和拼版信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="magainesn"></param>
        /// <param name="puzzle"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string UnBookPuzzleInfo(string msgid, string stationName, string magainesn, string puzzle, out string ErrMsg)
        {
            try
            {
                // Command 11117 sends the same fields as 11113.
                string code = "11117";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Puzzle", puzzle);
                info.Add("Magaine", magainesn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // ErrMsg is filled before the rethrow.
                ErrMsg = "解绑magazine和拼版信息异常" + ":" + ex.Message;
                throw new Exception("解绑magazine和拼版信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 查询magazine是否已经绑定拼版信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="magainesn"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string CheckMagazine(string msgid, string stationName, string magainesn, out string ErrMsg)
        {
            try
            {
                // Command 11118 sends only the magazine under Magaine.
                string code = "11118";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Magaine", magainesn);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "magazine检查异常" + ":" + ex.Message;
                throw new Exception("magazine检查异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取打标信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="msg"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetBarcodeInfoBySNR(string msgid, string stationname, string snr, out string[,] msg, out string ErrMsg)
        {
            try
            {
                // Command 11119. The marking data comes as a Msg map and is copied into a
                // two-column array.
                string code = "11119";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["Msg"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    msg = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    // On error msg is a 0 by 0 array.
                    msg = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取打标信息异常" + ":" + ex.Message;
                throw new Exception("获取打标信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 根据物料的SN去查SNR
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="SNR"></param>
        /// <param name="ErrMsg"></param>
        public void GetSNRbyMaterialSN(string msgid, string stationname, string snr, out string SNR, out string ErrMsg)
        {
            try
            {
                // Command 4007. The snr argument is sent as MaterialSN, and the product serial
                // found comes back through the SNR out value. The method returns nothing.
                string code = "4007";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialSN", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // A success reply without SNR throws. An error reply sets SNR to empty.
                    SNR = jsonObject["SNR"].ToString();
                    return;
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    SNR = "";
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取产品条码异常" + ":" + ex.Message;
                throw new Exception("获取产品条码异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 根据SNR保存所有条码
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="snr"></param>
        /// <param name="barcode"></param>
        /// <param name="codeinfo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SaveBarcodeBySNR(string msgid, string stationname, string snr, string barcode, string codeinfo, out string ErrMsg)
        {
            try
            {
                // Command 11121 stores a barcode and its Codeinfo for the serial.
                string code = "11121";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("SNR", snr);
                info.Add("Barcode", barcode);
                info.Add("Codeinfo", codeinfo);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "存储打标信息异常" + ":" + ex.Message;
                throw new Exception("存储打标信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 普通线边仓绑定物料
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationname"></param>
        /// <param name="materialName"></param>
        /// <param name="materialBatch"></param>
        /// <param name="materialCount"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string LoadMatrialInfo(string msgid, string stationname, string materialName, string materialBatch, string materialCount, out string ErrMsg)
        {
            try
            {
                // Command 11120 sends the same fields as command 1023 in CheckLoadMatrialInfo but
                // reads no count back.
                string code = "11120";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationname);
                info.Add("MaterialName", materialName);
                info.Add("MaterialBatch", materialBatch);
                info.Add("MaterialCount", materialCount);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "存储物料信息异常" + ":" + ex.Message;
                throw new Exception("存储物料信息异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 拼版丝印根据拼版编码去查拼版信息
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="puzzle"></param>
        /// <param name="pcbasninfo"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetPuzzleInfo(string msgid, string stationName, string puzzle, out string[,] pcbasninfo, out string ErrMsg)
        {
            try
            {
                // Command 11114.
                string code = "11114";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Puzzle", puzzle);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // The PuzzleInfo member is read as string pairs into a two-column array. On
                    // error pcbasninfo is a 0 by 0 array.
                    Dictionary<string, string> dicmsg = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject["PuzzleInfo"].ToString());
                    string[,] str = new string[dicmsg.Count, 2];
                    int i = 0;
                    foreach (KeyValuePair<string, string> item in dicmsg)
                    {
                        str[i, 0] = item.Key;
                        str[i, 1] = item.Value;
                        i++;
                    }
                    pcbasninfo = str;
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    pcbasninfo = new string[0, 0];
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "拼版信息查询异常" + ":" + ex.Message;
                throw new Exception("拼版信息查询异常" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 存储拼版信息中的型号和订单
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="model"></param>
        /// <param name="order"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetModelAndOrder(string msgid, string stationName, string model, string order, out string ErrMsg)
        {
            try
            {
                // Command 11115 stores Model and Order for the station. GetModelAndOrder reads
                // them back with 11116.
                string code = "11115";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                info.Add("Model", model);
                info.Add("Order", order);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "存储订单和型号失败" + ":" + ex.Message;
                throw new Exception("存储订单和型号失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取拼版信息的型号和订单
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="stationName"></param>
        /// <param name="model"></param>
        /// <param name="order"></param>
        /// <param name="FlashProjectName"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetModelAndOrder(string msgid, string stationName, out string model, out string order, out string FlashProjectName, out string ErrMsg)
        {
            try
            {
                string code = "11116";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", msgid);
                info.Add("StationName", stationName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    // Model, Order and FlashProjectName all have to be present in a success reply,
                    // or ToString throws. The catch empties all three before rethrowing.
                    model = jsonObject["Model"].ToString();
                    order = jsonObject["Order"].ToString();
                    FlashProjectName = jsonObject["FlashProjectName"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    model = "";
                    order = "";
                    FlashProjectName = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }

            }
            catch (Exception ex)
            {
                ErrMsg = "存储订单和型号失败" + ":" + ex.Message;
                model = "";
                order = "";
                FlashProjectName = "";
                throw new Exception("存储订单和型号失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 解绑所有物料
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="MaterialSns"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string UnBookAllMaterials(string snr, out string[] MaterialSns, out string ErrMsg)
        {
            try
            {
                // Command 20002. MaterialSns starts as an empty array, so it is set on every path.
                string code = "20002";
                ErrMsg = "";
                MaterialSns = new string[0];
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // The unbound list is read before the ErrMsg test, so error replies fill it too.
                // Example: UnbookMaterials "M1,M2" gives ["M1","M2"], while a missing or empty
                // member leaves the empty array.
                if (!String.IsNullOrEmpty(jsonObject["UnbookMaterials"]?.ToString()))
                {
                    MaterialSns = jsonObject["UnbookMaterials"].ToString().Split(',');
                }
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    ErrMsg = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "解绑所有物料失败" + ":" + ex.Message;
                throw new Exception("解绑所有物料失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 设置返工工站
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="station"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetReworkStation(string snr, string station, out string ErrMsg)
        {
            try
            {
                // Command 20001, with a MsgID from DateTime.Now in the current culture's format.
                string code = "20001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("SNR", snr);
                info.Add("Station", station);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    ErrMsg = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "设置返工工站失败" + ":" + ex.Message;
                throw new Exception("设置返工工站失败" + ":" + ex.Message);
            }
        }
        /// <summary>
        /// 设置跳站工站
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="lineName"></param>
        /// <param name="station"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string SetReworkStation2(string snr, string lineName, string station, out string ErrMsg)
        {
            try
            {
                // The same command 20001, with LineName added.
                string code = "20001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("SNR", snr);
                info.Add("LineName", lineName);
                info.Add("Station", station);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    ErrMsg = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "设置返工工站失败" + ":" + ex.Message;
                throw new Exception("设置返工工站失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 删除测试信息
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string DeleteProcessInfo(string snr, out string ErrMsg)
        {
            try
            {
                // Command 20020 needs only the serial.
                string code = "20020";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("SNR", snr);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    ErrMsg = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "删除测试信息失败" + ":" + ex.Message;
                throw new Exception("删除测试信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 检查误点击绑定物料问题
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="station"></param>
        /// <param name="materialName"></param>
        /// <returns></returns>
        public string CheckBookMaterial(string snr, string station, string materialName, out string ErrMsg)
        {
            try
            {
                // Command 20021, an overload of the 2161 CheckBookMaterial with other parameters
                // and the keys Station and Material.
                string code = "20021";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString());
                info.Add("SNR", snr);
                info.Add("Station", station);
                info.Add("Material", materialName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Only a Result of exactly NG sets the fixed not-found message. Any other value,
                // OK or not, counts as bound and clears ErrMsg. A missing Result throws.
                if (jsonObject["Result"].ToString() == "NG")
                {
                    ErrMsg = "未查找到绑定物料";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = "";
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "检查物料绑定失败" + ":" + ex.Message;
                throw new Exception("检查物料绑定失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 3010 更新设备状态
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="State">Down,  Lost, halfLost, play;</param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdateMachineState(string MachineNo, string State, out string ErrMsg)
        {
            try
            {
                // Command 3010. This group formats MsgID with a fixed pattern down to the second.
                string code = "3010";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("MachineNo", MachineNo);
                info.Add("State", State);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // ErrMsg is copied from the reply before the verdict, so a missing ErrMsg member
                // throws even when Result is OK.
                ErrMsg = jsonObject["ErrMsg"].ToString();
                // True only for a Result of exactly OK. A timeout reply gives false with the
                // timeout text in ErrMsg.
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "更新设备状态失败" + ":" + ex.Message;
                throw new Exception("更新设备状态失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 3020 插入设备报警代码
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="AlarmCode"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool InsertMachineAlarm(string MachineNo, string AlarmCode, out string ErrMsg)
        {
            try
            {
                // Command 3020 sends the alarm code for the machine.
                string code = "3020";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("MachineNo", MachineNo);
                info.Add("AlarmCode", AlarmCode);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "上传设备报警代码失败" + ":" + ex.Message;
                throw new Exception("上传设备报警代码失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 3030 设备校验数据
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="CaliData"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool InsertMachineCaliData(string MachineNo, string CaliData, out string ErrMsg)
        {
            try
            {
                // Command 3030 sends the calibration data under Data.
                string code = "3030";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("MachineNo", MachineNo);
                info.Add("Data", CaliData);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "上传设备校验数据失败" + ":" + ex.Message;
                throw new Exception("上传设备校验数据失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 3040 插入设备停机时间
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="DownCode"></param>
        /// <param name="StartTime"></param>
        /// <param name="Durtion"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool InsertMachineDownTime(string MachineNo, string DownCode, string StartTime, string Durtion, out string ErrMsg)
        {
            try
            {
                // Command 3040 sends StartTime as given and the Durtion argument under DownTime.
                string code = "3040";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("MachineNo", MachineNo);
                info.Add("DownCode", DownCode);
                info.Add("StartTime", StartTime);
                info.Add("DownTime", Durtion);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "上传设备停机时间失败" + ":" + ex.Message;
                throw new Exception("上传设备停机时间失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 3050 插入工装寿命数据
        /// </summary>
        /// <param name="FixtureNo"></param>
        /// <param name="UsedCycle"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool InsertFixtureUsedCycle(string FixtureNo, double UsedCycle, out string ErrMsg)
        {
            try
            {
                // Command 3050.
                string code = "3050";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("FixtureNo", FixtureNo);
                // UsedCycle is a double, and BuildCmd writes it with Convert.ToString, so 12.5
                // appears as "12.5" or "12,5" depending on the current culture.
                info.Add("Used", UsedCycle);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "上传工装寿命数据失败" + ":" + ex.Message;
                throw new Exception("上传工装寿命数据失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// Asks command 13000 for the model change of a line station. It fills the order number,
        /// count and model from the reply and returns true only when Result is OK.
        /// </summary>
        public bool GetChangeModel(string LineNo, string StationName, out string OrderNo, out int Count, out string Model, out string ErrMsg)
        {
            try
            {
                string code = "13000";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                info.Add("LineNo", LineNo);
                info.Add("StationName", StationName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                // OrderNo and Model are null when the reply lacks them.
                OrderNo = jsonObject["OrderNo"]?.ToString();
                Model = jsonObject["Model"]?.ToString();
                // A missing Count arrives here as null, which Convert.ToInt32 turns into 0.
                // Non-integer text throws and is rethrown.
                Count = Convert.ToInt32(jsonObject["Count"]?.ToString());
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "获取换型型号:" + ex.Message;
                throw new Exception("获取换型型号:" + ex.Message);
            }
        }

        /// <summary>
        /// 上报电量数据
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="Energy"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool UpdateEnergy(string MachineNo, double Energy, out string ErrMsg)
        {
            try
            {
                // Command 13100. Energy is a double and is written through Convert.ToString, as
                // UsedCycle is in InsertFixtureUsedCycle.
                string code = "13100";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("MachineNo", MachineNo);
                info.Add("Energy", Energy);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "上传电量数据失败" + ":" + ex.Message;
                throw new Exception("上传电量数据失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取产线工单信息
        /// </summary>
        /// <param name="LineName"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetWorkOrderByLineName(string LineName, out string ErrMsg)
        {
            try
            {
                // Command 90000.
                string code = "90000";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                info.Add("LineName", LineName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                if (jsonObject["Result"].ToString() != "OK")
                {
                    // A non-OK Result is turned into an exception carrying the server's ErrMsg.
                    // The catch below wraps it again, so the caller sees 90000获取工单信息失败: followed
                    // by the server text.
                    throw new Exception(ErrMsg);
                }
                else
                {
                    // Success returns the raw first segment with no escape decoding.
                    return RtnList[0];
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "90000获取工单信息失败" + ":" + ex.Message;
                throw new Exception("90000获取工单信息失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 获取产线型号
        /// </summary>
        /// <param name="LineName"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetProductsByLineName(string LineName, out string ErrMsg)
        {
            try
            {
                string code = "90013";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                // The MsgID here adds fractional seconds with FFF, which drops trailing zeros.
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF"));
                info.Add("LineName", LineName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                if (jsonObject["Result"].ToString() != "OK")
                {
                    throw new Exception(ErrMsg);
                }
                else
                {
                    return RtnList[0];
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "获取产线型号失败" + ":" + ex.Message;
                // ErrMsg already holds the prefix and the message, so it is thrown as it is.
                throw new Exception(ErrMsg);
            }
        }

        /// <summary>
        /// 90001-换型
        /// </summary>
        /// <param name="LineName"></param>
        /// <param name="Model"></param>
        /// <param name="OrderCode"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool ChangeModel(string LineName, string Model, string OrderCode, out string ErrMsg)
        {
            try
            {
                string code = "90001";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                // Command 90001. MsgID carries milliseconds as three digits.
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                info.Add("LineName", LineName);
                info.Add("Model", Model);
                // OrderCode is sent only when it is non-empty.
                if (!String.IsNullOrEmpty(OrderCode))
                {
                    info.Add("OrderCode", OrderCode);
                }
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK"?true:false;
            }
            catch (Exception ex)
            {
                ErrMsg = "90001换型失败" + ":" + ex.Message;
                throw new Exception("90001换型失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 90001-换型
        /// </summary>
        /// <param name="LineName"></param>
        /// <param name="info"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool ChangeModel2(string LineName, Dictionary<string, object> info, out string ErrMsg)
        {
            try
            {
                // A null or empty map returns false with a message and sends nothing.
                if (info == null || info.Count <= 0)
                {
                    ErrMsg = "换型参数为空";
                    return false;
                }
                string code = "90001";
                ErrMsg = "";
                Dictionary<string, object> cmdInfo = new Dictionary<string, object>();
                cmdInfo.Add("Code", code);
                cmdInfo.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                cmdInfo.Add("LineName", LineName);
                // The whole map is serialized to a JSON string and sent as the text of Info, so
                // BuildCmd escapes it once more. Example: {"Model":"X"} travels as
                // "Info":"{\"Model\":\"X\"}".
                cmdInfo.Add("Info", JsonConvert.SerializeObject(info));
                string message = Commond.BuildCmd(code, cmdInfo);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                ErrMsg = jsonObject["ErrMsg"].ToString();
                return jsonObject["Result"].ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "90001换型失败" + ":" + ex.Message;
                throw new Exception("90001换型失败" + ":" + ex.Message);
            }
        }

        /// <summary>
        /// 刷新缓存
        /// </summary>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool RefreshCache(out string ErrMsg)
        {
            try
            {
                // Command 0 sends only a MsgID.
                string code = "0";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Both members are read with ?., so a reply without ErrMsg or Result gives a null
                // ErrMsg and false instead of an exception.
                ErrMsg = jsonObject["ErrMsg"]?.ToString();
                return jsonObject["Result"]?.ToString() == "OK" ? true : false;
            }
            catch (Exception ex)
            {
                ErrMsg = "刷新缓存失败" + ":" + ex.Message;
                throw new Exception("刷新缓存失败" + ":" + ex.Message);
            }
        }

/// <summary>
/// 获取产线当前型号
/// </summary>
/// <param name="MsgID"></param>
/// <param name="LineName"></param>
/// <param name="ErrMsg"></param>
/// <returns></returns>
        public string GetCurrentModel(string MsgID, string LineName, out string ErrMsg)
        {
            try
            {
                // Command 90003, with a MsgID supplied by the caller.
                string code = "90003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("LineName", LineName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取产线信息
        /// </summary>
        /// <param name="MsgID"></param>
        /// <param name="LineName"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public string GetProductInfoByLineName(string MsgID, string LineName, out string ErrMsg)
        {
            try
            {
                // Sends the same command 90003 with the same fields as GetCurrentModel, and
                // handles the reply the same way.
                string code = "90003";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("LineName", LineName);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["ErrMsg"].ToString() == "")
                {
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return ConvertUnicodeToUtf8(RtnList[0]);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 90009 查询电池包的过站状态
        /// </summary>
        /// <param name="MsgID"></param>
        /// <param name="SNR"></param>
        /// <param name="json"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool CheckSnrFinalStatus(string MsgID, string SNR, out string json, out string ErrMsg)
        {
            try
            {
                // Command 90009.
                string code = "90009";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("SNR", SNR);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                // Judged by Result. json gets the decoded reply on both branches, and ErrMsg is
                // filled only on failure.
                if (jsonObject["Result"].ToString() == "OK")
                {
                    json = ConvertUnicodeToUtf8(RtnList[0]);
                    return true;
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    json = ConvertUnicodeToUtf8(RtnList[0]);
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取打印模板路径
        /// </summary>
        /// <param name="MsgID"></param>
        /// <param name="Name"></param>
        /// <param name="Path"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool GetPrintTemplatePathByName(string MsgID, string Name, out string Path, out string ErrMsg)
        {
            try
            {
                // Command 90010 looks a print template up by Name.
                string code = "90010";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("Name", Name);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    Path = jsonObject["Path"].ToString();
                    return true;
                }
                else
                {
                    // Path is null, not empty, on failure.
                    Path = null;
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Binds a pallet code to a serial with command 1014. It returns true only when Result is
        /// OK, and otherwise puts the server's ErrMsg in ErrMsg.
        /// </summary>
        public bool BindPalletCodeAndSNR(string MsgID, string PalletCode, string SNR, out string ErrMsg)
        {
            try
            {
                // GetOrderBySerialNum sends the same command 1014, with StationName instead of
                // PalletCode.
                string code = "1014";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("PalletCode", PalletCode);
                info.Add("SNR", SNR);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return true;
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes the pallet binding with command 1015, the code BookPcbasn also uses, sending the
        /// same three fields as BindPalletCodeAndSNR.
        /// </summary>
        public bool UnbindPalletCodeAndSNR(string MsgID, string PalletCode, string SNR, out string ErrMsg)
        {
            try
            {
                string code = "1015";
                ErrMsg = "";
                Dictionary<string, object> info = new Dictionary<string, object>();
                info.Add("Code", code);
                info.Add("MsgID", MsgID);
                info.Add("PalletCode", PalletCode);
                info.Add("SNR", SNR);
                string message = Commond.BuildCmd(code, info);
                string RtnStr = SendSocketMessage(message);
                string[] RtnList = RtnStr.Split(';');
                JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RtnList[0]);
                if (jsonObject["Result"].ToString() == "OK")
                {
                    return true;
                }
                else
                {
                    ErrMsg = jsonObject["ErrMsg"].ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the bare message.
                throw new Exception(ex.Message);
            }
        }
    }
}
