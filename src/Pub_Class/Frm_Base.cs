/*
 * Base form for the module windows. The constructor sets Name and Text to the runtime subclass's
 * type name, e.g. Xt_User rather than Frm_Base. ModCaption and ModName are two names for that same
 * Text, so setting either changes both.
 */
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// 模块界面的基类：ModCaption、ModName 设置窗口标题(即标签页上的模块名)，BillStatus 保存单据状态
    /// </summary>
    public class Frm_Base : Form
    {
        public Frm_Base()
        {
            this.Name = GetType().Name;
            this.Text = GetType().Name;
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public ClsPub.Enum_BillStatus BillStatus { get; set; }

        /// <summary>
        /// 模块标题
        /// </summary>
        public string ModCaption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModName
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
