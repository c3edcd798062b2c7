/*
 * Runs as a hidden tray window that pulls data through DD_DataSynchronizationController. timer1
 * hides the form on its first tick. timer2, enabled by the designer at 3600000 ms, syncs once an
 * hour, retries up to ten times, and shows a tray balloon after ten failures.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    public partial class DingDing_autoGetData : Form
    {
        public DingDing_autoGetData()
        {
            InitializeComponent();
            set_initPage();
        }

        #region  页面赋值
        public void set_initPage()
        {
            timer1.Enabled = true;
        }
        #endregion

        #region  钉钉考勤信息
        /// <summary>
        /// Gets a token first, then runs all seven fetches even after one of them fails. Two
        /// failures, for example, give failCount 2 and a result of false. msg keeps whatever the
        /// calls last wrote.
        /// </summary>
        public bool DingDing_getData(ref string msg)
        {
            WebAPI.Controllers.DD_DataSynchronizationController api = new WebAPI.Controllers.DD_DataSynchronizationController();
            try
            {
                int failCount = 0;

                api.getAccessToken();
                
                if (!api.getData_FenCengShenHeQianDaoBiao(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_XianChangBianHuaDianPingShenDan(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_FenCengShenHeGuanLi(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_QRQCWenTiTiJiaoBiao(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_EquipRepairWeiXiu(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_MouldFileWeiXiuBaoYang(ref msg))
                {
                    failCount += 1;
                }
                if (!api.getData_HuaMingCe(ref msg))
                {
                    failCount += 1;
                }
                if (failCount > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception skips the remaining fetches and replaces msg with its text.
                msg = ex.Message;
                return false;
            }
        }

        #endregion


        private void timer1_Tick(object sender, EventArgs e)
        {
            notifyIcon_Icon.Visible = true;
            ShowInTaskbar = false;
            this.Hide();
            timer1.Enabled = false;
        }
        /// <summary>
        /// k counts failed tries. Success on the first try leaves k at 0, and success on the tenth
        /// leaves k at 9. Only ten failures end with k at 10, which is the one case that shows the
        /// balloon.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            int k = 0;
            int n = 10;
            string msg = "";
            do
            {
                if (DingDing_getData(ref msg))
                {
                    break;
                }
                k++;
            } while (k < n);
            //十次都失败时，在托盘提示失败及其原因
            if (k == n)
            {
                notifyIcon_Icon.ShowBalloonTip(30000, "提示", "钉钉数据同步失败：" + msg, ToolTipIcon.Error);
            }
        }
    }
}
