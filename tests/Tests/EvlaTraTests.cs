/*
 * Exercises DORLERIXApi over a loopback socket. Each server-backed test calls Start to get a
 * MesServer whose replies come from a JSON object keyed by command Code. The test then calls API
 * methods and checks two things: the last request the server recorded, and the values the API
 * parsed from the reply. Last and Sent read MesServer.Requests, which fills as requests arrive, so
 * Last takes its lock. Connection builds its own raw listeners to cover a refused connection and a
 * late reply. CommondAndHelpers checks the static command builder and the string helpers without
 * any server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EvlaTra;
using MesStub;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class EvlaTraTests
    {
        // 在空闲的回环端口上启动 MES 替身，回复取自 replies(JSON)，并连上它
        static DORLERIXApi Start(string replies, out MesServer mes)
        {
            // The reply file is a fresh temp file, so each call to Start gets its own reply set.
            string file = Path.GetTempFileName();
            // Single quotes let tests write JSON inline; every apostrophe becomes a double quote
            // before the server reads the file, so a reply value cannot contain an apostrophe.
            File.WriteAllText(file, replies.Replace('\'', '"'));
            // Port 0 lets the OS choose a free port, which is read back through mes.Port after
            // Start.
            mes = new MesServer(0, file);
            mes.Start();
            DORLERIXApi api = new DORLERIXApi();
            string err = "";
            // A failed Connect ends the test here with its error text as the message, so later
            // steps never run against an unconnected API.
            Assert.True(api.Connect("127.0.0.1", mes.Port, ref err), err);
            return api;
        }

        // 替身收到的最后一个请求
        static JObject Last(MesServer mes)
        {
            // The lock guards against the server adding a request while the last one is taken;
            // Last throws if nothing was received.
            lock (mes.Requests) return mes.Requests.Last();
        }

        /// <summary>
        /// Checks the last request's Code, then fields given as name/value pairs: Sent(mes,
        /// "21002", "ProductLine", "L1") asserts that r["ProductLine"] is "L1". Fields not listed
        /// go unchecked, and an odd number of field arguments would index past the end.
        /// </summary>
        static void Sent(MesServer mes, string code, params string[] fields)
        {
            JObject r = Last(mes);
            Assert.Equal(code, (string)r["Code"]);
            for (int i = 0; i < fields.Length; i += 2)
            {
                // Values compare as strings, so a numeric JSON field such as Used 12 passes
                // against "12".
                Assert.Equal(fields[i + 1], (string)r[fields[i]]);
            }
        }

        [Fact]
        public void Connection()
        {
            MesServer mes;
            DORLERIXApi api = Start("{}", out mes);
            string err = "";
            // The first request recorded after connecting carries Code 1000, so Connect sends a
            // command of its own before returning.
            Assert.Equal("1000", (string)mes.Requests[0]["Code"]);
            Assert.True(api.IsConnect(ref err));
            Assert.True(api.DisConnect(ref err));

            // Binding port 0 and stopping at once leaves a known port with nothing listening, so
            // the next Connect is refused.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Assert.False(new DORLERIXApi().Connect("127.0.0.1", port, ref err));
            // A refused Connect returns false and fills err with a message starting 连接服务器失败:.
            Assert.StartsWith("连接服务器失败:", err);

            // 超时之后才到的回复不能当作下一条命令的回复
            TcpListener slow = new TcpListener(IPAddress.Loopback, 0);
            // A hand-written server scripts its replies line by line, which controls exactly when
            // each reply arrives.
            slow.Start();
            new Thread(() =>
            {
                using (TcpClient c = slow.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                    // The first line read is the connect command; answering it lets Connect
                    // succeed.
                    r.ReadLine(); w.Write("{\"Result\":\"OK\"}\r\n");
                    // 第二条命令的回复等第三条命令到了才发(必在其超时之后)，紧接着发第三条的回复
                    r.ReadLine(); r.ReadLine(); w.Write("{\"Result\":\"OK\",\"Lines\":\"L-old\"}\r\n");
                    // L-new follows immediately, so the client receives L-old and L-new back to
                    // back and has to take the second as the reply to the third command.
                    w.Write("{\"Result\":\"OK\",\"Lines\":\"L-new\"}\r\n");
                }
            }) { IsBackground = true }.Start();
            api = new DORLERIXApi();
            Assert.True(api.Connect("127.0.0.1", ((IPEndPoint)slow.LocalEndpoint).Port, ref err), err);
            // The first GetAllLine gets no reply in time, and the test expects a result containing
            // NG rather than a hang or an exception.
            Assert.Contains("NG", api.GetAllLine());
            // The second GetAllLine must pass over the late L-old and return L-new; reading
            // replies strictly in order would yield L-old here.
            Assert.Equal("L-new", (string)JObject.Parse(api.GetAllLine())["Lines"]);
        }

        [Fact]
        public void AndonLinesStationsExceptions()
        {
            MesServer mes;
            // Some replies omit Result, and the test still expects their payload text in the
            // returned string.
            DORLERIXApi api = Start("{'10000':{'Result':'OK','ErrMsg':'','Lines':'L1,L2'},'21002':{'ErrMsg':'','Stations':'工站'},"
                + "'10002':{'ErrMsg':'','Exceptions':'E1'},'10003':{'ErrMsg':'','Items':'E1-1'}}", out mes);
            string err;
            Assert.Contains("L1,L2", api.GetAllLine());
            Assert.Contains("工站", api.GetAllStationByCurrentLine("L1", out err));
            Sent(mes, "21002", "ProductLine", "L1");
            Assert.Contains("E1", api.GetAllExceptions());
            Assert.Contains("E1-1", api.GetAllExceptionByCurrentException("E1", out err));
            Sent(mes, "10003", "Exception", "E1");

            // The four Andon actions take the same parameter list and differ in Code, 10004 to
            // 10007; 10004 is checked on every field, the others on one field each.
            api.GetAllExceptionsTriggerException("L1", "W1", "E1", "7", "张三", out err);
            Sent(mes, "10004", "ProductLine", "L1", "WorkStation", "W1", "ExceptionCode", "E1", "ID", "7", "CheckPeople", "张三");
            api.GetAllExceptionsSignIn("L1", "W1", "E1", "7", "张三", out err);
            Sent(mes, "10005", "ID", "7");
            api.GetAllExceptionsRelieveException("L1", "W1", "E1", "7", "张三", out err);
            Sent(mes, "10006", "CheckPeople", "张三");
            api.GetAllExceptionsProductionConfirmation("L1", "W1", "E1", "7", "张三", out err);
            Sent(mes, "10007", "WorkStation", "W1");
            // err is an out parameter overwritten by each call, so this checks only that the last
            // call, 10007, left it empty.
            Assert.Equal("", err);
        }

        [Fact]
        public void ProductionReports()
        {
            MesServer mes;
            DORLERIXApi api = Start("{}", out mes);
            string err;
            // Positional strings map to named fields: the 6th and 7th arguments, "90" and "10", go
            // out as okcount and ngcount.
            api.SetCountInfoToSQL("L1", "M1", "A", "WO1", "P1", "90", "10", "08:00", out err);
            Sent(mes, "11000", "ProductLine", "L1", "ProductModel", "M1", "WorkOrder", "WO1", "okcount", "90", "ngcount", "10");
            // Only the 5th to 8th arguments are checked: "1", "8", "2" and "0.5" become
            // absenteeism, workhours, overtime and losstime.
            api.SetPeopleHourToSQL("L1", "M1", "A", "20", "1", "8", "2", "0.5", out err);
            Sent(mes, "11001", "absenteeism", "1", "workhours", "8", "overtime", "2", "losstime", "0.5");
            api.SaveOeeToSql("L1", "30", out err);
            Sent(mes, "10017", "LineName", "L1", "PlanDownTime", "30");
            // Of the eleven values, only totaltime (480, the 4th) and cttime (12, the last) are
            // checked.
            api.SetProductionEfficiencyToSQL("L1", "M1", "A", "480", "30", "450", "10", "440", "90", "10", "12", out err);
            Sent(mes, "11003", "totaltime", "480", "cttime", "12");
            api.SetExeptionLossToSQL("L1", "M1", "A", "20", "E1", "停线", "15", "W1", "7", out err);
            Sent(mes, "11002", "CauseOfloss", "停线", "WorkStation", "W1", "AndoID", "7");
            api.SaveNoPlanToSql("L1", "1", out err);
            Sent(mes, "10016", "State", "1");
            // Even with no canned reply for any of these Codes, the last call is expected to leave
            // err empty.
            Assert.Equal("", err);
        }

        [Fact]
        public void Packages()
        {
            MesServer mes;
            // PackageList is a JSON array of objects that GetPackageList is expected to turn into
            // DataTable rows.
            DORLERIXApi api = Start("{'12001':{'Result':'OK','ErrMsg':'','Package':'BOX-1'},'13001':{'Result':'OK','ErrMsg':'','Count':'3'},"
                + "'12005':{'Result':'OK','ErrMsg':'','PackageList':[{'SNR':'S1','Qty':1},{'SNR':'S2','Qty':2}]}}", out mes);
            string err, count;
            Assert.Contains("BOX-1", api.GetNewPackage("L1", "M1", out err));
            Sent(mes, "12001", "ProductLine", "L1", "ProductModel", "M1");
            api.BookProduct("S1", "BOX-1", "M1", "L1", "10", out err);
            Sent(mes, "12002", "SNR", "S1", "Packagenum", "BOX-1", "Count", "10");
            api.UnbookPackage("S1", "BOX-1", "9", out err);
            Sent(mes, "12003", "Count", "9");
            api.Tiltingpackage("S1", "BOX-2", "M1", "L1", "1", out err);
            Sent(mes, "12004", "Packagenum", "BOX-2");
            // BookProductYuChi is checked only through its out count, which comes from Count in
            // the 13001 reply.
            api.BookProductYuChi("S1", "BOX-1", out count, out err);
            Assert.Equal("3", count);
            // DeletePackage sends Code 1034 with the box in field Package, unlike the Packagenum
            // field used by 12002 to 12004.
            api.DeletePackage("1", "BOX-1", "ST", out err);
            Sent(mes, "1034", "Package", "BOX-1");

            DataTable list;
            api.GetPackageList("BOX-1", out list, out err);
            Sent(mes, "12005", "PackageNo", "BOX-1");
            // Rows follow array order: two elements give two rows, and row 1 holds the second
            // element's SNR, S2.
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal("S2", list.Rows[1]["SNR"]);
        }

        [Fact]
        public void SerialNumberRouting()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'1014':{'ErrMsg':'','Part_No':'P9'},'1022':{'ErrMsg':'','RtnFlag':'1'},'6000':{'ErrMsg':'','Count':'2'},"
                + "'1033':{'ErrMsg':'','StationNameInfo':{'ST1':'OK','ST2':'NG'}}}", out mes);
            string err, part, flag, count;
            // The 6th argument goes out as PART_NO in upper case, while the 1014 reply carries
            // Part_No.
            api.BookSerialNumOrder("1", "L1", "ST1", "PR1", "S1", "P9", "M1", out err);
            Sent(mes, "1010", "ProcessID", "PR1", "PART_NO", "P9");
            // part is read from Part_No in the 1014 reply.
            api.GetOrderBySerialNum("2", "ST1", "S1", out part, out err);
            Assert.Equal("P9", part);
            api.CheckDutStates("3", "S1", "ST1", "M1", out err);
            Sent(mes, "1020", "SNR", "S1", "Model", "M1");
            api.CheckDutStatesWithOrder("4", "S1", "ST1", out flag, out err);
            Assert.Equal("1", flag);
            api.BookDutStates("5", "S1", "ST1", "PASS", "op", out err);
            Sent(mes, "2100", "Result", "PASS");
            // BookDutStates_Logs takes no operator argument, yet its request carries Operation
            // admin.
            api.BookDutStates_Logs("6", "S1", "ST1", "FAIL", out err);
            Sent(mes, "2102", "Operation", "admin");
            api.GetCurrentProdectFailsTimes("7", "S1", "ST1", out count, out err);
            Assert.Equal("2", count);
            api.SetReworkStation2("S1", "L1", "ST0", out err);
            Sent(mes, "20001", "LineName", "L1", "Station", "ST0");

            string[,] worked;
            api.GetWorkedStationBySNR("8", "S1", "ST1", out worked, out err);
            // The StationNameInfo object becomes a two-column array in property order: {ST1:OK,
            // ST2:NG} gives [[ST1,OK],[ST2,NG]].
            Assert.Equal(new[,] { { "ST1", "OK" }, { "ST2", "NG" } }, worked);
        }

        [Fact]
        public void Materials()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'2162':{'ErrMsg':'','Count':'5'},'1023':{'ErrMsg':'','Count':'100'},'20002':{'ErrMsg':'','UnbookMaterials':'M1,M2'},"
                + "'1031':{'ErrMsg':'','Msg':{'螺丝':'B1'}}}", out mes);
            string err, count;
            api.CheckBookMaterial("1", "S1", "ST1", "螺丝", "MS1", out err);
            Sent(mes, "2161", "MaterialName", "螺丝", "MaterialSN", "MS1");
            // CheckBoolBatchMaterial is checked through the Count it reads from the 2162 reply,
            // not through what it sent.
            api.CheckBoolBatchMaterial("2", "S1", "ST1", "螺丝", "MS1", out count, out err);
            Assert.Equal("5", count);
            api.UnBookMaterial("3", "S1", "MS1", out err);
            Sent(mes, "2165", "MaterialSN", "MS1");
            // CheckLoadMatrialInfo sends Code 1023 and also reads Count from the 1023 reply, so
            // the same Code is used for the request and the reply.
            api.CheckLoadMatrialInfo("4", "ST1", "螺丝", "B1", "100", out count, out err);
            Sent(mes, "1023", "MaterialBatch", "B1", "MaterialCount", "100");
            Assert.Equal("100", count);
            api.BookBatchMaterial("5", "S1", "ST1", "螺丝", out err);
            Sent(mes, "1026", "MaterialName", "螺丝");

            string[] sns;
            api.UnBookAllMaterials("S1", out sns, out err);
            // The comma-separated UnbookMaterials value M1,M2 is split into a two-element array.
            Assert.Equal(new[] { "M1", "M2" }, sns);
            string[,] batches;
            api.LoadAllBatchMaterial("6", "ST1", out batches, out err);
            // Msg {螺丝:B1} becomes one row with the batch B1 in column 1.
            Assert.Equal("B1", batches[0, 1]);
        }

        [Fact]
        public void BarcodesAndLabels()
        {
            MesServer mes;
            // BookBarcode sends 1012 while GetBarcodeBySNR reads the 1013 reply; in the same way
            // the label is read from 4002 and UnbookLabel sends 4003.
            DORLERIXApi api = Start("{'1013':{'ErrMsg':'','Barcode':'BC1'},'4002':{'ErrMsg':'','Result':'LBL'},'4007':{'ErrMsg':'','SNR':'S1'}}", out mes);
            string err, barcode, label, snr;
            api.BookBarcode("1", "ST1", "S1", "BC1", out err);
            Sent(mes, "1012", "SNR", "S1", "Barcode", "BC1");
            api.GetBarcodeBySNR("2", "ST1", "S1", out barcode, out err);
            Assert.Equal("BC1", barcode);
            api.GetLabelBySerialNumber("3", "S1", "ST1", out label, out err);
            // The label comes from the reply's Result field, which here holds data rather than OK
            // or NG.
            Assert.Equal("LBL", label);
            api.UnbookLabel("4", "S1", "ST1", out err);
            Sent(mes, "4003", "SNR", "S1");
            api.SaveBarcodeBySNR("5", "ST1", "S1", "BC2", "info", out err);
            // SaveBarcodeBySNR is checked only on Codeinfo, taken from its last string argument.
            Sent(mes, "11121", "Codeinfo", "info");
            api.GetSNRbyMaterialSN("6", "ST1", "MS1", out snr, out err);
            Assert.Equal("S1", snr);
        }

        [Fact]
        public void ProcessAndCraftData()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'5001':{'ErrMsg':'','Error':'E9'},'5002':{'ErrMsg':'','Type':'T1'}}", out mes);
            string err, error, type;
            api.RecordProductData("1", "S1", new[,] { { "V", "1.2" }, { "I", "3" } }, "ST1", out err);
            // Cells are written row by row, each followed by a comma: {{V,1.2},{I,3}} becomes
            // V,1.2,I,3, with a trailing comma.
            Sent(mes, "2115", "Data", "V,1.2,I,3,");
            api.RecordCraftData_V2("2", "S1", "P=1", "ST1", out err);
            // RecordCraftData_V2 passes its data string through unchanged.
            Sent(mes, "2111", "Data", "P=1");
            api.SaveStaionCT("3", "S1", "ST1", "12.5", out err);
            Sent(mes, "5003", "CT", "12.5");
            api.BookErrMsg("4", "S1", "ST1", "E9", out err);
            Sent(mes, "5000", "Error", "E9");
            // error is read from Error in the 5001 reply, not taken from the value booked through
            // 5000.
            api.GetErrMsg("5", "S1", "ST1", out error, out err);
            Assert.Equal("E9", error);
            api.GetProductType("6", "S1", "ST1", out type, out err);
            Assert.Equal("T1", type);
            api.ReadTxt("7", "S1", "ST1", "a.txt", out err);
            Sent(mes, "2113", "filename", "a.txt");
        }

        [Fact]
        public void PcbaPuzzlesMagazinesPallets()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'1016':{'ErrMsg':'','Msg':'OK'},'10161':{'ErrMsg':'','Msg':{'P1':'S1,OK'}},'11111':{'ErrMsg':'','PuzzleInfo':'x'},"
                + "'11114':{'ErrMsg':'','PuzzleInfo':{'1':'P1'}}}", out mes);
            string err, msg;
            api.BookPcbasn("1", "S1", new[] { "P1", "P2" }, "ST1", out err);
            // Serials are joined with commas, with no trailing comma.
            Sent(mes, "1015", "PCBASN", "P1,P2");
            // An empty serial array makes BookPcbasn return this fixed message.
            Assert.Equal("当前pcba的条码为空，请检查", api.BookPcbasn("1", "S1", new string[0], "ST1", out err));
            api.CheckPcbasn("2", "S1", "ST1", out msg, out err);
            Assert.Equal("OK", msg);
            string[,] pc;
            api.CheckPcbasnPC("3", "S1", "ST1", out pc, out err);
            // Each Msg property becomes one row: the key first, then its value split on commas, so
            // P1:S1,OK gives {P1,S1,OK}.
            Assert.Equal(new[,] { { "P1", "S1", "OK" } }, pc);

            api.UpdatePuzzleInfo("4", "ST1", "PZ1", "{'1':'P1','2':'P2'}".Replace('\'', '"'), out err);
            // The PcbaInfo JSON object is flattened into key,value pairs joined by commas, here
            // without the trailing comma that RecordProductData adds.
            Sent(mes, "11112", "PcbaInfo", "1,P1,2,P2", "Puzzle", "PZ1");
            api.SelectPuzzleInfo("5", "ST1", "PZ1", out msg, out err);
            Assert.Equal("x", msg);
            api.GetPuzzleInfo("6", "ST1", "PZ1", out pc, out err);
            // PuzzleInfo {1:P1} becomes a row with the key in column 0 and P1 in column 1.
            Assert.Equal("P1", pc[0, 1]);
            api.BookPuzzleInfo("7", "ST1", "MG1", "PZ1", out err);
            Sent(mes, "11113", "Magaine", "MG1");
            api.CheckMagazine("8", "ST1", "MG1", out err);
            Sent(mes, "11118", "Magaine", "MG1");
            api.CheckPallet("9", "ST1", "PL1", out err);
            Sent(mes, "1022", "PalletNo", "PL1");
            // BindPalletCodeAndSNR reports success as a bool, and the test expects true although
            // 1014 has no canned reply here.
            Assert.True(api.BindPalletCodeAndSNR("10", "PL1", "S1", out err));
            Sent(mes, "1014", "PalletCode", "PL1", "SNR", "S1");
        }

        [Fact]
        public void OrdersAndModels()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'1018':{'ErrMsg':'','Part_No':'P1','Num':'20'},'1019':{'ErrMsg':'','Msg':{'WO1':'20'}},"
                + "'11116':{'ErrMsg':'','Model':'M1','Order':'WO1','FlashProjectName':'F1'},'13000':{'Result':'OK','ErrMsg':'','OrderNo':'WO2','Model':'M2','Count':'7'},"
                + "'90000':{'Result':'OK','ErrMsg':'','Orders':'WO1'}}", out mes);
            string err, part, model, order, flash;
            int num;
            // num is an int, filled from the string Num "20".
            api.GetOrderInfo("1", "ST1", out part, out num, out err);
            Assert.Equal("P1", part);
            Assert.Equal(20, num);
            string[,] orders;
            api.GetAllOrderInfo("2", "ST1", "1", out orders, out err);
            Assert.Equal(new[,] { { "WO1", "20" } }, orders);
            api.SetModelAndOrder("3", "ST1", "M1", "WO1", out err);
            Sent(mes, "11115", "Model", "M1", "Order", "WO1");
            api.GetModelAndOrder("4", "ST1", out model, out order, out flash, out err);
            Assert.Equal(new[] { "M1", "WO1", "F1" }, new[] { model, order, flash });
            // With OrderNo WO2, Model M2 and Count 7 in the 13000 reply, GetChangeModel returns
            // true and fills order, num and model, checked together as WO2/M2/7.
            Assert.True(api.GetChangeModel("L1", "ST1", out order, out num, out model, out err));
            Assert.Equal("WO2/M2/7", order + "/" + model + "/" + num);
            Assert.Contains("WO1", api.GetWorkOrderByLineName("L1", out err));
            Assert.True(api.ChangeModel("L1", "M1", "WO1", out err));
            Sent(mes, "90001", "LineName", "L1", "Model", "M1", "OrderCode", "WO1");

            Assert.True(api.ChangeModel2("L1", new Dictionary<string, object> { { "Model", "M3" }, { "Count", 5 } }, out err));
            // The dictionary is serialized into the string field Info; parsed back, Count is still
            // the number 5, not "5".
            Assert.Equal(new JObject { { "Model", "M3" }, { "Count", 5 } }, JObject.Parse((string)Last(mes)["Info"]));
            // The request count is kept so the next step can show that a failed ChangeModel2 sends
            // nothing.
            int sent = mes.Requests.Count;
            // An empty dictionary fails with 换型参数为空 before any request goes out.
            Assert.False(api.ChangeModel2("L1", new Dictionary<string, object>(), out err));
            Assert.Equal("换型参数为空", err);
            Assert.Equal(sent, mes.Requests.Count);
        }

        [Fact]
        public void MachineStateAlarmsDowntimeFixturesEnergy()
        {
            MesServer mes;
            DORLERIXApi api = Start("{}", out mes);
            string err;
            Assert.True(api.UpdateMachineState("MC1", "RUN", out err));
            Sent(mes, "3010", "MachineNo", "MC1", "State", "RUN");
            Assert.True(api.InsertMachineAlarm("MC1", "A1", out err));
            Sent(mes, "3020", "AlarmCode", "A1");
            Assert.True(api.InsertMachineCaliData("MC1", "0.1", out err));
            Sent(mes, "3030", "Data", "0.1");
            Assert.True(api.InsertMachineDownTime("MC1", "D1", "08:00", "15", out err));
            Sent(mes, "3040", "DownCode", "D1", "DownTime", "15");
            // The int 12 and the double 3.5 reach the server as fields that compare equal to "12"
            // and "3.5".
            Assert.True(api.InsertFixtureUsedCycle("FX1", 12, out err));
            Sent(mes, "3050", "FixtureNo", "FX1", "Used", "12");
            Assert.True(api.UpdateEnergy("MC1", 3.5, out err));
            Sent(mes, "13100", "Energy", "3.5");
        }

        [Fact]
        public void PrintTemplatePath()
        {
            MesServer mes;
            // Four backslashes in the C# literal become two in the reply file, and JSON decodes
            // those to one, so the expected path has single separators.
            DORLERIXApi api = Start("{'90010':{'Result':'OK','ErrMsg':'','Path':'D:\\\\模板\\\\箱标.btw'}}", out mes);
            string err, path;
            Assert.True(api.GetPrintTemplatePathByName("1", "箱标", out path, out err));
            Sent(mes, "90010", "Name", "箱标");
            Assert.Equal(@"D:\模板\箱标.btw", path);
        }

        [Fact]
        public void TestCalls()
        {
            MesServer mes;
            // TestPython is checked with the reply for Code 1; the 12006 reply has neither Result
            // nor ErrMsg.
            DORLERIXApi api = Start("{'12005':{'Result':'OK','ErrMsg':'','Echo':'1'},'12006':{'Phone':'123'},'1':{'ErrMsg':'','Text':'中文'}}", out mes);
            string err;
            // Test and Phonenumber send each row of the array as a name/value field on the fixed
            // Codes 12005 and 12006, and return the reply text, which holds the key Echo.
            Assert.Contains("Echo", api.Test(new[,] { { "A", "1" } }, out err));
            Sent(mes, "12005", "A", "1");
            Assert.Contains("123", api.Phonenumber(new[,] { { "Tel", "9" } }, out err));
            Sent(mes, "12006", "Tel", "9");
            // The JSON returned by TestPython parses back with the Chinese text intact.
            Assert.Equal("中文", (string)JObject.Parse(api.TestPython(out err))["Text"]);
        }

        [Fact]
        public void ErrorReplyReachesErrMsg()
        {
            MesServer mes;
            DORLERIXApi api = Start("{'21002':{'Result':'NG','ErrMsg':'产线不存在'},'12001':{'Result':'NG','ErrMsg':'无箱号'},'3010':{'Result':'NG','ErrMsg':'设备离线'}}", out mes);
            string err;
            // On an NG reply, string-returning methods return ErrMsg and also set err; bool
            // methods return false and set err.
            Assert.Equal("产线不存在", api.GetAllStationByCurrentLine("X", out err));
            Assert.Equal("产线不存在", err);
            Assert.Equal("无箱号", api.GetNewPackage("X", "M", out err));
            Assert.False(api.UpdateMachineState("MC1", "RUN", out err));
            Assert.Equal("设备离线", err);
        }

        [Fact]
        public void CommondAndHelpers()
        {
            // BuildCmd writes the dictionary entries, then Code, as compact JSON ending in CRLF;
            // quotes inside values are escaped and Chinese is left unescaped.
            Assert.Equal("{\"A\":\"say \\\"hi\\\"\",\"B\":\"中\",\"Code\":\"7\"}\r\n",
                Commond.BuildCmd("7", new Dictionary<string, object> { { "A", "say \"hi\"" }, { "B", "中" } }));
            // A Code key already in the dictionary wins over the argument: 7 is dropped and 8 is
            // kept.
            Assert.Equal("{\"Code\":\"8\"}\r\n", Commond.BuildCmd("7", new Dictionary<string, object> { { "Code", "8" } }));
            // BuildCmds accepts a null dictionary and sends Code alone.
            Assert.Equal("{\"Code\":\"9\"}\r\n", Commond.BuildCmds("9", null));
            Assert.Equal("工站A", DORLERIXApi.ConvertUnicodeToUtf8("\\u5de5\\u7AD9A"));
            Assert.Equal("", DORLERIXApi.ConvertUnicodeToUtf8(null));
            // An empty string gives an empty dictionary rather than null or an exception.
            Assert.Empty(DORLERIXApi.DeserializeStringToDictionary<string, int>(""));
            Assert.Equal(2, DORLERIXApi.DeserializeStringToDictionary<string, int>("{\"a\":2}")["a"]);
        }
    }
}
