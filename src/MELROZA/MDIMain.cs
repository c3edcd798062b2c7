/*
 * Shows the MDI main window. The constructor reads Xt_Xtgnb into a two-level menu whose leaf items
 * hand their row's values to ClsShowMod.Zxxymk. AddTabPage pairs one tab with each form passed to
 * it, so selecting a tab activates that form and closing the form drops the tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Pub_Class;

namespace MELROZA
{
    /// <summary>
    /// 主窗口：MDI 容器，主菜单由系统功能表生成，打开的模块以标签页显示
    /// </summary>
    public partial class MDIMain : Form
    {
        public MDIMain()
        {
            InitializeComponent();
            LoadMainMenu();
        }

        #region 主菜单
        /// <summary>
        /// 由系统功能表(Xt_Xtgnb)生成主菜单：两位功能编码为一个系统，其下为以这两位开头的模块
        /// </summary>
        private void LoadMainMenu()
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection conn = ClsPub.GetConnection())
            {
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("select gnsy, gnbm, gnmc from Xt_Xtgnb order by gnbm", conn))
                {
                    da.Fill(dt);
                }
            }
            Dictionary<string, ToolStripMenuItem> systems = new Dictionary<string, ToolStripMenuItem>();
            foreach (DataRow row in dt.Rows)
            {
                string gnsy = row["gnsy"].ToString();
                string gnbm = row["gnbm"].ToString().Trim();
                string gnmc = row["gnmc"].ToString();
                ToolStripMenuItem item = new ToolStripMenuItem(gnmc) { Name = gnbm };
                // Rows are ordered by gnbm, so a two-character system such as 01 comes before its
                // modules such as 0101. A module whose prefix has no system row gets no menu item,
                // and neither does a one-character code. A repeated system code adds a second top
                // item, and later modules join that one.
                if (gnbm.Length == 2)
                {
                    systems[gnbm] = item;
                    menuStrip1.Items.Add(item);
                }
                else if (gnbm.Length > 2 && systems.ContainsKey(gnbm.Substring(0, 2)))
                {
                    // gnsy, gnbm and gnmc are declared inside the loop, so each item's handler
                    // opens its own module.
                    item.Click += delegate { new ClsShowMod().Zxxymk(gnsy, gnbm, gnmc, this); };
                    systems[gnbm.Substring(0, 2)].DropDownItems.Add(item);
                }
            }
        }
        #endregion

        #region 标签页
        /// <summary>
        /// 为打开的模块加一个标签页(文字为模块标题)，模块关闭时移除
        /// </summary>
        public void AddTabPage(Form oFrm)
        {
            TabPage tp = new TabPage(oFrm.Text) { Tag = oFrm };
            tabControl1.TabPages.Add(tp);
            tabControl1.SelectedTab = tp;
            oFrm.FormClosed += delegate { tabControl1.TabPages.Remove(tp); };
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedTab is null after the last tab is removed, and every tab must carry its Form
            // in Tag, as AddTabPage sets it.
            if (tabControl1.SelectedTab != null)
            {
                ((Form)tabControl1.SelectedTab.Tag).Activate();
            }
        }
        #endregion
    }
}
