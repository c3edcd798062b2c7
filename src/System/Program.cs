/*
 * Runs the DingDing_autoGetData form as the application's main window, with visual styles on and
 * GDI+ compatible text rendering off.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    static class Program
    {
        /// <summary>
        /// 启动钉钉考勤信息：隐藏到托盘，每小时同步一次钉钉表单
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DingDing_autoGetData());
        }
    }
}
