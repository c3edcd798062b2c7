/*
 * Maps a menu function key to a WinForms screen and opens it. One dispatch method serves the
 * production module and the other serves the information platform. Each method casts the passed
 * main form to MDIMain, returns at once on an empty key, lowercases the key and switches on it.
 * List and report screens become MDI children that are shown modelessly and handed to the main
 * form's AddTabPage; bill entry screens are set to AddNew, run modally through ShowDialog and are
 * disposed after they close. The two methods share no state, and an exception raised inside either
 * switch is shown in a message box instead of reaching the caller.
 */
using Pub_Class;
using System.Windows.Forms;

namespace MELROZA
{
    partial class ClsShowMod
    {
        /// <summary>
        /// 生产管理
        /// </summary>
        public void Zxxymk_CJGL(string gnsy, string gnmc, Form oMain)
        {
            // The cast runs before the empty-key check and outside the try block. If the main form
            // is not an MDIMain, an InvalidCastException reaches the caller even when gnsy is
            // empty. mMain is only used later for AddTabPage in the modeless cases.
            MDIMain mMain;
            mMain = (MDIMain)oMain;
            // An empty key means no screen was chosen, so nothing is created and no message
            // appears. A null gnsy throws NullReferenceException on the Length access; that check
            // also sits outside the try block, so the exception propagates to the caller.
            if (gnsy.Length == 0)
            {
                return;
            }
            // Everything from building a form to showing it sits inside this try. An error thrown
            // by a form constructor or by Show ends in a message box, and the menu handler that
            // called this method keeps running.
            try
            {
                // Lowercasing makes the match ignore letter case against the all-lowercase labels:
                // "Sc_ProcessPlan" and "SC_PROCESSPLAN" both reach the sc_processplan case.
                // ToLower follows the current culture and does not trim, so a key with a
                // surrounding space matches no label and falls to default.
                switch (gnsy.ToLower())
                {
                    #region 生产管理
                    case "jit_getppbominfo":
                        {
                            // Modeless sequence used by report and list screens: create an
                            // instance, make it an MDI child of oMain, pass the menu caption gnmc
                            // through ModCaption, show it, then hand it to AddTabPage. Each call
                            // builds a fresh instance, and this method keeps no record of screens
                            // that are already open.
                            WorkM.JIT_GetPPBomInfo mObj= new WorkM.JIT_GetPPBomInfo();
                            // MdiParent is assigned before Show, so the form opens inside the main
                            // window's MDI client area from the start instead of as a separate
                            // top-level window.
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            // AddTabPage runs after Show, once the child form exists. Show returns
                            // immediately, so this method finishes while the screen stays open for
                            // the user.
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    case "eam_sourceruningstatus":
                        {
                            // The label must match the lowercased key character for character.
                            // Only letter case is normalised, so any other variation of this key
                            // text reaches default and opens nothing.
                            WorkM.EAM_SourceRuningStatus mObj = new WorkM.EAM_SourceRuningStatus();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 转出明细查询（报废）
                    case "mes_stationoutbilllist_baofei":
                        {
                            // The four StationOutBillList variants (BaoFei, GeLi, Bad, LastProc)
                            // are distinct form classes with their own keys, each opened with the
                            // identical modeless sequence. None of them is the same screen as
                            // mes_stationoutbilllist further down, which has its own class.
                            WorkM.MES_StationOutBillList_BaoFei mObj = new WorkM.MES_StationOutBillList_BaoFei();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 转出明细查询（各例）
                    case "mes_stationoutbilllist_geli":
                        {
                            WorkM.MES_StationOutBillList_GeLi mObj = new WorkM.MES_StationOutBillList_GeLi();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 转出明细查询（不良）
                    case "mes_stationoutbilllist_bad":
                        {
                            WorkM.MES_StationOutBillList_Bad mObj = new WorkM.MES_StationOutBillList_Bad();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 转出明细查询（最后工序）
                    case "mes_stationoutbilllist_lastproc":
                        {
                            WorkM.MES_StationOutBillList_LastProc mObj = new WorkM.MES_StationOutBillList_LastProc();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 生产在制累计报表
                    case "sc_prodwiptotalreport":
                        {
                            // Report screens such as this one get no BillStatus. Only the modal
                            // bill screens are put into the AddNew state before they are shown.
                            WorkM.Sc_ProdWIPTotalReport mObj = new WorkM.Sc_ProdWIPTotalReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 互感器工序在制列表(送电时用)
                    case "mes_wipprocreport_wip":
                        {
                            // mes_wipprocreport_wip and mes_wipprocreport just below are separate
                            // keys bound to separate classes. Picking one never opens the other,
                            // even though both produce a WIP process list.
                            WorkM.MES_WIPProcReport_WIP mObj = new WorkM.MES_WIPProcReport_WIP();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 互感器工序在制列表
                    case "mes_wipprocreport":
                        {
                            WorkM.MES_WIPProcReport mObj = new WorkM.MES_WIPProcReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 工单状态查询报表
                    case "mes_icmobillstatusreport":
                        {
                            // A new report instance is constructed on each selection. Choosing
                            // this menu entry twice yields two independent report forms, each
                            // passed to AddTabPage on its own.
                            WorkM.MES_ICMOBillStatusReport mObj = new WorkM.MES_ICMOBillStatusReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 在制累计（按照日期查询）
                    case "mes_wipsumreportdatereport":
                        {
                            // Like the other report cases, ModCaption is set before Show, so the
                            // caption value is already on the form when it first appears.
                            WorkM.Mes_WIPSumReportDateReport mObj = new WorkM.Mes_WIPSumReportDateReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（切磨工序交付单查询）
                    case "sc_cutmaterprocexchbilllist":
                        {
                            WorkM.Sc_CutMaterProcExchBillList mObj = new WorkM.Sc_CutMaterProcExchBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（切磨工序交付单）
                    case "sc_cutmaterprocexchbill":
                        {
                            WorkM.Sc_CutMaterProcExchBill mObj = new WorkM.Sc_CutMaterProcExchBill();
                            // Modal sequence used by bill entry screens: BillStatus is set to
                            // AddNew before display so the form opens for a new bill. It gets no
                            // MdiParent because ShowDialog requires a top-level form; an MDI child
                            // would make the call throw an InvalidOperationException.
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            // ShowDialog blocks this method until the user closes the bill window.
                            // No tab page is registered for it, because the window is gone by the
                            // time the call returns.
                            mObj.ShowDialog();
                            // A form closed after ShowDialog is hidden, not disposed, so this
                            // explicit Dispose releases its window handle and controls. Without
                            // it, each closed bill form would hold those resources until garbage
                            // collection finalised it.
                            mObj.Dispose();
                        }
                        break;
                    // 制令单执行情况报表
                    case "productionorder_executionreport":
                        {
                            // If this constructor throws, the exception skips Show and AddTabPage,
                            // lands in the catch below, and nothing appears apart from the message
                            // box.
                            WorkM.ProductionOrder_ExecutionReport mObj = new WorkM.ProductionOrder_ExecutionReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（返还料入仓）
                    case "sc_materbackbill":
                        {
                            WorkM.Sc_MaterBackBill mObj = new WorkM.Sc_MaterBackBill();
                            // Bills and their lists come in key pairs. sc_materbackbill opens the
                            // modal entry form in AddNew state, while sc_materbackbilllist just
                            // below opens the modeless list as a tab. The same pairing, marked by
                            // a trailing "list" on the key, recurs through both methods.
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（返还料入仓）
                    case "sc_materbackbilllist":
                        {
                            WorkM.Sc_MaterBackBillList mObj = new WorkM.Sc_MaterBackBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（物料下发工单）
                    case "sc_materdownbill":
                        {
                            // Same modal AddNew sequence. The method does not continue to the next
                            // case until this dialog has been closed and disposed.
                            WorkM.Sc_MaterDownBill mObj = new WorkM.Sc_MaterDownBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（物料下发工单所有信息查询表）
                    case "sc_materdownbilllist":
                        {
                            // The list counterpart of sc_materdownbill. It is opened modelessly,
                            // so several list tabs can coexist while a modal bill dialog would
                            // block the main window.
                            WorkM.Sc_MaterDownBillList mObj = new WorkM.Sc_MaterDownBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 工序流转统计
                    case "mes_orderprocflowallreport":
                        {
                            WorkM.Mes_OrderProcFlowAllReport mObj = new WorkM.Mes_OrderProcFlowAllReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 条码打印信息（自制A7表）
                    case "wms_barcodebackinforeport":
                        {
                            // The report class name carries a WMS prefix, but it is dispatched
                            // from this production method like the WorkM reports around it.
                            WorkM.WMS_BarCodeBackInfoReport mObj = new WorkM.WMS_BarCodeBackInfoReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（制令单工序工时工序汇报单）
                    case "sc_orderprocworkstationreportbill":
                        {
                            // Although its class name ends in Bill, this screen takes the modeless
                            // MDI path and gets no BillStatus. It opens as a tab rather than as a
                            // new-bill dialog.
                            WorkM.Sc_OrderProcWorkstationReportBill mObj = new WorkM.Sc_OrderProcWorkstationReportBill();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（计件工资报表）
                    case "sc_paymentpieceentryreport":
                        {
                            WorkM.Sc_PaymentPieceEntryReport mObj = new WorkM.Sc_PaymentPieceEntryReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 工序交付单转转序单关系量统计
                    case "sc_procexchbilltransrelationqty":
                        {
                            // A plain modeless report. It has the same four-step sequence and
                            // receives no bill state.
                            WorkM.Sc_ProcExchBilltransRelationQty mObj = new WorkM.Sc_ProcExchBilltransRelationQty();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（转出汇总表）
                    case "sc_stationoutsumreport":
                        {
                            WorkM.Sc_StationOutSumReport mObj = new WorkM.Sc_StationOutSumReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（制令单转序转工序交付转入工序交付单查询表）
                    case "sc_procexchangenoinreport":
                        {
                            WorkM.Sc_ProcExchangeNoInReport mObj = new WorkM.Sc_ProcExchangeNoInReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工序交付单）
                    case "sc_processexchangebill":
                        {
                            // Entry form for process exchange bills, opened modally in AddNew
                            // state. Its list is reached through the separate key
                            // sc_processexchangebilllist.
                            WorkM.Sc_ProcessExchangeBill mObj = new WorkM.Sc_ProcessExchangeBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（工序交付单查询）
                    case "sc_processexchangebilllist":
                        {
                            // The key sc_processexchangebilllist maps to the class
                            // Sc_ProcessExchangeBillQuery. Here the key text and the class name
                            // differ, so a search by class name will not find this label.
                            WorkM.Sc_ProcessExchangeBillQuery mObj = new WorkM.Sc_ProcessExchangeBillQuery();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面工序转移
                    case "sc_processmovebill":
                        {
                            // Process move bills are entered through this modal form. The matching
                            // list is sc_processmovebilllist, opened modelessly just below.
                            WorkM.Sc_ProcessMoveBill mObj = new WorkM.Sc_ProcessMoveBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面 工序转移单查询表
                    case "sc_processmovebilllist":
                        {
                            WorkM.Sc_ProcessMoveBillList mObj = new WorkM.Sc_ProcessMoveBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（变更计划列表查询）
                    case "sc_processplanchangelist":
                        {
                            // No ModCaption is assigned in this case, so gnmc goes unused here and
                            // the form shows whatever caption it sets for itself.
                            WorkM.Sc_ProcessPlanChangeList mObj = new WorkM.Sc_ProcessPlanChangeList();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（变更计划弹出界面）
                    case "sc_processplanchange":
                        {
                            // Unlike the other modal screens, this dialog receives neither
                            // BillStatus nor ModCaption. It opens with the defaults its own
                            // constructor sets, and it is still disposed once ShowDialog returns.
                            WorkM.Sc_ProcessPlanChange mObj = new WorkM.Sc_ProcessPlanChange();
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（库存工序投料）
                    case "kf_procinbill":
                        {
                            // kf_procinbill and kf_procoutbill further down use separate classes
                            // and keys, each with its own modeless list screen. Both dialogs open
                            // in AddNew state.
                            WorkM.Kf_ProcInBill mObj = new WorkM.Kf_ProcInBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（库存工序投料汇总表）
                    case "kf_procinbilllist":
                        {
                            WorkM.Kf_ProcInBillList mObj = new WorkM.Kf_ProcInBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（库存工序投料）
                    case "kf_procoutbill":
                        {
                            WorkM.Kf_ProcOutBill mObj = new WorkM.Kf_ProcOutBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（库存工序投料汇总表）
                    case "kf_procoutbilllist":
                        {
                            // List screen for the out direction. It is paired with kf_procoutbill
                            // above in the same way kf_procinbilllist pairs with kf_procinbill.
                            WorkM.Kf_ProcOutBillList mObj = new WorkM.Kf_ProcOutBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工序直接转移）
                    case "sc_procprodmovebill":
                        {
                            // Direct process move bills use their own class, distinct from
                            // Sc_ProcessMoveBill. The two keys open different dialogs even though
                            // both start in AddNew.
                            WorkM.Sc_ProcProdMoveBill mObj = new WorkM.Sc_ProcProdMoveBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（工序直接转移单查询）
                    case "sc_procprodmovebilllist":
                        {
                            WorkM.Sc_ProcProdMoveBillList mObj = new WorkM.Sc_ProcProdMoveBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（加工托外）
                    case "sc_processsendwork":
                        {
                            // The outsourcing bill opens modally for a new entry. Its tracking
                            // list, sc_processsendworklist, is a separate modeless screen.
                            WorkM.Sc_ProcessSendWork mObj = new WorkM.Sc_ProcessSendWork();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（加工托外跟踪表）
                    case "sc_processsendworklist":
                        {
                            WorkM.Sc_ProcessSendWorkList mObj = new WorkM.Sc_ProcessSendWorkList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工序下达）
                    case "sc_processplan":
                        {
                            // sc_processplan opens the plan entry dialog. sc_processplanlist,
                            // sc_processplanchange and sc_processplanchangelist are separate keys
                            // for related screens, and none of them reuses this instance.
                            WorkM.Sc_ProcessPlan mObj = new WorkM.Sc_ProcessPlan();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;  
                    // 工序计划汇总表
                    case "sc_processplanlist":
                        {
                            WorkM.Sc_ProcessPlanList mObj = new WorkM.Sc_ProcessPlanList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工序确认）
                    case "sc_processreport":
                        {
                            // The process confirmation bill opens modally in AddNew state. Its
                            // list is reached through sc_processreportlist.
                            WorkM.Sc_ProcessReport mObj = new WorkM.Sc_ProcessReport();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（水平分工统计报表）
                    case "mes_prodwiptotalhorizontalreport":
                        {
                            // A modeless statistics report. Because Show does not block, the user
                            // can keep several such reports open as tabs at once.
                            WorkM.MES_ProdWIPTotalHorizontalReport mObj = new WorkM.MES_ProdWIPTotalHorizontalReport();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工序计划汇总表）
                    case "sc_processreportlist":
                        {
                            WorkM.Sc_ProcessReportList mObj = new WorkM.Sc_ProcessReportList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（组合单查询表）
                    case "sc_assemblybilllist":
                        {
                            // This list case and the three after it set no ModCaption, so the
                            // caption passed in gnmc is ignored for them.
                            WorkM.Sc_AssemblyBillList mObj = new WorkM.Sc_AssemblyBillList();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（组合单）
                    case "sc_assemblybill":
                        {
                            // Opened in AddNew state without a caption. The dialog is disposed
                            // right after it closes, like the other modal cases.
                            WorkM.Sc_AssemblyBill mObj = new WorkM.Sc_AssemblyBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（计划返回）
                    case "sc_processbackplan":
                        {
                            // Despite the Plan name, this screen follows the modal bill sequence
                            // with BillStatus set to AddNew.
                            WorkM.Sc_ProcessBackPlan mObj = new WorkM.Sc_ProcessBackPlan();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（计划返回汇总表）
                    case "sc_processbackplanlist":
                        {
                            WorkM.Sc_ProcessBackPlanList mObj = new WorkM.Sc_ProcessBackPlanList();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（合包登记单）
                    case "sc_packunionbill":
                        {
                            // The pack union bill regains the ModCaption assignment, unlike the
                            // assembly and back-plan cases just above.
                            WorkM.Sc_PackUnionBill mObj = new WorkM.Sc_PackUnionBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（合包登记单汇总表）
                    case "sc_packunionbilllist":
                        {
                            WorkM.Sc_PackUnionBillList mObj = new WorkM.Sc_PackUnionBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工站托工收回单）
                    case "mes_stationentrustinbill":
                        {
                            // The entrust-in and entrust-out bills below are separate classes,
                            // each with its own modal entry key and modeless list key.
                            WorkM.MES_StationEntrustInBill mObj = new WorkM.MES_StationEntrustInBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（工站托工收回单汇总表）
                    case "mes_stationentrustinbilllist":
                        {
                            WorkM.MES_StationEntrustInBillList mObj = new WorkM.MES_StationEntrustInBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（工站托工发出单）
                    case "mes_stationentrustoutbill":
                        {
                            WorkM.MES_StationEntrustOutBill mObj = new WorkM.MES_StationEntrustOutBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（工站托工发出单汇总表）
                    case "mes_stationentrustoutbilllist":
                        {
                            WorkM.MES_StationEntrustOutBillList mObj = new WorkM.MES_StationEntrustOutBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（转入单）
                    case "mes_stationinbill":
                        {
                            // The station in and out bills follow the same pairing: a modal AddNew
                            // dialog for entry and a modeless tab for the list.
                            WorkM.MES_StationInBill mObj = new WorkM.MES_StationInBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（转入单汇总表）
                    case "mes_stationinbilllist":
                        {
                            WorkM.MES_StationInBillList mObj = new WorkM.MES_StationInBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（转出单）
                    case "mes_stationoutbill":
                        {
                            WorkM.MES_StationOutBill mObj = new WorkM.MES_StationOutBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ModCaption = gnmc;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（转出单汇总表）
                    case "mes_stationoutbilllist":
                        {
                            WorkM.MES_StationOutBillList mObj = new WorkM.MES_StationOutBillList();
                            mObj.MdiParent = oMain;
                            mObj.ModCaption = gnmc;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 显示界面（生产中检查不合格品报告单）
                    case "qc_nopassprodcheckbill":
                        {
                            // This quality bill dialog is set to AddNew but gets no caption. gnmc
                            // is not passed to it.
                            WorkM.QC_NoPassProdCheckBill mObj = new WorkM.QC_NoPassProdCheckBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    // 显示界面（生产中检查不合格品报告单汇总表）
                    case "qc_nopassprodcheckbilllist":
                        {
                            WorkM.QC_NoPassProdCheckBillList mObj = new WorkM.QC_NoPassProdCheckBillList();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 生检不合格报告单查询表
                    case "qc_nopassprodcheckbillquery":
                        {
                            // qc_nopassprodcheckbillquery and qc_nopassprodcheckbilllist open
                            // different classes. The query screen is not the list screen under
                            // another key.
                            WorkM.QC_NoPassProdCheckBillQuery mObj = new WorkM.QC_NoPassProdCheckBillQuery();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 分道明细产量统计表
                    case "defectivedetailedyieldreport":
                        {
                            // This case and the remaining report cases in this method set no
                            // ModCaption. They otherwise use the standard modeless tab sequence.
                            WorkM.DefectiveDetailedYieldReport mObj = new WorkM.DefectiveDetailedYieldReport();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 转出工序自制A6汇总表
                    case "mes_stationoutprocsumreport":
                        {
                            WorkM.MES_StationOutProcSumReport mObj = new WorkM.MES_StationOutProcSumReport();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    // 产品员工工时统计表
                    case "mes_prodhourssumreport":
                        {
                            WorkM.MES_ProdHoursSumReport mObj = new WorkM.MES_ProdHoursSumReport();
                            mObj.MdiParent = oMain;
                            mObj.Show();
                            mMain.AddTabPage(mObj);
                        }
                        break;
                    #endregion
                    // A key without a matching label ends here without a message. A menu entry
                    // whose key has no case opens nothing when chosen.
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Only ex.Message is displayed, and control returns normally to the caller once
                // the box is dismissed. A modeless form whose Show already succeeded stays open if
                // a later step in its case threw.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 信息平台
        /// </summary>
        public void Zxxymk_XXPT(string gnsy, string gnmc, Form oMain)
        {
            // The entry checks match the production method: the cast and the empty-key test run
            // before the try block, so their exceptions reach the caller.
            MDIMain mMain;
            mMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                // These keys cover the information platform screens. None of the cases below
                // assigns ModCaption, so gnmc is accepted by this method but never used.
                switch (gnsy.ToLower())
                {
                    #region 信息平台
                    //显示界面(工作联络单)
                    case "oa_worklinkbill":
                        {
                            // OA bill screens use the modal AddNew, ShowDialog, Dispose sequence.
                            // Each opens for a new record and holds this method until it is
                            // closed.
                            OAM.OA_WorkLinkBill mObj = new OAM.OA_WorkLinkBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(工作联络单汇总表)
                    case "oa_worklinkbilllist":
                        {
                            // In this method the list screens are held in a variable named
                            // fSearch, but they go through the same modeless sequence of
                            // MdiParent, Show and AddTabPage.
                            OAM.OA_WorkLinkBillList fSearch = new OAM.OA_WorkLinkBillList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //显示界面(会议通知单)
                    case "oa_meetnotifybill":
                        {
                            // The meeting notice bill has its own modal entry form. Its list is
                            // reached with the matching key that ends in "list".
                            OAM.OA_MeetNotifyBill mObj = new OAM.OA_MeetNotifyBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(会议通知单汇总表)
                    case "oa_meetnotifybilllist":
                        {
                            OAM.OA_MeetNotifyBillList fSearch = new OAM.OA_MeetNotifyBillList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //显示界面(通知单)
                    case "oa_informbill":
                        {
                            // The notice bill dialog opens in AddNew state and is disposed after
                            // ShowDialog returns.
                            OAM.OA_InformBill mObj = new OAM.OA_InformBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(通知单汇总表)
                    case "oa_informbilllist":
                        {
                            OAM.OA_InformBillList fSearch = new OAM.OA_InformBillList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //show Knowledge
                    case "oa_knowledge":
                        {
                            // The knowledge entry form opens as a new-record dialog, while
                            // oa_knowledgelist opens the modeless list of entries.
                            OAM.OA_Knowledge mObj = new OAM.OA_Knowledge();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(知识库汇总表)
                    case "oa_knowledgelist":
                        {
                            OAM.OA_KnowledgeList fSearch = new OAM.OA_KnowledgeList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //show Com File
                    case "oa_comfilebill":
                        {
                            // The company file bill uses the same modal sequence. Its list key
                            // adds "list" to this one.
                            OAM.OA_ComFileBill mObj = new OAM.OA_ComFileBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(公司文件汇总表)
                    case "oa_comfilebilllist":
                        {
                            OAM.OA_ComFileBillList fSearch = new OAM.OA_ComFileBillList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //show ErrMsg Back
                    case "oa_errmsgbackbill":
                        {
                            // The error feedback bill is entered modally in AddNew state, and
                            // oa_errmsgbackbilllist shows the collected entries in a tab.
                            OAM.OA_ErrMsgBackBill mObj = new OAM.OA_ErrMsgBackBill();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(错误反馈信息表)
                    case "oa_errmsgbackbilllist":
                        {
                            OAM.OA_ErrMsgBackBillList fSearch = new OAM.OA_ErrMsgBackBillList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //show Manager Email
                    case "oa_manageremail":
                        {
                            // The email management form also receives BillStatus AddNew before its
                            // modal display, like the bill screens.
                            OAM.OA_ManagerEmail mObj = new OAM.OA_ManagerEmail();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(邮箱管理服务表)
                    case "oa_manageremaillist":
                        {
                            OAM.OA_ManagerEmailList fSearch = new OAM.OA_ManagerEmailList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    //show New
                    case "oa_new":
                        {
                            // The oa_new and oa_newlist keys are the last pair. Each call again
                            // creates a fresh form instance.
                            OAM.OA_New mObj = new OAM.OA_New();
                            mObj.BillStatus = ClsPub.Enum_BillStatus.AddNew;
                            mObj.ShowDialog();
                            mObj.Dispose();
                        }
                        break;
                    //显示界面(新信息表)
                    case "oa_newlist":
                        {
                            OAM.OA_NewList fSearch = new OAM.OA_NewList();
                            fSearch.MdiParent = oMain;
                            fSearch.Show();
                            mMain.AddTabPage(fSearch);
                        }
                        break;
                    #endregion
                    // Unrecognised information platform keys stop here silently, just as in the
                    // production method.
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Failures inside this switch are reduced to their message text in a box, and the
                // caller continues as if the call had succeeded.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
