// EvlaTra 示例：mono EvlaTraExample.exe <MES 地址> <端口>
using System;
using EvlaTra;

namespace EvlaTraExample
{
    /// <summary>
    /// Calls DORLERIXApi.Connect with args[0] as the address and args[1] as the port. A missing
    /// argument or a non-numeric port throws before Connect runs, and a failed connect exits with
    /// code 1.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            DORLERIXApi api = new DORLERIXApi();
            string ErrMsg = "";
            if (!api.Connect(args[0], int.Parse(args[1]), ref ErrMsg))
            {
                Console.WriteLine("连接失败：" + ErrMsg);
                return 1;
            }
            Console.WriteLine("连接：" + api.IsConnect(ref ErrMsg));
            Console.WriteLine("产线：" + api.GetAllLine());

            string partNo;
            int num;
            // Each out call reassigns ErrMsg, so each printed line carries only its own call's
            // message.
            api.GetOrderInfo("1", "ST01", out partNo, out num, out ErrMsg);
            Console.WriteLine("订单：料号 " + partNo + "，数量 " + num + " " + ErrMsg);

            string model, order, flash;
            api.GetModelAndOrder("2", "ST01", out model, out order, out flash, out ErrMsg);
            Console.WriteLine("工站型号与订单：" + model + " / " + order + " / " + flash + " " + ErrMsg);

            Console.WriteLine("绑定连板：" + api.BookPcbasn("3", "SN001", new string[0], "ST01", out ErrMsg));

            // The exit code is 0 whatever DisConnect reports.
            Console.WriteLine("断开：" + api.DisConnect(ref ErrMsg));
            return 0;
        }
    }
}
