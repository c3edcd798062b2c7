/*
 * Drives the MDI main window against a PostgreSQL database that the MelrozaDb fixture rebuilds
 * once for the test class. The fixture recreates the schema from MELROZA.sql, inserts menu entries
 * into Xt_Xtgnb and rights into Xt_UserRight, and sets the current user to tester. Each test opens
 * an MDIMain and clicks menu items found by function code. It then checks the resulting child
 * form, tab page, modal form or Xt_SystemLog row. A modal form blocks the click until it closes,
 * so ClickClosingModals runs a UI timer that records and closes such forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELROZA;
using Npgsql;
using Pub_Class;
using Xunit;

// 测试共用数据库 melroza_test，并操作窗口：依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // 数据库 melroza_test：按 src/Database/MELROZA.sql 重建，放入几个模块，并给测试用户部分权限
    public class MelrozaDb
    {
        // 每个有模块的系统取一个以标签页打开的模块：功能编码、模块、界面类
        public static readonly string[,] Routes =
        {
            { "zp001", "gy_worktimes", "APSM.Gy_WorkTimes" },
            { "cj001", "jit_getppbominfo", "WorkM.JIT_GetPPBomInfo" },
            { "pa002", "pay_worktimessumquerybilllist", "PayM.Pay_WorkTimesSumQueryBillList" },
            { "jh001", "sc_productionlinelist", "PlanM.Sc_ProductionLineList" },
            { "gy001", "gy_stdworktimeslist", "BaseSet.Gy_StdWorkTimesList" },
            { "tx011", "gy_sopbilllist", "Kanban.Gy_SOPBillList" },
            { "sc009", "qc_nopassprodcheckbilllist", "WorkM.QC_NoPassProdCheckBillList" },
            { "cr002", "xs_sellplanexecutebilllist", "SelM.Xs_SellPlanExecuteBillList" },
            { "su001", "sup_samplerequestbillquery", "SCM.Sup_SampleRequestBillQuery" },
            { "kf001", "sc_assemblybilllist", "WorkM.Sc_AssemblyBillList" },
            { "sb002", "sb_equipconkbookbilllist", "EAM.Sb_EquipConkBookBillList" },
            { "xt001", "gy_basedemorelation", "Demo.Gy_BaseDemoRelationList" },
            { "oa002", "oa_worklinkbilllist", "OAM.OA_WorkLinkBillList" },
            { "cg001", "cg_contractbilllist", "ProM.Cg_ContractBillList" },
            { "xs002", "xs_sellplanexecutebilllist", "SelM.Xs_SellPlanExecuteBillList" },
            { "kq001", "oa_empmessagebillmod", "OAM.OA_EmpMessageBillMod" },
            { "mak001", "oa_empmessagebillmod", "OAM.OA_EmpMessageBillMod" },
            { "mj003", "sc_mouldworkcostreport_sum", "EAM.Sc_MouldWorkCostReport_Sum" },
            { "pz002", "gy_qccheckprojectlist", "BaseSet.Gy_QCCheckProjectList" },
        };

        /// <summary>
        /// Dropping schema public with cascade removes every table left from earlier runs; the
        /// schema script is found five directories above the test output folder.
        /// </summary>
        public MelrozaDb()
        {
            string sql = "drop schema public cascade; create schema public;"
                + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Database/MELROZA.sql"));
            List<string> rows = new List<string>();
            for (int i = 0; i < Routes.GetLength(0); i++)
            {
                // Each route adds a system row, a module row and a tester right row: kq001 gives
                // ('kq','','系统kq'), ('kq001','oa_empmessagebillmod','模块kq001') and
                // ('tester','oa_empmessagebillmod').
                rows.Add(string.Format("('{0}', '', '系统{0}')", Routes[i, 0].Substring(0, 2)));
                rows.Add(string.Format("('{0}', '{1}', '模块{0}')", Routes[i, 0], Routes[i, 1]));
                rows.Add(string.Format("('tester', '{0}')", Routes[i, 1]));
            }
            // Distinct drops duplicate rights, since xs_sellplanexecutebilllist and
            // oa_empmessagebillmod each appear under two routes. The extra rows add su090, an
            // empty module gy090, an unknown module gy091 and gy092, to which tester gets no
            // right.
            sql += "insert into Xt_Xtgnb values " + string.Join(",", rows.Where(r => !r.StartsWith("('tester'")).Distinct())
                + ",('su090', 'sup_evaluatebill', '供方评估单'),('gy090', '', '空模块'),('gy091', 'nosuch_module', '未知模块'),('gy092', 'gy_areaset', '区域设置');"
                + "insert into Xt_UserRight values " + string.Join(",", rows.Where(r => r.StartsWith("('tester'")).Distinct())
                + ",('tester', 'sup_evaluatebill'),('tester', ''),('tester', 'nosuch_module');";
            using (NpgsqlConnection conn = ClsPub.GetConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
            // The user is set after the data exists, and the tests then look for log rows under
            // tester.
            ClsPub.CurUserName = "tester";
        }
    }

    /// <summary>
    /// IClassFixture builds MelrozaDb once before the first test here, so all tests share its data
    /// and any log rows written earlier.
    /// </summary>
    public class MelrozaTests : IClassFixture<MelrozaDb>
    {
        static MDIMain Main()
        {
            MDIMain m = new MDIMain();
            m.Show();
            return m;
        }

        static void Click(MDIMain m, string gnbm)
        {
            // Searches the dropdown items of every top-level menu by name; Single throws if the
            // code is missing or appears twice.
            m.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(s => s.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == gnbm).PerformClick();
        }

        static TabControl Tabs(MDIMain m)
        {
            // Expects exactly one TabControl directly on the form, which the tests see tracking
            // the open MDI children as tab pages.
            return m.Controls.OfType<TabControl>().Single();
        }

        // 点击菜单，期间弹出的模态窗口(对话框、提示)记下并关闭
        static List<Form> ClickClosingModals(MDIMain m, string gnbm)
        {
            List<Form> seen = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, so during Click it fires only inside a
            // modal form's message loop; without it Click would not return until someone closed
            // the modal form.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList copies the modal forms first, because Close changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    seen.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            Click(m, gnbm);
            timer.Stop();
            return seen;
        }

        static long Count(string sql)
        {
            using (NpgsqlConnection conn = ClsPub.GetConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // count(*) comes back as a PostgreSQL bigint, hence the cast to long.
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void MenuClickOpensModuleAsTab()
        {
            MDIMain m = Main();
            // The cj menu holds only cj001, the one cj entry the fixture inserted.
            Assert.Equal(new[] { "cj001" }, ((ToolStripMenuItem)m.MainMenuStrip.Items["cj"]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Name));
            Click(m, "cj001");
            Form child = m.MdiChildren.Single();
            Assert.IsType<WorkM.JIT_GetPPBomInfo>(child);
            Assert.Equal("模块cj001", child.Text);
            Assert.Equal("模块cj001", Tabs(m).SelectedTab.Text);
            // Opening an allowed module writes exactly one Xt_SystemLog row for tester with
            // Allowed true.
            Assert.Equal(1, Count("select count(*) from Xt_SystemLog where UserName = 'tester' and gnsy = 'jit_getppbominfo' and Allowed"));

            child.Close();
            // Closing the child also removes its tab page.
            Assert.Empty(Tabs(m).TabPages);
            m.Close();
        }

        [Fact]
        public void ModuleOpensAsDialogWithBillStatus()
        {
            MDIMain m = Main();
            // su090 opens modally, so the timer catches and closes it; its BillStatus and title
            // are then checked on the closed form.
            Form dialog = ClickClosingModals(m, "su090").Single();
            Assert.IsType<SCM.Sup_EvaluateBill>(dialog);
            Assert.Equal(ClsPub.Enum_BillStatus.单据新增, ((Frm_Base)dialog).BillStatus);
            Assert.Equal("供方评估单", dialog.Text);
            Assert.True(dialog.IsDisposed);
            Assert.Empty(m.MdiChildren);
            m.Close();
        }

        [Fact]
        public void ModuleWithoutRightIsRefused()
        {
            MDIMain m = Main();
            // tester has no right to gy_areaset, so the only modal form is the 提示 message, and the
            // refusal is logged with LogType 1 and Allowed false.
            Form message = ClickClosingModals(m, "gy092").Single();
            Assert.Equal("提示", message.Text);
            Assert.Empty(m.MdiChildren);
            Assert.Equal(1, Count("select count(*) from Xt_SystemLog where UserName = 'tester' and gnsy = 'gy_areaset' and not Allowed and LogType = 1"));
            m.Close();
        }

        [Fact]
        public void ZxxymkRoutesEachSystem()
        {
            MDIMain m = Main();
            // 窗口太窄，19 个系统排不进一行：每个系统仍要显示
            m.WindowState = FormWindowState.Normal;
            // The width is set after leaving the maximized state; at 400 pixels the top-level
            // items do not fit on one row, yet every one must stay visible.
            m.Width = 400;
            Assert.All(m.MainMenuStrip.Items.Cast<ToolStripItem>(), s => Assert.True(s.Visible, s.Name));
            for (int i = 0; i < MelrozaDb.Routes.GetLength(0); i++)
            {
                // cr002 and xs002 open the same class, yet each click adds a child, so 19 clicks
                // leave 19 tab pages.
                Click(m, MelrozaDb.Routes[i, 0]);
                Assert.Equal(MelrozaDb.Routes[i, 2], m.ActiveMdiChild.GetType().FullName);
            }
            Assert.Equal(MelrozaDb.Routes.GetLength(0), Tabs(m).TabPages.Count);

            // 空模块、未知模块：有权限也不打开任何界面
            Click(m, "gy090");
            // Neither the empty module nor nosuch_module adds a child, so the count stays at the
            // number of routes.
            Click(m, "gy091");
            Assert.Equal(MelrozaDb.Routes.GetLength(0), m.MdiChildren.Length);
            m.Close();
        }
    }
}
