/*
 * Stores the first command-line argument as ClsPub.CurUserName, or an empty string when none is
 * given, then runs MDIMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    static class Program
    {
        /// <summary>
        /// 启动：第一个参数为当前用户(登录界面不在本代码中)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Pub_Class.ClsPub.CurUserName = args.Length > 0 ? args[0] : "";
            Application.Run(new MDIMain());
        }
    }
}
