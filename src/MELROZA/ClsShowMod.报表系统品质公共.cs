/*
 * Routes a menu function key to the window that serves it, for report boards, system
 * administration, quality inspection and a shared set of forms. Each public method takes the key
 * gnsy, the caption gnmc and the main form oMain, lower-cases the key and switches on it. A
 * matching key either opens its form modally with ShowDialog and disposes it once it closes, or
 * makes the form an MDI child of oMain, shows it and passes it to MDIMain.AddTabPage. An empty key
 * returns at once, an unknown key does nothing, and exceptions raised inside the switch are shown
 * in a message box instead of being passed on.
 */
using BaseSet;
using BLL;
using APSM;
using DBUtility;
using Demo;
using SelM;
using WorkM;
using OAM;
using Pub_Class;
using System;
using Kanban;
using PlanM;

namespace MELROZA
{
    partial class ClsShowMod
    {
        /// <summary>
        /// Opens report and kanban board windows. Most cases are modal boards. A few report forms
        /// open as MDI tabs and take gnmc as their ModCaption.
        /// </summary>
        public void Zxxymk_TJBB(String gnsy,String gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast runs before the empty-key check and outside the try. An oMain that is not
            // an MDIMain therefore throws InvalidCastException to the caller, even for an empty
            // key.
            MDIMain TempMDIMain = (MDIMain)oMain;
            //调用功能模块统计报表
            if (gnsy.Length == 0)
            {
                // An empty key opens nothing. A null key is not caught here: gnsy.Length throws
                // NullReferenceException outside the try, so the exception reaches the caller.
                return;
            }
            // The try covers construction, showing and tab registration in every case. A failure
            // in any board's constructor or display surfaces as a message box, and the method then
            // returns normally.
            try
            {
                // Matching ignores case: a key such as "SC_SCJDKB" is lower-cased to "sc_scjdkb"
                // before comparison. Every case label must therefore be written in lower case to
                // be reachable. A key that matches no label falls through the switch silently.
                switch (gnsy.ToLower())
                {
                    // Modal pattern: ShowDialog blocks until the user closes the board, and
                    // Dispose then releases it. A form shown with ShowDialog is only hidden, not
                    // disposed, when it closes. Control returns to the caller only after the board
                    // is closed.
                    case "sc_workbillplanreportkb":                      //改制生产进度看板
                        {                            
                            // A fresh instance is built on every call; nothing here looks for a
                            // board that is already open.
                            Kanban.Sc_WorkBillPlanReportKB Sc_WorkBillPlanReportKB = new Kanban.Sc_WorkBillPlanReportKB();
                            Sc_WorkBillPlanReportKB.ShowDialog();
                            Sc_WorkBillPlanReportKB.Dispose();
                            break;
                        }
                    // Plan achievement board, opened modally in the same way as the progress board
                    // above.
                    case "sc_workbillplansumreportkb":                     //改制生产计划达成看板
                        {
                            Kanban.Sc_WorkBillPlanSumReportKB Sc_WorkBillPlanSumReportKB = new Kanban.Sc_WorkBillPlanSumReportKB();
                            Sc_WorkBillPlanSumReportKB.ShowDialog();
                            Sc_WorkBillPlanSumReportKB.Dispose();
                            break;
                        }
                    // Material statistics board; the caller waits here until it is closed.
                    case "sc_workbillprocmaterreportkb":                   //改制物料统计看板
                        {
                            Kanban.Sc_WorkBillProcMaterReportKB Sc_WorkBillProcMaterReportKB = new Kanban.Sc_WorkBillProcMaterReportKB();
                            Sc_WorkBillProcMaterReportKB.ShowDialog();
                            Sc_WorkBillProcMaterReportKB.Dispose();
                            break;
                        }
                    // Process output board, shown modally and disposed afterwards.
                    case "sc_workbillprocprodreportkb":                    //改制工序产量统计看板
                        {
                            Kanban.Sc_WorkBillProcProdReportKB Sc_WorkBillProcProdReportKB = new Kanban.Sc_WorkBillProcProdReportKB();
                            Sc_WorkBillProcProdReportKB.ShowDialog();
                            Sc_WorkBillProcProdReportKB.Dispose();
                            break;
                        }
                    // Process progress board, modal and disposed after closing.
                    case "sc_workbillprocreportkb":                        //改制工序进度看板
                        {
                            Kanban.Sc_WorkBillProcReportKB Sc_WorkBillProcReportKB = new Kanban.Sc_WorkBillProcReportKB();
                            Sc_WorkBillProcReportKB.ShowDialog();
                            Sc_WorkBillProcReportKB.Dispose();
                            break;
                        }
                    // Yield statistics board, modal.
                    case "sc_workbillproctestreportkb":                    //改制工序良率统计看板
                        {
                            Kanban.Sc_WorkBillProcTestReportKB Sc_WorkBillProcTestReportKB = new Kanban.Sc_WorkBillProcTestReportKB();
                            Sc_WorkBillProcTestReportKB.ShowDialog();
                            Sc_WorkBillProcTestReportKB.Dispose();
                            break;
                        }
                    // Labour-hour board. The key ending in 2 below is a separate label and opens a
                    // different class, Sc_WorkBillProcTimeReportKB2, although both carry the same
                    // comment.
                    case "sc_workbillproctimereportkb":                    //改制工序工时统计看板
                        {
                            Kanban.Sc_WorkBillProcTimeReportKB Sc_WorkBillProcTimeReportKB = new Kanban.Sc_WorkBillProcTimeReportKB();
                            Sc_WorkBillProcTimeReportKB.ShowDialog();
                            Sc_WorkBillProcTimeReportKB.Dispose();
                            break;
                        }
                    // Matched only by the exact key with the trailing 2. It does not overlap the
                    // label above, because switch labels compare whole strings.
                    case "sc_workbillproctimereportkb2":                    //改制工序工时统计看板
                        {
                            Kanban.Sc_WorkBillProcTimeReportKB2 Sc_WorkBillProcTimeReportKB2 = new Kanban.Sc_WorkBillProcTimeReportKB2();
                            Sc_WorkBillProcTimeReportKB2.ShowDialog();
                            Sc_WorkBillProcTimeReportKB2.Dispose();
                            break;
                        }
                    // Production progress board from the Kanban namespace, modal.
                    case "sc_scjdkb":                                      //生产进度看板
                        {
                            Kanban.Sc_SCJDKB Sc_SCJDKB = new Kanban.Sc_SCJDKB();
                            Sc_SCJDKB.ShowDialog();
                            Sc_SCJDKB.Dispose();
                            break;
                        }
                    // Outsourced processing board, shown modally and disposed after it closes.
                    case "sc_wgjckkb":                                      //委外加工看板
                        {
                            Kanban.Sc_WGJCKKB SC_WGJCKKB = new Kanban.Sc_WGJCKKB();
                            SC_WGJCKKB.ShowDialog();
                            SC_WGJCKKB.Dispose();
                            break;
                        }
                    // MDI pattern: the SOP list is not modal. It becomes a child of oMain, Show
                    // returns immediately, and the form stays open after this method returns, so
                    // it is not disposed here.
                    case "gy_sopbilllist":                                //SOP标准作业指导书看板
                        {
                            Kanban.Gy_SOPBillList Gy_SOPBillList = new Kanban.Gy_SOPBillList();
                            // MdiParent is set before Show so the form first appears inside the
                            // main window rather than as a separate top-level window.
                            Gy_SOPBillList.MdiParent = oMain;
                            Gy_SOPBillList.Show();
                            // The already-shown child is passed to MDIMain.AddTabPage. This call
                            // needs TempMDIMain, which is why the method casts oMain at its start.
                            TempMDIMain.AddTabPage(Gy_SOPBillList);
                            break;
                        }
                    // Production plan list, opened modally despite its List name, unlike the MDI
                    // list forms elsewhere in this class.
                    case "sc_scjhlist":                                    //生产计划看板
                        {
                            Kanban.Sc_SCJHList Sc_SCJH = new Kanban.Sc_SCJHList();
                            Sc_SCJH.ShowDialog();
                            Sc_SCJH.Dispose();
                            break;
                        }
                    // Workstation board, modal.
                    case "sc_gwkb":                               //工位看板
                        {
                            Kanban.Sc_GWKB Sc_GWKB = new Kanban.Sc_GWKB();
                            Sc_GWKB.ShowDialog();
                            Sc_GWKB.Dispose();
                            break;
                        }
                    // Workshop board, modal.
                    case "sc_workshopkb":                                  //车间看板
                        {
                            Kanban.Sc_WorkshopKB Sc_WorkshopKB = new Kanban.Sc_WorkshopKB();
                            Sc_WorkshopKB.ShowDialog();
                            Sc_WorkshopKB.Dispose();
                            break;
                        }
                    // Process output report from APSM, opened as an MDI tab.
                    case "sc_workprocreport_new":                           //工序产量
                        {
                            APSM.Sc_WorkProcReport_New Sc_WorkProcReport_New = new APSM.Sc_WorkProcReport_New();
                            Sc_WorkProcReport_New.MdiParent = oMain;
                            // ModCaption receives the menu caption gnmc. It is assigned before
                            // Show, so the value is in place before the form is first displayed.
                            Sc_WorkProcReport_New.ModCaption = gnmc;
                            Sc_WorkProcReport_New.Show();
                            TempMDIMain.AddTabPage(Sc_WorkProcReport_New);
                            break;
                        }
                    // Workshop output summary from WorkM. It opens as an MDI tab with gnmc as its
                    // caption, in the same order of steps as the report above.
                    case "sc_workshopreport":                               //车间产量汇总
                        {
                            WorkM.Sc_WorkShopReport Sc_WorkShopReport = new WorkM.Sc_WorkShopReport();
                            Sc_WorkShopReport.MdiParent = oMain;
                            Sc_WorkShopReport.ModCaption = gnmc;
                            Sc_WorkShopReport.Show();
                            TempMDIMain.AddTabPage(Sc_WorkShopReport);
                            break;
                        }
                    // Over-production report, opened as an MDI tab with the caption.
                    case "sc_overprodreport":                                 //超产统计报表
                        {
                            WorkM.Sc_OverProdReport Sc_OverProdReport = new WorkM.Sc_OverProdReport();
                            Sc_OverProdReport.MdiParent = oMain;
                            Sc_OverProdReport.ModCaption = gnmc;
                            Sc_OverProdReport.Show();
                            TempMDIMain.AddTabPage(Sc_OverProdReport);
                            break;
                        }
                    // Warehouse report, opened as an MDI tab with the caption; it is the last
                    // report form in this method that takes gnmc.
                    case "sc_warehousereport":                                 //仓库统计报表
                        {
                            WorkM.Sc_WareHouseReport Sc_WareHouseReport = new WorkM.Sc_WareHouseReport();
                            Sc_WareHouseReport.MdiParent = oMain;
                            Sc_WareHouseReport.ModCaption = gnmc;
                            Sc_WareHouseReport.Show();
                            TempMDIMain.AddTabPage(Sc_WareHouseReport);
                            break;
                        }
                    // Defect feedback board, modal.
                    case "sc_brfhkb":                                      //不良反馈看板
                        {
                            Kanban.Sc_BRFHKB Sc_BRFHKB = new Kanban.Sc_BRFHKB();
                            Sc_BRFHKB.ShowDialog();
                            Sc_BRFHKB.Dispose();
                            break;
                        }
                    // Defect quantity board, modal.
                    case "sc_brslkb":                                      //不良数量看板
                        {
                            Kanban.Sc_BRSLKB Sc_BRSLKB = new Kanban.Sc_BRSLKB();
                            Sc_BRSLKB.ShowDialog();
                            Sc_BRSLKB.Dispose();
                            break;
                        }
                    // Modal board from the Kanban namespace. Its label carries no comment, so only
                    // the key identifies it.
                    case "sc_bjqlfxb":
                        {
                            Kanban.Sc_BJQLFXB Sc_BJQLFXB = new Kanban.Sc_BJQLFXB();
                            Sc_BJQLFXB.ShowDialog();
                            Sc_BJQLFXB.Dispose();
                            break;
                        }
                    // Post-process shortage purchasing board, modal.
                    case "sc_hzqlcgkb":                                      //后制缺料采购看板
                        {
                            Kanban.Sc_HZQLCGKB Sc_HZQLCGKB = new Kanban.Sc_HZQLCGKB();
                            Sc_HZQLCGKB.ShowDialog();
                            Sc_HZQLCGKB.Dispose();
                            break;
                        }
                    // Supplier overdue delivery board, modal.
                    case "cg_poorderovertimestatusreport":                  //供应商超期送货看板
                        {
                            Kanban.Cg_POOrderOverTimeStatusReport Cg_POOrderOverTimeStatusReport = new Kanban.Cg_POOrderOverTimeStatusReport();
                            Cg_POOrderOverTimeStatusReport.ShowDialog();
                            Cg_POOrderOverTimeStatusReport.Dispose();
                            break;
                        }
                    // Overdue inventory board, the last case in this method; modal.
                    case "kf_icinventorystatusreport":                  //物料超期库存看板
                        {
                            Kanban.Kf_ICInventoryStatusReport Kf_ICInventoryStatusReport = new Kanban.Kf_ICInventoryStatusReport();
                            Kf_ICInventoryStatusReport.ShowDialog();
                            Kf_ICInventoryStatusReport.Dispose();
                            break;
                        }
                };
            }
            catch (Exception ex)
            {
                // Only the exception text is shown, under the caption 提示. The stack trace is
                // discarded, and the method returns normally after the box is closed.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Entry point for log reports. It does not cast oMain, so unlike the other methods here it
        /// accepts any Form without risk of an InvalidCastException.
        /// </summary>
        public void Zxxymk_BBFX(String gnsy, String gnmc, System.Windows.Forms.Form oMain)
        {
            //调用功能模块日志报表
            if (gnsy.Length == 0)
            {
                // An empty key returns early. A null key throws NullReferenceException to the
                // caller, as in the other methods.
                return;
            }
            try
            {
                switch (gnsy.ToLower())
                { };
            }
            catch (Exception ex)
            {
                // Shows the exception text under the caption 提示, as the report method does.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Opens system administration windows: bill numbering, parameters, users, periods, logs,
        /// approval setup and data import forms. Most of them open as MDI tabs. The user,
        /// department membership and approval flow editors are modal.
        /// </summary>
        public void Zxxymk_XTGL(String gnsy, String gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast comes before the empty check. A non-MDIMain oMain therefore fails here, and
            // the exception reaches the caller outside the try.
            MDIMain TempMDIMain = (MDIMain)oMain;
            //调用功能模块系统管理
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                // Several labels here also appear in Zxxymk_Public with identical handling, so the
                // same key opens the same form through either method.
                switch (gnsy.ToLower())
                {
                    // Relation list from the Demo namespace, opened as an MDI tab without a
                    // caption.
                    case "gy_basedemorelation":                           //一键下载关系表
                        {
                            Demo.Gy_BaseDemoRelationList Gy_BaseDemoRelationList = new Demo.Gy_BaseDemoRelationList();
                            Gy_BaseDemoRelationList.MdiParent = oMain;
                            Gy_BaseDemoRelationList.Show();
                            TempMDIMain.AddTabPage(Gy_BaseDemoRelationList);
                            break;
                        }
                    // Demo form, opened as an MDI tab; its matching relation list is the case
                    // above.
                    case "gy_basedemo":                               //一键下载单据
                        {
                            Demo.Gy_BaseDemo Gy_BaseDemo = new Demo.Gy_BaseDemo();
                            Gy_BaseDemo.MdiParent = oMain;
                            Gy_BaseDemo.Show();
                            TempMDIMain.AddTabPage(Gy_BaseDemo);
                            break;
                        }
                    // Bill numbering form from BLL, opened as an MDI tab.
                    case "gy_billnumber":                               //单据编号
                        {
                            BLL.Gy_BillNumber Gy_BillNumber = new BLL.Gy_BillNumber();
                            Gy_BillNumber.MdiParent = oMain;
                            Gy_BillNumber.Show();
                            TempMDIMain.AddTabPage(Gy_BillNumber);
                            break;
                        }
                    // Global serial number form, opened as an MDI tab.
                    case "gy_maxnum":                                     //全局流水码
                        {
                            BLL.Gy_MaxNum Gy_MaxNum = new BLL.Gy_MaxNum();
                            Gy_MaxNum.MdiParent = oMain;
                            Gy_MaxNum.Show();
                            TempMDIMain.AddTabPage(Gy_MaxNum);
                            break;
                        }
                    // System parameter form, opened as an MDI tab.
                    case "xt_systemparameter":                                     //系统参数
                        {
                            BLL.Xt_SystemParameter Xt_SystemParameter = new BLL.Xt_SystemParameter();
                            Xt_SystemParameter.MdiParent = oMain;
                            Xt_SystemParameter.Show();
                            TempMDIMain.AddTabPage(Xt_SystemParameter);
                            break;
                        }
                    // Employee information change bill from OAM. This case and the list below
                    // share one comment but are different keys and classes.
                    case "oa_empmessagebillmod":                           //员工信息变更
                        {
                            OAM.OA_EmpMessageBillMod OA_EmpMessageBillMod = new OAM.OA_EmpMessageBillMod();
                            OA_EmpMessageBillMod.MdiParent = oMain;
                            OA_EmpMessageBillMod.Show();
                            TempMDIMain.AddTabPage(OA_EmpMessageBillMod);
                            break;
                        }
                    // List view of the employee change bills, opened as an MDI tab.
                    case "oa_empmessagebillmodlist":                           //员工信息变更
                        {
                            OAM.OA_EmpMessageBillModList OA_EmpMessageBillModList = new OAM.OA_EmpMessageBillModList();
                            OA_EmpMessageBillModList.MdiParent = oMain;
                            OA_EmpMessageBillModList.Show();
                            TempMDIMain.AddTabPage(OA_EmpMessageBillModList);
                            break;
                        }
                    // Field customisation change form, opened as an MDI tab.
                    case "oa_fieldtochange":                           //字段定制变更
                        {
                            OAM.OA_FieldToChange OA_FieldToChange = new OAM.OA_FieldToChange();
                            OA_FieldToChange.MdiParent = oMain;
                            OA_FieldToChange.Show();
                            TempMDIMain.AddTabPage(OA_FieldToChange);
                            break;
                        }
                    // List view for field customisation changes, opened as an MDI tab.
                    case "oa_fieldtochangelist":                           //字段定制变更
                        {
                            OAM.OA_FieldToChangeList OA_FieldToChangeList = new OAM.OA_FieldToChangeList();
                            OA_FieldToChangeList.MdiParent = oMain;
                            OA_FieldToChangeList.Show();
                            TempMDIMain.AddTabPage(OA_FieldToChangeList);
                            break;
                        }
                    // User management opens modally and blocks the caller until it is closed. It
                    // is disposed afterwards because ShowDialog does not dispose the form on
                    // close.
                    case "xt_user":                                       //用户管理
                        {
                            BLL.Xt_User xt_user = new BLL.Xt_User();
                            xt_user.ShowDialog();
                            xt_user.Dispose();
                            break;
                        }
                    // Accounting period form, opened as an MDI tab.
                    case "xt_accountperiod":                              //会计期间
                        {
                            BLL.Xt_AccountPeriod Xt_AccountPeriod = new BLL.Xt_AccountPeriod();
                            Xt_AccountPeriod.MdiParent = oMain;
                            Xt_AccountPeriod.Show();
                            TempMDIMain.AddTabPage(Xt_AccountPeriod);
                            break;
                        }
                    // System log viewer, opened as an MDI tab.
                    case "xt_systemlog":                                  //系统日志
                        {
                            BLL.Xt_SystemLog Xt_SystemLog = new BLL.Xt_SystemLog();
                            Xt_SystemLog.MdiParent = oMain;
                            Xt_SystemLog.Show();
                            TempMDIMain.AddTabPage(Xt_SystemLog);
                            break;
                        }
                    // System function table form, opened as an MDI tab.
                    case "xt_xtgnb":                                  //系统功能表
                        {
                            BLL.Xt_Xtgnb Xt_Xtgnb = new BLL.Xt_Xtgnb();
                            Xt_Xtgnb.MdiParent = oMain;
                            Xt_Xtgnb.Show();
                            TempMDIMain.AddTabPage(Xt_Xtgnb);
                            break;
                        }
                    // Department membership editor, modal like user management above.
                    case "gy_userbyorgrelation":                        //部门成员关系表
                        {
                            BLL.Gy_UserByOrgRelation gy_userbyorgrelation = new BLL.Gy_UserByOrgRelation();
                            gy_userbyorgrelation.ShowDialog();
                            gy_userbyorgrelation.Dispose();
                            break;
                        }
                    // Data entry template form, opened as an MDI tab.
                    case "gy_dataintmp":                        //数据录入模板
                        {
                            BLL.Gy_DataInTmp Gy_DataInTmp = new BLL.Gy_DataInTmp();
                            Gy_DataInTmp.MdiParent = oMain;
                            Gy_DataInTmp.Show();
                            TempMDIMain.AddTabPage(Gy_DataInTmp);
                            break;
                        }
                    // Routing import comes from PlanM; it is the only PlanM form opened anywhere
                    // in this class.
                    case "gy_datain_routingbill":                        //工艺路线导入
                        {
                            PlanM.Gy_DataIn_RoutingBill Gy_DataIn_RoutingBill = new PlanM.Gy_DataIn_RoutingBill();
                            Gy_DataIn_RoutingBill.MdiParent = oMain;
                            Gy_DataIn_RoutingBill.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_RoutingBill);
                            break;
                        }
                    // Process price import from BaseSet, opened as an MDI tab. The same key is
                    // also handled in Zxxymk_Public.
                    case "gy_datain_processprice":                        //工序价格导入
                        {
                            BaseSet.Gy_DataIn_ProcessPrice Gy_DataIn_ProcessPrice = new BaseSet.Gy_DataIn_ProcessPrice();
                            Gy_DataIn_ProcessPrice.MdiParent = oMain;
                            Gy_DataIn_ProcessPrice.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_ProcessPrice);
                            break;
                        }
                    // Standard work time import, opened as an MDI tab.
                    case "gy_datain_stdworktimes":                        //工位工时导入
                        {
                            BaseSet.Gy_DataIn_StdWorkTimes Gy_DataIn_StdWorkTimes = new BaseSet.Gy_DataIn_StdWorkTimes();
                            Gy_DataIn_StdWorkTimes.MdiParent = oMain;
                            Gy_DataIn_StdWorkTimes.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_StdWorkTimes);
                            break;
                        }
                    // Process data import, opened as an MDI tab.
                    case "gy_datain_process":                        //工序资料导入
                        {
                            BaseSet.Gy_DataIn_Process Gy_DataIn_Process = new BaseSet.Gy_DataIn_Process();
                            Gy_DataIn_Process.MdiParent = oMain;
                            Gy_DataIn_Process.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_Process);
                            break;
                        }
                    // Group data import, opened as an MDI tab.
                    case "gy_datain_group":                        //小组资料导入
                        {
                            BaseSet.Gy_DataIn_Group Gy_DataIn_Group = new BaseSet.Gy_DataIn_Group();
                            Gy_DataIn_Group.MdiParent = oMain;
                            Gy_DataIn_Group.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_Group);
                            break;
                        }
                    // Process multiple-data import, opened as an MDI tab.
                    case "gy_datain_procmul":                        //工序复数数据导入
                        {
                            BaseSet.Gy_DataIn_ProcMul Gy_DataIn_ProcMul = new BaseSet.Gy_DataIn_ProcMul();
                            Gy_DataIn_ProcMul.MdiParent = oMain;
                            Gy_DataIn_ProcMul.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_ProcMul);
                            break;
                        }
                    // Source data import, opened as an MDI tab.
                    case "gy_datain_source":                        //来源资料导入
                        {
                            BaseSet.Gy_DataIn_Source Gy_DataIn_Source = new BaseSet.Gy_DataIn_Source();
                            Gy_DataIn_Source.MdiParent = oMain;
                            Gy_DataIn_Source.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_Source);
                            break;
                        }
                    // Work centre import, the last of the BaseSet import forms here; opened as an
                    // MDI tab.
                    case "gy_datain_workcenter":                        //工作中心导入
                        {
                            BaseSet.Gy_DataIn_WorkCenter Gy_DataIn_WorkCenter = new BaseSet.Gy_DataIn_WorkCenter();
                            Gy_DataIn_WorkCenter.MdiParent = oMain;
                            Gy_DataIn_WorkCenter.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_WorkCenter);
                            break;
                        }
                    // Inspection item setup from DBUtility, opened as an MDI tab.
                    case "xt_checkitem":                     //检验项目
                        {
                            DBUtility.Xt_CheckItem Xt_CheckItem = new DBUtility.Xt_CheckItem();
                            Xt_CheckItem.MdiParent = oMain;
                            Xt_CheckItem.Show();
                            TempMDIMain.AddTabPage(Xt_CheckItem);
                            break;
                        }
                    // Bill type setup, opened as an MDI tab.
                    case "xt_billtype":                      //单据类型
                        {
                            DBUtility.Xt_BillType Xt_BillType = new DBUtility.Xt_BillType();
                            Xt_BillType.MdiParent = oMain;
                            Xt_BillType.Show();
                            TempMDIMain.AddTabPage(Xt_BillType);
                            break;
                        }
                    // Approval flow editor, modal. Its list counterpart below opens as an MDI tab
                    // instead.
                    case "xt_checkflow":                            //签核设置
                        {
                            DBUtility.Xt_CheckFlow Xt_CheckFlow = new DBUtility.Xt_CheckFlow();
                            Xt_CheckFlow.ShowDialog();
                            Xt_CheckFlow.Dispose();
                            break;
                        }
                    // Approval flow list, opened as an MDI tab.
                    case "xt_checkflowlist":                            //签核设置
                        {
                            DBUtility.Xt_CheckFlowList Xt_CheckFlowList = new DBUtility.Xt_CheckFlowList();
                            Xt_CheckFlowList.MdiParent = oMain;
                            Xt_CheckFlowList.Show();
                            TempMDIMain.AddTabPage(Xt_CheckFlowList);
                            break;
                        }
                    // Approval permission setup, opened as an MDI tab.
                    case "xt_checkuserright":                             //签核权限设置
                        {
                            DBUtility.Xt_CheckUserRight Xt_CheckUserRight = new DBUtility.Xt_CheckUserRight();
                            Xt_CheckUserRight.MdiParent = oMain;
                            Xt_CheckUserRight.Show();
                            TempMDIMain.AddTabPage(Xt_CheckUserRight);
                            break;
                        }
                    // Bill source setup from BaseSet, the last case in this method; opened as an
                    // MDI tab.
                    case "xt_billsourceset":                             //单据来源设置
                        {
                            BaseSet.Xt_BillSourceSet Xt_BillSourceSet = new BaseSet.Xt_BillSourceSet();
                            Xt_BillSourceSet.MdiParent = oMain;
                            Xt_BillSourceSet.Show();
                            TempMDIMain.AddTabPage(Xt_BillSourceSet);
                            break;
                        }
                    
                };
            }
            catch (Exception ex)
            {
                // Failures inside the switch end here, with the exception text shown under the
                // caption 提示.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        } 

        /// <summary>
        /// Opens quality forms. Each inspection bill, and the inspection project setup, has a modal
        /// editor started in the New state and an MDI list. The project setup and three of the
        /// bills also have an MDI query view.
        /// </summary>
        public void Zxxymk_PZGL(String gnsy, String gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast happens before the empty check and outside the try, as in the other
            // methods.
            MDIMain TempMDIMain = (MDIMain)oMain;
            //调用功能模块品质基础资料
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                switch (gnsy.ToLower())
                {
                    case "gy_qccheckproject":                            //品质检验设置
                        {
                            BaseSet.Gy_QCCheckProject Gy_QCCheckProject = new BaseSet.Gy_QCCheckProject();
                            // BillStatus is set to New before ShowDialog, because ShowDialog
                            // blocks until the editor closes. An assignment placed after the call
                            // would only take effect once the user is done. Every modal editor in
                            // this method follows the same order.
                            Gy_QCCheckProject.BillStatus = ClsPub.Enum_BillStatus.New;
                            Gy_QCCheckProject.ShowDialog();
                            Gy_QCCheckProject.Dispose();
                            break;
                        }
                    // List of inspection projects, opened as an MDI tab with no caption passed.
                    case "gy_qccheckprojectlist":                            //品质检验设置
                        {
                            BaseSet.Gy_QCCheckProjectList Gy_QCCheckProjectList = new BaseSet.Gy_QCCheckProjectList();
                            Gy_QCCheckProjectList.MdiParent = oMain;
                            Gy_QCCheckProjectList.Show();
                            TempMDIMain.AddTabPage(Gy_QCCheckProjectList);
                            break;
                        }
                    // Query view of inspection files, opened as an MDI tab.
                    case "gy_qccheckprojectquery":                                 //品质检验文件一览
                        {
                            BaseSet.Gy_QCCheckProjectQuery Gy_QCCheckProjectQuery = new BaseSet.Gy_QCCheckProjectQuery();
                            Gy_QCCheckProjectQuery.MdiParent = oMain;
                            Gy_QCCheckProjectQuery.Show();
                            TempMDIMain.AddTabPage(Gy_QCCheckProjectQuery);
                            break;
                        }
                    // Incoming inspection bill editor from WorkM, modal in the New state.
                    case "qc_postockincheckbill":                          //入库检验单
                        {
                            WorkM.QC_POStockInCheckBill QC_POStockInCheckBill = new WorkM.QC_POStockInCheckBill();
                            QC_POStockInCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_POStockInCheckBill.ShowDialog();
                            QC_POStockInCheckBill.Dispose();
                            break;
                        }
                    // Incoming inspection bill list, opened as an MDI tab.
                    case "qc_postockincheckbilllist":                         //入库检验单
                        {
                            WorkM.QC_POStockInCheckBillList QC_POStockInCheckBillList = new WorkM.QC_POStockInCheckBillList();
                            QC_POStockInCheckBillList.MdiParent = oMain;
                            QC_POStockInCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_POStockInCheckBillList);
                            break;
                        }
                    // Incoming inspection query view, opened as an MDI tab.
                    case "qc_postockincheckbillquery":                        //入库检验单一览
                        {
                            WorkM.QC_POStockInCheckBillQuery QC_POStockInCheckBillQuery = new WorkM.QC_POStockInCheckBillQuery();
                            QC_POStockInCheckBillQuery.MdiParent = oMain;
                            QC_POStockInCheckBillQuery.Show();
                            TempMDIMain.AddTabPage(QC_POStockInCheckBillQuery);
                            break;
                        }
                    // Last-piece inspection editor, modal in the New state.
                    case "qc_lastpiececheckbill":                            //末件检验单
                        {
                            WorkM.QC_LastPieceCheckBill QC_LastPieceCheckBill = new WorkM.QC_LastPieceCheckBill();
                            QC_LastPieceCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_LastPieceCheckBill.ShowDialog();
                            QC_LastPieceCheckBill.Dispose();
                            break;
                        }

                    // Last-piece inspection list, opened as an MDI tab.
                    case "qc_lastpiececheckbilllist":                         //末件检验单
                        {
                            WorkM.QC_LastPieceCheckBillList QC_LastPieceCheckBillList = new WorkM.QC_LastPieceCheckBillList();
                            QC_LastPieceCheckBillList.MdiParent = oMain;
                            QC_LastPieceCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_LastPieceCheckBillList);
                            break;
                        }
                    // Last-piece inspection query, opened as an MDI tab.
                    case "qc_lastpiececheckbillquery":                        //末件检验单一览
                        {
                            WorkM.QC_LastPieceCheckBillQuery QC_LastPieceCheckBillQuery = new WorkM.QC_LastPieceCheckBillQuery();
                            QC_LastPieceCheckBillQuery.MdiParent = oMain;
                            QC_LastPieceCheckBillQuery.Show();
                            TempMDIMain.AddTabPage(QC_LastPieceCheckBillQuery);
                            break;
                        }
                    // Outsourcing completion inspection editor, modal in the New state.
                    case "qc_outcompcheckbill":                                //外协完结检验单
                        {
                            WorkM.QC_OutCompCheckBill QC_OutCompCheckBill = new WorkM.QC_OutCompCheckBill();
                            QC_OutCompCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_OutCompCheckBill.ShowDialog();
                            QC_OutCompCheckBill.Dispose();
                            break;
                        }
                    // Outsourcing completion list, opened as an MDI tab.
                    case "qc_outcompcheckbilllist":                              //外协完结检验单
                        {
                            WorkM.QC_OutCompCheckBillList QC_OutCompCheckBillList = new WorkM.QC_OutCompCheckBillList();
                            QC_OutCompCheckBillList.MdiParent = oMain;
                            QC_OutCompCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_OutCompCheckBillList);
                            break;
                        }
                    // Outsourcing completion query, the last query view in this method.
                    case "qc_outcompcheckbillquery":                               //外协完结检验单一览
                        {
                            WorkM.QC_OutCompCheckBillQuery QC_OutCompCheckBillQuery = new WorkM.QC_OutCompCheckBillQuery();
                            QC_OutCompCheckBillQuery.MdiParent = oMain;
                            QC_OutCompCheckBillQuery.Show();
                            TempMDIMain.AddTabPage(QC_OutCompCheckBillQuery);
                            break;
                        }
                    // Process check bill editor, QC_ProcessCheckBill, modal in the New state. It
                    // has a list below but no query view.
                    case "qc_processcheckbill":                            //首检单
                        {
                            WorkM.QC_ProcessCheckBill QC_ProcessCheckBill = new WorkM.QC_ProcessCheckBill();
                            QC_ProcessCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_ProcessCheckBill.ShowDialog();
                            QC_ProcessCheckBill.Dispose();
                            break;
                        }

                    // Process check bill list, opened as an MDI tab.
                    case "qc_processcheckbilllist":                         //首检单
                        {
                            WorkM.QC_ProcessCheckBillList QC_ProcessCheckBillList = new WorkM.QC_ProcessCheckBillList();
                            QC_ProcessCheckBillList.MdiParent = oMain;
                            QC_ProcessCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_ProcessCheckBillList);
                            break;
                        }
                    // QC_FirstPieceCheckBill editor, modal in the New state.
                    case "qc_firstpiececheckbill":                            //自主检查检验单
                        {
                            WorkM.QC_FirstPieceCheckBill QC_FirstPieceCheckBill = new WorkM.QC_FirstPieceCheckBill();
                            QC_FirstPieceCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_FirstPieceCheckBill.ShowDialog();
                            QC_FirstPieceCheckBill.Dispose();
                            break;
                        }

                    // QC_FirstPieceCheckBill list, opened as an MDI tab.
                    case "qc_firstpiececheckbilllist":                         //自主检查检验单
                        {
                            WorkM.QC_FirstPieceCheckBillList QC_FirstPieceCheckBillList = new WorkM.QC_FirstPieceCheckBillList();
                            QC_FirstPieceCheckBillList.MdiParent = oMain;
                            QC_FirstPieceCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_FirstPieceCheckBillList);
                            break;
                        }                    
                    // Patrol inspection editor, modal in the New state.
                    case "qc_patrolproccheckbill":                    //巡检单
                        {
                            WorkM.QC_PatrolProcCheckBill QC_PatrolProcCheckBill = new WorkM.QC_PatrolProcCheckBill();
                            QC_PatrolProcCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_PatrolProcCheckBill.ShowDialog();
                            QC_PatrolProcCheckBill.Dispose();
                            break;
                        }

                    // Patrol inspection list, opened as an MDI tab.
                    case "qc_patrolproccheckbilllist":                         //巡检单
                        {
                            WorkM.QC_PatrolProcCheckBillList QC_PatrolProcCheckBillList = new WorkM.QC_PatrolProcCheckBillList();
                            QC_PatrolProcCheckBillList.MdiParent = oMain;
                            QC_PatrolProcCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_PatrolProcCheckBillList);
                            break;
                        }
                    // Production report inspection editor, modal in the New state.
                    case "qc_prodreportcheckbill":                            //生产报工检验
                        {
                            WorkM.QC_ProdReportCheckBill QC_ProdReportCheckBill = new WorkM.QC_ProdReportCheckBill();
                            QC_ProdReportCheckBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            QC_ProdReportCheckBill.ShowDialog();
                            QC_ProdReportCheckBill.Dispose();
                            break;
                        }

                    // Production report inspection list, the last case; opened as an MDI tab.
                    case "qc_prodreportcheckbilllist":                         //生产报工检验
                        {
                            WorkM.QC_ProdReportCheckBillList QC_ProdReportCheckBillList = new WorkM.QC_ProdReportCheckBillList();
                            QC_ProdReportCheckBillList.MdiParent = oMain;
                            QC_ProdReportCheckBillList.Show();
                            TempMDIMain.AddTabPage(QC_ProdReportCheckBillList);
                            break;
                        }
                };
            }
            catch (Exception ex)
            {
                // No caption is passed, so the message box title is empty, unlike the 提示 used by
                // the other methods.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Catch-all dispatcher for forms reachable from any menu. It repeats many system
        /// administration keys from Zxxymk_XTGL with the same handling. It also adds the sales plan
        /// execution, customer data and pay period forms.
        /// </summary>
        public void Zxxymk_Public(String gnsy, String gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast happens before the empty check, outside the try.
            MDIMain TempMDIMain = (MDIMain)oMain;
            //调用所有子窗体
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                // Unmatched keys fall through silently, so a key handled only by another method
                // opens nothing here.
                switch (gnsy.ToLower())
                {
                    // Same as the employee change case in Zxxymk_XTGL: opened as an MDI tab, with
                    // no caption.
                    case "oa_empmessagebillmod":                           //员工信息变更
                        {
                            OAM.OA_EmpMessageBillMod OA_EmpMessageBillMod = new OAM.OA_EmpMessageBillMod();
                            OA_EmpMessageBillMod.MdiParent = oMain;
                            OA_EmpMessageBillMod.Show();
                            TempMDIMain.AddTabPage(OA_EmpMessageBillMod);
                            break;
                        }
                    case "oa_empmessagebillmodlist":                           //员工信息变更
                        {
                            OAM.OA_EmpMessageBillModList OA_EmpMessageBillModList = new OAM.OA_EmpMessageBillModList();
                            OA_EmpMessageBillModList.MdiParent = oMain;
                            OA_EmpMessageBillModList.Show();
                            TempMDIMain.AddTabPage(OA_EmpMessageBillModList);
                            break;
                        }
                    case "oa_fieldtochange":                           //字段定制变更
                        {
                            OAM.OA_FieldToChange OA_FieldToChange = new OAM.OA_FieldToChange();
                            OA_FieldToChange.MdiParent = oMain;
                            OA_FieldToChange.Show();
                            TempMDIMain.AddTabPage(OA_FieldToChange);
                            break;
                        }
                    case "oa_fieldtochangelist":                           //字段定制变更
                        {
                            OAM.OA_FieldToChangeList OA_FieldToChangeList = new OAM.OA_FieldToChangeList();
                            OA_FieldToChangeList.MdiParent = oMain;
                            OA_FieldToChangeList.Show();
                            TempMDIMain.AddTabPage(OA_FieldToChangeList);
                            break;
                        }
                    // User management, modal and then disposed, as in Zxxymk_XTGL.
                    case "xt_user":                                       //用户管理
                        {
                            BLL.Xt_User xt_user = new BLL.Xt_User();
                            xt_user.ShowDialog();
                            xt_user.Dispose();
                            break;
                        }
                    case "xt_accountperiod":                              //会计期间
                        {
                            BLL.Xt_AccountPeriod Xt_AccountPeriod = new BLL.Xt_AccountPeriod();
                            Xt_AccountPeriod.MdiParent = oMain;
                            Xt_AccountPeriod.Show();
                            TempMDIMain.AddTabPage(Xt_AccountPeriod);
                            break;
                        }
                    case "xt_systemlog":                                  //系统日志
                        {
                            BLL.Xt_SystemLog Xt_SystemLog = new BLL.Xt_SystemLog();
                            Xt_SystemLog.MdiParent = oMain;
                            Xt_SystemLog.Show();
                            TempMDIMain.AddTabPage(Xt_SystemLog);
                            break;
                        }
                    case "xt_xtgnb":                                  //系统功能表
                        {
                            BLL.Xt_Xtgnb Xt_Xtgnb = new BLL.Xt_Xtgnb();
                            Xt_Xtgnb.MdiParent = oMain;
                            Xt_Xtgnb.Show();
                            TempMDIMain.AddTabPage(Xt_Xtgnb);
                            break;
                        }
                    // Data entry template, opened as an MDI tab.
                    case "gy_dataintmp":                        //数据录入模板
                        {
                            BLL.Gy_DataInTmp Gy_DataInTmp = new BLL.Gy_DataInTmp();
                            Gy_DataInTmp.MdiParent = oMain;
                            Gy_DataInTmp.Show();
                            TempMDIMain.AddTabPage(Gy_DataInTmp);
                            break;
                        }
                    // Process price import is the only import form repeated here; the other
                    // BaseSet imports are reachable only through Zxxymk_XTGL.
                    case "gy_datain_processprice":                        //工序价格导入
                        {
                            BaseSet.Gy_DataIn_ProcessPrice Gy_DataIn_ProcessPrice = new BaseSet.Gy_DataIn_ProcessPrice();
                            Gy_DataIn_ProcessPrice.MdiParent = oMain;
                            Gy_DataIn_ProcessPrice.Show();
                            TempMDIMain.AddTabPage(Gy_DataIn_ProcessPrice);
                            break;
                        }
                    // The inspection item, bill type and approval settings repeat the Zxxymk_XTGL
                    // cases one for one.
                    case "xt_checkitem":                     //检验项目
                        {
                            DBUtility.Xt_CheckItem Xt_CheckItem = new DBUtility.Xt_CheckItem();
                            Xt_CheckItem.MdiParent = oMain;
                            Xt_CheckItem.Show();
                            TempMDIMain.AddTabPage(Xt_CheckItem);
                            break;
                        }

                    case "xt_billtype":                      //单据类型
                        {
                            DBUtility.Xt_BillType Xt_BillType = new DBUtility.Xt_BillType();
                            Xt_BillType.MdiParent = oMain;
                            Xt_BillType.Show();
                            TempMDIMain.AddTabPage(Xt_BillType);
                            break;
                        }
                    // Approval flow editor, modal here too.
                    case "xt_checkflow":                            //签核设置
                        {
                            DBUtility.Xt_CheckFlow Xt_CheckFlow = new DBUtility.Xt_CheckFlow();
                            Xt_CheckFlow.ShowDialog();
                            Xt_CheckFlow.Dispose();
                            break;
                        }
                    case "xt_checkflowlist":                            //签核设置
                        {
                            DBUtility.Xt_CheckFlowList Xt_CheckFlowList = new DBUtility.Xt_CheckFlowList();
                            Xt_CheckFlowList.MdiParent = oMain;
                            Xt_CheckFlowList.Show();
                            TempMDIMain.AddTabPage(Xt_CheckFlowList);
                            break;
                        }
                    case "xt_checkuserright":                             //签核权限设置
                        {
                            DBUtility.Xt_CheckUserRight Xt_CheckUserRight = new DBUtility.Xt_CheckUserRight();
                            Xt_CheckUserRight.MdiParent = oMain;
                            Xt_CheckUserRight.Show();
                            TempMDIMain.AddTabPage(Xt_CheckUserRight);
                            break;
                        }
                    // Bill source setup, opened as an MDI tab.
                    case "xt_billsourceset":                             //单据来源设置
                        {
                            BaseSet.Xt_BillSourceSet Xt_BillSourceSet = new BaseSet.Xt_BillSourceSet();
                            Xt_BillSourceSet.MdiParent = oMain;
                            Xt_BillSourceSet.Show();
                            TempMDIMain.AddTabPage(Xt_BillSourceSet);
                            break;
                        }
                    // Sales plan execution editor from SelM. It is the only modal form in this
                    // class that takes both BillStatus and ModCaption.
                    case "xs_sellplanexecutebill"://销售订单执行
                        {
                            SelM.Xs_SellPlanExecuteBill Xs_SellPlanExecuteBill = new SelM.Xs_SellPlanExecuteBill();
                            // Both properties are assigned before ShowDialog, which blocks until
                            // the editor closes.
                            Xs_SellPlanExecuteBill.BillStatus = ClsPub.Enum_BillStatus.New;
                            Xs_SellPlanExecuteBill.ModCaption = gnmc;
                            Xs_SellPlanExecuteBill.ShowDialog();
                            Xs_SellPlanExecuteBill.Dispose();
                            break;
                        }
                    // The list opens as an MDI tab and also receives gnmc as its ModCaption.
                    case "xs_sellplanexecutebilllist":                         //销售订单执行
                        {
                            SelM.Xs_SellPlanExecuteBillList Xs_SellPlanExecuteBillList = new SelM.Xs_SellPlanExecuteBillList();
                            Xs_SellPlanExecuteBillList.MdiParent = oMain;
                            Xs_SellPlanExecuteBillList.ModCaption = gnmc;
                            Xs_SellPlanExecuteBillList.Show();
                            TempMDIMain.AddTabPage(Xs_SellPlanExecuteBillList);
                            break;
                        }
                    // Customer data, opened as an MDI tab without a caption.
                    case "gy_customer": //客户资料
                        {
                            BaseSet.Gy_Customer Gy_Customer = new BaseSet.Gy_Customer();
                            Gy_Customer.MdiParent = oMain;
                            Gy_Customer.Show();
                            TempMDIMain.AddTabPage(Gy_Customer);
                            break;
                        }
                    // Pay period settings, the last case; opened as an MDI tab.
                    case "pay_periodinfoset": //月薪周期定期资讯
                        {
                            BaseSet.Pay_PeriodInfoSet Pay_PeriodInfoSet = new BaseSet.Pay_PeriodInfoSet();
                            Pay_PeriodInfoSet.MdiParent = oMain;
                            Pay_PeriodInfoSet.Show();
                            TempMDIMain.AddTabPage(Pay_PeriodInfoSet);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown under 提示, and the caller then continues normally.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }
    }
}
