/*
 * Opens a window for a menu key, with one method per group of modules. Each method takes a key
 * gnsy, a second string gnmc that most cases copy into the form's ModCaption, and the main form
 * oMain. It lower-cases the key and matches it against literal case labels. A matched key builds a
 * new form and opens it in one of two ways: as a modeless MDI child of oMain, usually also
 * registered through MDIMain.AddTabPage, or as a modal dialog that is disposed as soon as it
 * closes. The methods share no state, and each call constructs a new form instance, so nothing
 * here reuses a window that is already open for the same key.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    partial class ClsShowMod
    {
        //执行自制项目(执行排程模块)
        public void Zxxymk_ZPCJ(string gnsy, string gnmc, Form oMain)
        {
            // The cast runs before the try block, so if oMain is not an MDIMain, the
            // InvalidCastException reaches the caller instead of the message box. A null oMain
            // casts to null without error and fails only in cases that call AddTabPage, where the
            // NullReferenceException is caught below.
            MDIMain mdiMain = (MDIMain)oMain;
            // An empty key returns without opening anything. A null gnsy throws here, also outside
            // the try, because Length is read before any check.
            if (gnsy.Length == 0)
                return;
            // Everything from lower-casing the key through constructing and showing the chosen
            // form runs inside this try, so an exception from a form constructor, from Show or
            // from ShowDialog is reported by the catch below.
            try
            {
                // Lower-casing makes the match case-insensitive, so every case label must be
                // written in lower case or it can never match. A key with no matching label falls
                // through the switch, and the method returns with no window opened.
                switch (gnsy.ToLower())
                {
                    //基础资料->排程->工作日历表(公共资料)
                    case "gy_worktimes":
                        // The work calendar form is opened as an MDI child and given a tab page,
                        // but unlike the other cases it gets no ModCaption, so gnmc is not used
                        // for this key.
                        APSM.Gy_WorkTimes fGy_WorkTimes = new APSM.Gy_WorkTimes();
                        fGy_WorkTimes.MdiParent = oMain;
                        fGy_WorkTimes.Show();
                        mdiMain.AddTabPage(fGy_WorkTimes);
                        break;

                    //销售管理->销售订单多级BOM查询
                    case "xs_seorderbillmullevbomquery":
                        // This form and the forms for keys sc_mpsresultbill and
                        // xs_sendgoodsplanlist are made MDI children and shown, but they are not
                        // passed to AddTabPage. They appear inside the main window without the tab
                        // registration that the other modeless forms in this method get.
                        WorkM.Xs_SeOrderBillMulLevBOMQuery fXs_SeOrderBillMulLevBOMQuery = new WorkM.Xs_SeOrderBillMulLevBOMQuery();
                        fXs_SeOrderBillMulLevBOMQuery.MdiParent = oMain;
                        // The value passed in as gnmc becomes the form's ModCaption, so the same
                        // form class can show different text depending on which menu entry called
                        // it.
                        fXs_SeOrderBillMulLevBOMQuery.ModCaption = gnmc;
                        fXs_SeOrderBillMulLevBOMQuery.Show();
                        break;

                    //生产管理->生产计划结果查询
                    case "sc_mpsresultbill":
                        WorkM.Sc_MpsResultBill fSc_MpsResultBill = new WorkM.Sc_MpsResultBill();
                        fSc_MpsResultBill.MdiParent = oMain;
                        fSc_MpsResultBill.ModCaption = gnmc;
                        fSc_MpsResultBill.Show();
                        break;

                    //销售管理->销售送货需求
                    case "xs_sendgoodsplan":
                        // Entry forms like this one are set to Enum_BillStatus.Add before they are
                        // shown, and they get no MdiParent, because WinForms cannot show an MDI
                        // child as a modal dialog.
                        WorkM.Xs_SendGoodsPlan fXs_SendGoodsPlan = new WorkM.Xs_SendGoodsPlan();
                        fXs_SendGoodsPlan.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fXs_SendGoodsPlan.ModCaption = gnmc;
                        // ShowDialog blocks this method until the user closes the form, so the
                        // Dispose on the next line runs only after the dialog is finished.
                        fXs_SendGoodsPlan.ShowDialog();
                        // When a form shown with ShowDialog is closed, it is hidden but not
                        // disposed, so this call releases its window handle and controls. Modeless
                        // children opened with Show are disposed by WinForms when they close.
                        fXs_SendGoodsPlan.Dispose();
                        break;

                    //销售管理->销售送货需求修改
                    case "xs_sendgoodsplanlist":
                        WorkM.Xs_SendGoodsPlanList fXs_SendGoodsPlanList = new WorkM.Xs_SendGoodsPlanList();
                        fXs_SendGoodsPlanList.MdiParent = oMain;
                        fXs_SendGoodsPlanList.ModCaption = gnmc;
                        fXs_SendGoodsPlanList.Show();
                        break;

                    //计划管理->工艺计划单
                    case "sc_processplan":
                        // Like the send-goods plan entry, this dialog opens in the Add status and
                        // blocks the menu call until it is closed. Its list key,
                        // sc_processplanlist, opens a modeless form with a tab page instead.
                        WorkM.Sc_ProcessPlan fSc_ProcessPlan = new WorkM.Sc_ProcessPlan();
                        fSc_ProcessPlan.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_ProcessPlan.ModCaption = gnmc;
                        fSc_ProcessPlan.ShowDialog();
                        fSc_ProcessPlan.Dispose();
                        break;
                        
                    //计划管理->工艺计划管理
                    case "sc_processplanlist":
                        WorkM.Sc_ProcessPlanList fSc_ProcessPlanList = new WorkM.Sc_ProcessPlanList();
                        fSc_ProcessPlanList.MdiParent = oMain;
                        fSc_ProcessPlanList.ModCaption = gnmc;
                        fSc_ProcessPlanList.Show();
                        mdiMain.AddTabPage(fSc_ProcessPlanList);
                        break;
                        
                    //生产排序->排序结果修改入库
                    case "sc_icmosortchangebilllist":
                        APSM.Sc_ICMOSortChangeBillList fSc_ICMOSortChangeBillList = new APSM.Sc_ICMOSortChangeBillList();
                        fSc_ICMOSortChangeBillList.MdiParent = oMain;
                        fSc_ICMOSortChangeBillList.ModCaption = gnmc;
                        fSc_ICMOSortChangeBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortChangeBillList);
                        break;

                    //生产排序->排序结果关闭
                    case "sc_icmosortclosebill":
                        // This modal form sets no BillStatus, unlike the other modal cases in this
                        // method, so it opens in whatever status the form itself defaults to.
                        APSM.Sc_ICMOSortCloseBill fSc_ICMOSortCloseBill = new APSM.Sc_ICMOSortCloseBill();
                        fSc_ICMOSortCloseBill.ModCaption = gnmc;
                        fSc_ICMOSortCloseBill.ShowDialog();
                        fSc_ICMOSortCloseBill.Dispose();
                        break;

                    //生产排序->超时报警
                    case "sc_icmosortbilllist_pay":
                        // The key has a _pay suffix and builds its own Sc_ICMOSortBillList_Pay
                        // class, which is separate from the Sc_ICMOSortBillList opened by
                        // sc_icmosortbilllist.
                        APSM.Sc_ICMOSortBillList_Pay fSc_ICMOSortBillList_Pay = new APSM.Sc_ICMOSortBillList_Pay();
                        fSc_ICMOSortBillList_Pay.MdiParent = oMain;
                        fSc_ICMOSortBillList_Pay.ModCaption = gnmc;
                        fSc_ICMOSortBillList_Pay.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortBillList_Pay);
                        break;

                    //工艺路线->工艺路线查询
                    case "gy_routingbilllist":
                        PlanM.Gy_RoutingBillList fGy_RoutingBillList = new PlanM.Gy_RoutingBillList();
                        fGy_RoutingBillList.MdiParent = oMain;
                        fGy_RoutingBillList.ModCaption = gnmc;
                        fGy_RoutingBillList.Show();
                        mdiMain.AddTabPage(fGy_RoutingBillList);
                        break;
                    //工艺路线->工艺路线单
                    case "gy_routingbill":
                        PlanM.Gy_RoutingBill fGy_RoutingBill = new PlanM.Gy_RoutingBill();
                        fGy_RoutingBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fGy_RoutingBill.ModCaption = gnmc;
                        fGy_RoutingBill.ShowDialog();
                        fGy_RoutingBill.Dispose();
                        break;

                    //生产管理->生产订单排序单
                    case "sc_icmoautosortbill":
                        // This sort bill and the monthly one below combine both patterns. They are
                        // set to the Add status like the modal entry forms, but they open modeless
                        // as MDI children with a tab page, so the main window stays usable while
                        // the new bill is open.
                        APSM.Sc_ICMOAutoSortBill fSc_ICMOAutoSortBill = new APSM.Sc_ICMOAutoSortBill();
                        fSc_ICMOAutoSortBill.MdiParent = oMain;
                        fSc_ICMOAutoSortBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_ICMOAutoSortBill.ModCaption = gnmc;
                        fSc_ICMOAutoSortBill.Show();
                        mdiMain.AddTabPage(fSc_ICMOAutoSortBill);
                        break;

                    //生产管理->月排生产排程单
                    case "sc_icmomonthautosortbill":
                        APSM.Sc_ICMOMonthAutoSortBill fSc_ICMOMonthAutoSortBill = new APSM.Sc_ICMOMonthAutoSortBill();
                        fSc_ICMOMonthAutoSortBill.MdiParent = oMain;
                        fSc_ICMOMonthAutoSortBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_ICMOMonthAutoSortBill.ModCaption = gnmc;
                        fSc_ICMOMonthAutoSortBill.Show();
                        mdiMain.AddTabPage(fSc_ICMOMonthAutoSortBill);
                        break;

                    //生产管理->生产订单排序单列表
                    case "sc_icmosortbilllist":
                        APSM.Sc_ICMOSortBillList fSc_ICMOSortBillList = new APSM.Sc_ICMOSortBillList();
                        fSc_ICMOSortBillList.MdiParent = oMain;
                        fSc_ICMOSortBillList.ModCaption = gnmc;
                        fSc_ICMOSortBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortBillList);
                        break;

                    //生产管理->生产订单排序单列表
                    case "sc_icmoautosortbilllist2":
                        // The 2 suffix separates this key from sc_icmoautosortbilllist. That key
                        // opens Sc_ICMOSortBillList, while this one opens Sc_ICMOAutoSortBillList,
                        // so the two similar keys lead to different form classes.
                        APSM.Sc_ICMOAutoSortBillList fSc_ICMOAutoSortBillList = new APSM.Sc_ICMOAutoSortBillList();
                        fSc_ICMOAutoSortBillList.MdiParent = oMain;
                        fSc_ICMOAutoSortBillList.ModCaption = gnmc;
                        fSc_ICMOAutoSortBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOAutoSortBillList);
                        break;

                    //生产管理->生产订单排序单历史记录
                    case "sc_icmosortbillhistorylist":
                        APSM.Sc_ICMOSortBillHistoryList fSc_ICMOSortBillHistoryList = new APSM.Sc_ICMOSortBillHistoryList();
                        fSc_ICMOSortBillHistoryList.MdiParent = oMain;
                        fSc_ICMOSortBillHistoryList.ModCaption = gnmc;
                        fSc_ICMOSortBillHistoryList.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortBillHistoryList);
                        break;

                    //生产管理->生产订单排序单历史记录(产线计划显示组件)
                    case "sc_icmosortbillhislist":
                        APSM.Sc_ICMOSortBillHisList fSc_ICMOSortBillHisList = new APSM.Sc_ICMOSortBillHisList();
                        fSc_ICMOSortBillHisList.MdiParent = oMain;
                        fSc_ICMOSortBillHisList.ModCaption = gnmc;
                        fSc_ICMOSortBillHisList.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortBillHisList);
                        break;

                    //生产管理->生产订单物料准备情况分析
                    case "sc_planmaterreadyanalyse":
                        APSM.Sc_PlanMaterReadyAnalyse fSc_PlanMaterReadyAnalyse = new APSM.Sc_PlanMaterReadyAnalyse();
                        fSc_PlanMaterReadyAnalyse.MdiParent = oMain;
                        fSc_PlanMaterReadyAnalyse.ModCaption = gnmc;
                        fSc_PlanMaterReadyAnalyse.Show();
                        mdiMain.AddTabPage(fSc_PlanMaterReadyAnalyse);
                        break;

                    //生产排序->生产订单资源调整
                    case "k3_icmosetworkcenterlist":
                        APSM.K3_ICMOSetWorkCenterList fK3_ICMOSetWorkCenterList = new APSM.K3_ICMOSetWorkCenterList();
                        fK3_ICMOSetWorkCenterList.MdiParent = oMain;
                        fK3_ICMOSetWorkCenterList.ModCaption = gnmc;
                        fK3_ICMOSetWorkCenterList.Show();
                        mdiMain.AddTabPage(fK3_ICMOSetWorkCenterList);
                        break;

                    //生产作业->生产报工录入
                    case "sc_icmoreportbill":
                        // The report, pause and work-stop keys each pair a modal entry dialog in
                        // the Add status with a list key, formed by appending list to the same
                        // name, that opens the modeless form with a tab page.
                        WorkM.Sc_ICMOReportBill fSc_ICMOReportBill = new WorkM.Sc_ICMOReportBill();
                        fSc_ICMOReportBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_ICMOReportBill.ModCaption = gnmc;
                        fSc_ICMOReportBill.ShowDialog();
                        fSc_ICMOReportBill.Dispose();
                        break;

                    //生产作业->生产报工管理
                    case "sc_icmoreportbilllist":
                        WorkM.Sc_ICMOReportBillList fSc_ICMOReportBillList = new WorkM.Sc_ICMOReportBillList();
                        fSc_ICMOReportBillList.MdiParent = oMain;
                        fSc_ICMOReportBillList.ModCaption = gnmc;
                        fSc_ICMOReportBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOReportBillList);
                        break;

                    //生产作业->生产暂停录入
                    case "sc_icmopausebill":
                        WorkM.Sc_ICMOPauseBill fSc_ICMOPauseBill = new WorkM.Sc_ICMOPauseBill();
                        fSc_ICMOPauseBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_ICMOPauseBill.ModCaption = gnmc;
                        fSc_ICMOPauseBill.ShowDialog();
                        fSc_ICMOPauseBill.Dispose();
                        break;

                    //生产作业->生产暂停管理
                    case "sc_icmopausebilllist":
                        WorkM.Sc_ICMOPauseBillList fSc_ICMOPauseBillList = new WorkM.Sc_ICMOPauseBillList();
                        fSc_ICMOPauseBillList.MdiParent = oMain;
                        fSc_ICMOPauseBillList.ModCaption = gnmc;
                        fSc_ICMOPauseBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOPauseBillList);
                        break;

                    //生产管理->生产机能排序
                    case "sc_icmoautosortbilllist":
                        // This key builds the same Sc_ICMOSortBillList class as the
                        // sc_icmosortbilllist case, each time as a new instance, so the two menu
                        // keys give the same kind of window and differ only in the value passed as
                        // gnmc.
                        APSM.Sc_ICMOSortBillList fSc_ICMOSortAutoPlanBillList = new APSM.Sc_ICMOSortBillList();
                        fSc_ICMOSortAutoPlanBillList.MdiParent = oMain;
                        fSc_ICMOSortAutoPlanBillList.ModCaption = gnmc;
                        fSc_ICMOSortAutoPlanBillList.Show();
                        mdiMain.AddTabPage(fSc_ICMOSortAutoPlanBillList);
                        break;

                    //生产管理->日排工单汇总(按料号个数)
                    case "sc_workbillsortsumbymaterial":
                        APSM.Sc_WorkBillSortSumByMaterial fSc_WorkBillSortSumByMaterial = new APSM.Sc_WorkBillSortSumByMaterial();
                        fSc_WorkBillSortSumByMaterial.MdiParent = oMain;
                        fSc_WorkBillSortSumByMaterial.ModCaption = gnmc;
                        fSc_WorkBillSortSumByMaterial.Show();
                        mdiMain.AddTabPage(fSc_WorkBillSortSumByMaterial);
                        break;

                    //生产管理->日排工单汇总（按料源数量）
                    case "sc_workbillsortsumbysource":
                        APSM.Sc_WorkBillSortSumBySource fSc_WorkBillSortSumBySource = new APSM.Sc_WorkBillSortSumBySource();
                        fSc_WorkBillSortSumBySource.MdiParent = oMain;
                        fSc_WorkBillSortSumBySource.ModCaption = gnmc;
                        fSc_WorkBillSortSumBySource.Show();
                        mdiMain.AddTabPage(fSc_WorkBillSortSumBySource);
                        break;
                    //生产管理->停工待料
                    case "sc_workstopbill":
                        WorkM.Sc_WorkStopBill fSc_WorkStopBill = new WorkM.Sc_WorkStopBill();
                        fSc_WorkStopBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;
                        fSc_WorkStopBill.ModCaption = gnmc;
                        fSc_WorkStopBill.ShowDialog();
                        fSc_WorkStopBill.Dispose();
                        break;
                    //生产管理->停工待料管理
                    case "sc_workstopbilllist":
                        WorkM.Sc_WorkStopBillList fSc_WorkStopBillList = new WorkM.Sc_WorkStopBillList();
                        fSc_WorkStopBillList.MdiParent = oMain;
                        fSc_WorkStopBillList.ModCaption = gnmc;
                        fSc_WorkStopBillList.Show();
                        mdiMain.AddTabPage(fSc_WorkStopBillList);
                        break;
                }

            }
            catch (Exception ex)
            {
                
                // Only the exception message is displayed, without its type or stack trace, and
                // the method then returns normally, so the caller cannot tell that the requested
                // window did not open.
                MessageBox.Show(ex.Message);
            }
        }

        //执行自制项目(设备管理模块)
        public void Zxxymk_SBGL(string gnsy, string gnmc, Form oMain)
        {
            // This method follows the same rules as the scheduling method: the cast and the
            // empty-key check run before the try, and only the list cases use mdiMain.
            MDIMain mdiMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
                return;

            try
            {
                // Every equipment key comes in a pair. The bare bill key opens a modal dialog, and
                // the same key with list appended opens a modeless MDI child that is registered
                // with AddTabPage.
                switch (gnsy.ToLower())
                {
                    //设备管理->设备安装保养
                    case "sb_equipconkbookbill":
                        // No equipment form in this method is given a ModCaption or a BillStatus,
                        // so gnmc is never used here and each dialog opens in the form's own
                        // default status.
                        EAM.Sb_EquipConkBookBill fSb_EquipConkBookBill = new EAM.Sb_EquipConkBookBill();
                        fSb_EquipConkBookBill.ShowDialog();
                        fSb_EquipConkBookBill.Dispose();
                        break;

                    //设备管理->设备安装保养(列表)
                    case "sb_equipconkbookbilllist":
                        // Only the list cases here call AddTabPage, so a null oMain fails only on
                        // list keys, and that failure is caught and shown as a message below.
                        EAM.Sb_EquipConkBookBillList fSb_EquipConkBookBillList = new EAM.Sb_EquipConkBookBillList();
                        fSb_EquipConkBookBillList.MdiParent = oMain;
                        fSb_EquipConkBookBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipConkBookBillList);
                        break;

                    //设备管理->设备维修工单
                    case "sb_equiprepairworkbill":
                        // Each modal equipment dialog gets no properties before ShowDialog, so
                        // whatever it shows comes from the form itself. It blocks the menu call
                        // until it is closed and is then disposed.
                        EAM.Sb_EquipRepairWorkBill fSb_EquipRepairWorkBill = new EAM.Sb_EquipRepairWorkBill();
                        fSb_EquipRepairWorkBill.ShowDialog();
                        fSb_EquipRepairWorkBill.Dispose();
                        break;

                    //设备管理->设备维修工单(列表)
                    case "sb_equiprepairworkbilllist":
                        EAM.Sb_EquipRepairWorkBillList fSb_EquipRepairWorkBillList = new EAM.Sb_EquipRepairWorkBillList();
                        fSb_EquipRepairWorkBillList.MdiParent = oMain;
                        fSb_EquipRepairWorkBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipRepairWorkBillList);
                        break;

                    //设备管理->设备维修申请
                    case "sb_equiprepairrequestbill":
                        EAM.Sb_EquipRepairRequestBill fSb_EquipRepairRequestBill = new EAM.Sb_EquipRepairRequestBill();
                        fSb_EquipRepairRequestBill.ShowDialog();
                        fSb_EquipRepairRequestBill.Dispose();
                        break;

                    //设备管理->设备维修申请(列表)
                    case "sb_equiprepairrequestbilllist":
                        EAM.Sb_EquipRepairRequestBillList fSb_EquipRepairRequestBillList = new EAM.Sb_EquipRepairRequestBillList();
                        fSb_EquipRepairRequestBillList.MdiParent = oMain;
                        fSb_EquipRepairRequestBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipRepairRequestBillList);
                        break;

                    //设备管理->设备点检记录
                    case "sb_equipdotcheckbill":
                        EAM.Sb_EquipDotCheckBill fSb_EquipDotCheckBill = new EAM.Sb_EquipDotCheckBill();
                        fSb_EquipDotCheckBill.ShowDialog();
                        fSb_EquipDotCheckBill.Dispose();
                        break;

                    //设备管理->设备点检记录(列表)
                    case "sb_equipdotcheckbilllist":
                        EAM.Sb_EquipDotCheckBillList fSb_EquipDotCheckBillList = new EAM.Sb_EquipDotCheckBillList();
                        fSb_EquipDotCheckBillList.MdiParent = oMain;
                        fSb_EquipDotCheckBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipDotCheckBillList);
                        break;

                    //设备管理->设备点检计划
                    case "sb_equipdotcheckplanbill":
                        EAM.Sb_EquipDotCheckPlanBill fSb_EquipDotCheckPlanBill = new EAM.Sb_EquipDotCheckPlanBill();
                        fSb_EquipDotCheckPlanBill.ShowDialog();
                        fSb_EquipDotCheckPlanBill.Dispose();
                        break;

                    //设备管理->设备点检计划(列表)
                    case "sb_equipdotcheckplanbilllist":
                        EAM.Sb_EquipDotCheckPlanBillList fSb_EquipDotCheckPlanBillList = new EAM.Sb_EquipDotCheckPlanBillList();
                        fSb_EquipDotCheckPlanBillList.MdiParent = oMain;
                        fSb_EquipDotCheckPlanBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipDotCheckPlanBillList);
                        break;

                    //设备管理->设备润滑记录
                    case "sb_equiplubricatebill":
                        EAM.Sb_EquipLubricateBill fSb_EquipLubricateBill = new EAM.Sb_EquipLubricateBill();
                        fSb_EquipLubricateBill.ShowDialog();
                        fSb_EquipLubricateBill.Dispose();
                        break;

                    //设备管理->设备润滑记录(列表)
                    case "sb_equiplubricatebilllist":
                        EAM.Sb_EquipLubricateBillList fSb_EquipLubricateBillList = new EAM.Sb_EquipLubricateBillList();
                        fSb_EquipLubricateBillList.MdiParent = oMain;
                        fSb_EquipLubricateBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipLubricateBillList);
                        break;

                    //设备管理->设备润滑计划
                    case "sb_equiplubricateplanbill":
                        EAM.Sb_EquipLubricatePlanBill fSb_EquipLubricatePlanBill = new EAM.Sb_EquipLubricatePlanBill();
                        fSb_EquipLubricatePlanBill.ShowDialog();
                        fSb_EquipLubricatePlanBill.Dispose();
                        break;

                    //设备管理->设备润滑计划(列表)
                    case "sb_equiplubricateplanbilllist":
                        EAM.Sb_EquipLubricatePlanBillList fSb_EquipLubricatePlanBillList = new EAM.Sb_EquipLubricatePlanBillList();
                        fSb_EquipLubricatePlanBillList.MdiParent = oMain;
                        fSb_EquipLubricatePlanBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipLubricatePlanBillList);
                        break;

                    //设备管理->设备保养记录
                    case "sb_equipmaintainbill":
                        EAM.Sb_EquipMaintainBill fSb_EquipMaintainBill = new EAM.Sb_EquipMaintainBill();
                        fSb_EquipMaintainBill.ShowDialog();
                        fSb_EquipMaintainBill.Dispose();
                        break;

                    //设备管理->设备保养记录(列表)
                    case "sb_equipmaintainbilllist":
                        EAM.Sb_EquipMaintainBillList fSb_EquipMaintainBillList = new EAM.Sb_EquipMaintainBillList();
                        fSb_EquipMaintainBillList.MdiParent = oMain;
                        fSb_EquipMaintainBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipMaintainBillList);
                        break;

                    //设备管理->设备保养计划
                    case "sb_equipmaintainplanbill":
                        EAM.Sb_EquipMaintainPlanBill fSb_EquipMaintainPlanBill = new EAM.Sb_EquipMaintainPlanBill();
                        fSb_EquipMaintainPlanBill.ShowDialog();
                        fSb_EquipMaintainPlanBill.Dispose();
                        break;

                    //设备管理->设备保养计划(列表)
                    case "sb_equipmaintainplanbilllist":
                        EAM.Sb_EquipMaintainPlanBillList fSb_EquipMaintainPlanBillList = new EAM.Sb_EquipMaintainPlanBillList();
                        fSb_EquipMaintainPlanBillList.MdiParent = oMain;
                        fSb_EquipMaintainPlanBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipMaintainPlanBillList);
                        break;

                    //设备管理->设备维修检验
                    case "sb_equiprepaircheckbill":
                        EAM.Sb_EquipRepairCheckBill fSb_EquipRepairCheckBill = new EAM.Sb_EquipRepairCheckBill();
                        fSb_EquipRepairCheckBill.ShowDialog();
                        fSb_EquipRepairCheckBill.Dispose();
                        break;

                    //设备管理->设备维修检验(列表)
                    case "sb_equiprepaircheckbilllist":
                        EAM.Sb_EquipRepairCheckBillList fSb_EquipRepairCheckBillList = new EAM.Sb_EquipRepairCheckBillList();
                        fSb_EquipRepairCheckBillList.MdiParent = oMain;
                        fSb_EquipRepairCheckBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipRepairCheckBillList);
                        break;

                    //设备管理->设备维修派工
                    case "sb_equiprepairsendworkbill":
                        EAM.Sb_EquipRepairSendWorkBill fSb_EquipRepairSendWorkBill = new EAM.Sb_EquipRepairSendWorkBill();
                        fSb_EquipRepairSendWorkBill.ShowDialog();
                        fSb_EquipRepairSendWorkBill.Dispose();
                        break;

                    //设备管理->设备维修派工(列表)
                    case "sb_equiprepairsendworkbilllist":
                        EAM.Sb_EquipRepairSendWorkBillList fSb_EquipRepairSendWorkBillList = new EAM.Sb_EquipRepairSendWorkBillList();
                        fSb_EquipRepairSendWorkBillList.MdiParent = oMain;
                        fSb_EquipRepairSendWorkBillList.Show();
                        mdiMain.AddTabPage(fSb_EquipRepairSendWorkBillList);
                        break;
                }

            }
            catch (Exception ex)
            {

                // Any exception from constructing or showing one of the equipment forms surfaces
                // only as this message text, and the method returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        //执行自制项目(预算管理模块)
        public void Zxxymk_YSGL(string gnsy, string gnmc, Form oMain)
        {
            // This method and the two after it have the same shape, so the cast and the Length
            // check still run and can still throw to the caller, even though nothing is dispatched
            // afterwards.
            MDIMain mdiMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
                return;
            try
            {
                // The switch has no cases, so every non-empty key returns without opening a
                // window, and neither gnmc nor mdiMain is used.
                switch (gnsy.ToLower())
                {

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        //执行自制项目(研发管理模块)
        public void Zxxymk_YFGL(string gnsy, string gnmc, Form oMain)
        {
            MDIMain mdiMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
                return;
            try
            {
                // The switch is empty here as well, so any non-empty gnsy, in any letter case,
                // leads to no action. ToLower on a string whose Length has already been read gives
                // the catch nothing to handle.
                switch (gnsy.ToLower())
                {

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        //执行自制项目(成本系统模块)
        public void Zxxymk_CBXT(string gnsy, string gnmc, Form oMain)
        {
            MDIMain mdiMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
                return;
            try
            {
                // With no case labels, the only observable effects of this method are the
                // exceptions that the cast or the Length read can throw before the try.
                switch (gnsy.ToLower())
                {

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
    }
}
