/*
 * Maps a menu key to one of the production-related forms and opens it in one of two ways. Entry
 * screens and stand-alone board or report screens are opened as modal dialogs inside using blocks,
 * so the caller waits until the user closes them and the form is disposed right after. List and
 * query screens are opened as non-modal children of the main window, shown, and then passed to the
 * main window's AddTabPage, so they stay open after this method returns. Several WorkM screens
 * also receive the menu caption as ModCaption, and many entry forms are opened with BillStatus set
 * to 增加. A key with no matching case falls through the switch, and nothing is opened.
 */
using Pub_Class;
using System;
using System.Windows.Forms;
using EAM;
using Kanban;
using BLL;
using WorkM;

namespace MELROZA
{
    partial class ClsShowMod
    {
        /// <summary>
        /// Handles one menu selection. gnsy picks the screen, gnmc is passed on as ModCaption only
        /// to the WorkM forms that take it, and oMain must be the MDIMain that hosts the child
        /// tabs. The method returns nothing, so the caller cannot tell whether the key matched a
        /// screen or whether opening it failed.
        /// </summary>
        public void Zxxymk_SCXT(string gnsy, string gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast runs before the try block, so a Form that is not an MDIMain throws
            // InvalidCastException straight to the caller instead of ending in the message box
            // below. The cast is also done for the modal cases, which never use mdiMain.
            MDIMain mdiMain = (MDIMain)oMain;
            // An empty key counts as no selection and returns at once. The check reads Length, so
            // gnsy must not be null; a null key throws NullReferenceException here, also outside
            // the try.
            if (gnsy.Length == 0)
            {
                return;
            }
            // Everything from here on is guarded: form constructors, the Load code run by Show or
            // ShowDialog, and AddTabPage. A failure in any of them only shows its message, and the
            // main window keeps running.
            try
            {
                // The key is lowered before it is compared, so matching ignores case: a key stored
                // as "Sc_ICMOBill" opens the same form as "sc_icmobill". For the same reason every
                // case label is in lower case; a label with a capital letter could never match.
                // Keys follow a pattern: the bare name opens an entry dialog, a "list" suffix
                // opens a list tab and a "query" suffix opens a query tab, as with
                // "sc_checktoolsinbill", "sc_checktoolsinbilllist" and "sc_checktoolsinbillquery".
                switch (gnsy.ToLower())
                {
                    // This is the modal pattern. ShowDialog blocks this method until the user
                    // closes the dialog, and the using block disposes the form right after,
                    // whether or not ShowDialog threw. Nothing is read back from the dialog, so
                    // its DialogResult is ignored.
                    case "frm_messetini":
                        using (Form frmDialog = new Kanban.Frm_MESSetIni())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // The KB_ report screens below, like the settings dialog above, are opened
                    // modally with no properties set. Each one starts in whatever state its own
                    // constructor gives it.
                    case "kb_workshopprodprocessratereport":
                        using (Form frmDialog = new Kanban.KB_WorkShopProdprocessRateReport())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "kb_workshopprodplanreport":
                        using (Form frmDialog = new Kanban.KB_WorkShopProdPlanReport())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "kb_poorderfinishdatereport":
                        using (Form frmDialog = new Kanban.KB_POOrderFinishDateReport())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "kb_seordersendgoodsreport":
                        using (Form frmDialog = new Kanban.KB_SEOrderSendGoodsReport())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "kb_workplananddonereport":
                        using (Form frmDialog = new Kanban.KB_WorkPlanAndDoneReport())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // This form is named with its BLL namespace, unlike the Kanban forms around
                    // it, but it is opened the same modal way, with no properties set.
                    case "kb_kanbanplayset":
                        using (Form frmDialog = new BLL.KB_KanbanPlaySet())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // The check bill is opened with BillStatus set to 增加 before ShowDialog. Every
                    // entry dialog below that takes a BillStatus gets the same value.
                    case "qc_nopassprodcheckbill":
                        QC_NoPassProdCheckBill qC_NoPassProdCheckBill = new QC_NoPassProdCheckBill();
                        qC_NoPassProdCheckBill.BillStatus = ClsPub.Enum_BillStatus.增加;
                        qC_NoPassProdCheckBill.ShowDialog();
                        // There is no using block here; the form is disposed by hand once
                        // ShowDialog returns. On the normal path this releases it at the same
                        // point the using blocks do.
                        qC_NoPassProdCheckBill.Dispose();
                        break;
                    // This is the non-modal pattern. The form is made a child of oMain before
                    // Show, so it appears inside the main window, and is then registered through
                    // AddTabPage. Show returns at once, so this method ends while the list stays
                    // open. The form is not disposed here; from then on it is owned by the main
                    // window.
                    case "qc_nopassprodcheckbilllist":
                        QC_NoPassProdCheckBillList qC_NoPassProdCheckBillList = new QC_NoPassProdCheckBillList();
                        qC_NoPassProdCheckBillList.MdiParent = oMain;
                        qC_NoPassProdCheckBillList.Show();
                        // Each selection builds a new instance, and this method does not look for
                        // a list that is already open. Picking the same menu entry twice therefore
                        // passes two separate forms to AddTabPage.
                        mdiMain.AddTabPage(qC_NoPassProdCheckBillList);
                        break;
                    case "qc_nopassprodcheckbillquery":
                        QC_NoPassProdCheckBillQuery qC_NoPassProdCheckBillQuery = new QC_NoPassProdCheckBillQuery();
                        qC_NoPassProdCheckBillQuery.MdiParent = oMain;
                        qC_NoPassProdCheckBillQuery.Show();
                        mdiMain.AddTabPage(qC_NoPassProdCheckBillQuery);
                        break;
                    // The object initializer sets BillStatus before the using block starts. The
                    // form therefore already has its status when ShowDialog runs its Load code.
                    case "sc_checktoolscheckstockbill":
                        using (Form frmDialog = new Sc_CheckToolsCheckStockBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // From here down to the dot-check query screens, the CheckTools forms repeat
                    // one scheme per document type: a modal entry dialog with BillStatus 增加, a
                    // list tab and a query tab, each under its own key.
                    case "sc_checktoolscheckstockbilllist":
                        Sc_CheckToolsCheckStockBillList sc_CheckToolsCheckStockBillList = new Sc_CheckToolsCheckStockBillList();
                        sc_CheckToolsCheckStockBillList.MdiParent = oMain;
                        sc_CheckToolsCheckStockBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsCheckStockBillList);
                        break;
                    // A query tab is opened exactly like a list tab; only the form type differs.
                    // For example, the key "Sc_CheckToolsCheckStockBillQuery" lowers to the label
                    // below and creates one new Sc_CheckToolsCheckStockBillQuery, attached to
                    // oMain and passed to AddTabPage.
                    case "sc_checktoolscheckstockbillquery":
                        Sc_CheckToolsCheckStockBillQuery sc_CheckToolsCheckStockBillQuery = new Sc_CheckToolsCheckStockBillQuery();
                        sc_CheckToolsCheckStockBillQuery.MdiParent = oMain;
                        sc_CheckToolsCheckStockBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsCheckStockBillQuery);
                        break;
                    case "sc_checktoolsinbill":
                        using (Form frmDialog = new Sc_CheckToolsInBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsinbilllist":
                        Sc_CheckToolsInBillList sc_CheckToolsInBillList = new Sc_CheckToolsInBillList();
                        sc_CheckToolsInBillList.MdiParent = oMain;
                        sc_CheckToolsInBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsInBillList);
                        break;
                    case "sc_checktoolsinbillquery":
                        Sc_CheckToolsInBillQuery sc_CheckToolsInBillQuery = new Sc_CheckToolsInBillQuery();
                        sc_CheckToolsInBillQuery.MdiParent = oMain;
                        sc_CheckToolsInBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsInBillQuery);
                        break;
                    case "sc_checktoolsmovebill":
                        using (Form frmDialog = new Sc_CheckToolsMoveBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsmovebilllist":
                        Sc_CheckToolsMoveBillList sc_CheckToolsMoveBillList = new Sc_CheckToolsMoveBillList();
                        sc_CheckToolsMoveBillList.MdiParent = oMain;
                        sc_CheckToolsMoveBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMoveBillList);
                        break;
                    case "sc_checktoolsmovebillquery":
                        Sc_CheckToolsMoveBillQuery sc_CheckToolsMoveBillQuery = new Sc_CheckToolsMoveBillQuery();
                        sc_CheckToolsMoveBillQuery.MdiParent = oMain;
                        sc_CheckToolsMoveBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMoveBillQuery);
                        break;
                    // Gy_CheckToolsFileMain has an entry dialog and a list tab but no query key. A
                    // "gy_checktoolsfilemainquery" selection would match nothing and open nothing.
                    case "gy_checktoolsfilemain":
                        using (Form frmDialog = new Gy_CheckToolsFileMain
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "gy_checktoolsfilemainlist":
                        Gy_CheckToolsFileMainList gy_CheckToolsFileMainList = new Gy_CheckToolsFileMainList();
                        gy_CheckToolsFileMainList.MdiParent = oMain;
                        gy_CheckToolsFileMainList.Show();
                        mdiMain.AddTabPage(gy_CheckToolsFileMainList);
                        break;
                    // The maintain-rule, maintain-plan and maintain-bill keys are three separate
                    // trios. Each entry dialog is created fresh with BillStatus 增加 and disposed
                    // when closed, so no form state carries over from one opening to the next.
                    case "sc_checktoolsmaintainrulebill":
                        using (Form frmDialog = new Sc_CheckToolsMaintainRuleBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsmaintainrulebilllist":
                        Sc_CheckToolsMaintainRuleBillList sc_CheckToolsMaintainRuleBillList = new Sc_CheckToolsMaintainRuleBillList();
                        sc_CheckToolsMaintainRuleBillList.MdiParent = oMain;
                        sc_CheckToolsMaintainRuleBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainRuleBillList);
                        break;
                    case "sc_checktoolsmaintainrulebillquery":
                        Sc_CheckToolsMaintainRuleBillQuery sc_CheckToolsMaintainRuleBillQuery = new Sc_CheckToolsMaintainRuleBillQuery();
                        sc_CheckToolsMaintainRuleBillQuery.MdiParent = oMain;
                        sc_CheckToolsMaintainRuleBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainRuleBillQuery);
                        break;
                    case "sc_checktoolsmaintainplanbill":
                        using (Form frmDialog = new Sc_CheckToolsMaintainPlanBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsmaintainplanbilllist":
                        Sc_CheckToolsMaintainPlanBillList sc_CheckToolsMaintainPlanBillList = new Sc_CheckToolsMaintainPlanBillList();
                        sc_CheckToolsMaintainPlanBillList.MdiParent = oMain;
                        sc_CheckToolsMaintainPlanBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainPlanBillList);
                        break;
                    case "sc_checktoolsmaintainplanbillquery":
                        Sc_CheckToolsMaintainPlanBillQuery sc_CheckToolsMaintainPlanBillQuery = new Sc_CheckToolsMaintainPlanBillQuery();
                        sc_CheckToolsMaintainPlanBillQuery.MdiParent = oMain;
                        sc_CheckToolsMaintainPlanBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainPlanBillQuery);
                        break;
                    case "sc_checktoolsmaintainbill":
                        using (Form frmDialog = new Sc_CheckToolsMaintainBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsmaintainbilllist":
                        Sc_CheckToolsMaintainBillList sc_CheckToolsMaintainBillList = new Sc_CheckToolsMaintainBillList();
                        sc_CheckToolsMaintainBillList.MdiParent = oMain;
                        sc_CheckToolsMaintainBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainBillList);
                        break;
                    case "sc_checktoolsmaintainbillquery":
                        Sc_CheckToolsMaintainBillQuery sc_CheckToolsMaintainBillQuery = new Sc_CheckToolsMaintainBillQuery();
                        sc_CheckToolsMaintainBillQuery.MdiParent = oMain;
                        sc_CheckToolsMaintainBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsMaintainBillQuery);
                        break;
                    // The dot-check rule, plan and bill keys use the same trio layout as the
                    // maintain keys above: an entry dialog, a list and a query for each.
                    case "sc_checktoolsdotcheckrulebill":
                        using (Form frmDialog = new Sc_CheckToolsDotCheckRuleBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsdotcheckrulebilllist":
                        Sc_CheckToolsDotCheckRuleBillList sc_CheckToolsDotCheckRuleBillList = new Sc_CheckToolsDotCheckRuleBillList();
                        sc_CheckToolsDotCheckRuleBillList.MdiParent = oMain;
                        sc_CheckToolsDotCheckRuleBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckRuleBillList);
                        break;
                    case "sc_checktoolsdotcheckrulebillquery":
                        Sc_CheckToolsDotCheckRuleBillQuery sc_CheckToolsDotCheckRuleBillQuery = new Sc_CheckToolsDotCheckRuleBillQuery();
                        sc_CheckToolsDotCheckRuleBillQuery.MdiParent = oMain;
                        sc_CheckToolsDotCheckRuleBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckRuleBillQuery);
                        break;
                    case "sc_checktoolsdotcheckplanbill":
                        using (Form frmDialog = new Sc_CheckToolsDotCheckPlanBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsdotcheckplanbilllist":
                        Sc_CheckToolsDotCheckPlanBillList sc_CheckToolsDotCheckPlanBillList = new Sc_CheckToolsDotCheckPlanBillList();
                        sc_CheckToolsDotCheckPlanBillList.MdiParent = oMain;
                        sc_CheckToolsDotCheckPlanBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckPlanBillList);
                        break;
                    case "sc_checktoolsdotcheckplanbillquery":
                        Sc_CheckToolsDotCheckPlanBillQuery sc_CheckToolsDotCheckPlanBillQuery = new Sc_CheckToolsDotCheckPlanBillQuery();
                        sc_CheckToolsDotCheckPlanBillQuery.MdiParent = oMain;
                        sc_CheckToolsDotCheckPlanBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckPlanBillQuery);
                        break;
                    case "sc_checktoolsdotcheckbill":
                        using (Form frmDialog = new Sc_CheckToolsDotCheckBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_checktoolsdotcheckbilllist":
                        Sc_CheckToolsDotCheckBillList sc_CheckToolsDotCheckBillList = new Sc_CheckToolsDotCheckBillList();
                        sc_CheckToolsDotCheckBillList.MdiParent = oMain;
                        sc_CheckToolsDotCheckBillList.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckBillList);
                        break;
                    case "sc_checktoolsdotcheckbillquery":
                        Sc_CheckToolsDotCheckBillQuery sc_CheckToolsDotCheckBillQuery = new Sc_CheckToolsDotCheckBillQuery();
                        sc_CheckToolsDotCheckBillQuery.MdiParent = oMain;
                        sc_CheckToolsDotCheckBillQuery.Show();
                        mdiMain.AddTabPage(sc_CheckToolsDotCheckBillQuery);
                        break;
                    // The WorkM forms here also receive ModCaption = gnmc, so the form gets the
                    // text of the chosen menu entry. The CheckTools and Mould forms never get the
                    // caption.
                    case "sc_icmobill":
                        using (Form frmDialog = new WorkM.Sc_ICMOBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加,
                            ModCaption = gnmc
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // For the WorkM list forms, ModCaption is set after MdiParent but before Show,
                    // so the value is in place when the form's Load code runs.
                    case "sc_icmobilllist":
                        WorkM.Sc_ICMOBillList sc_ICMOBillList = new WorkM.Sc_ICMOBillList();
                        sc_ICMOBillList.MdiParent = oMain;
                        sc_ICMOBillList.ModCaption = gnmc;
                        sc_ICMOBillList.Show();
                        mdiMain.AddTabPage(sc_ICMOBillList);
                        break;
                    case "sc_icmoreportbill":
                        using (Form frmDialog = new WorkM.Sc_ICMOReportBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加,
                            ModCaption = gnmc
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_icmoreportbilllist":
                        WorkM.Sc_ICMOReportBillList sc_ICMOReportBillList = new WorkM.Sc_ICMOReportBillList();
                        sc_ICMOReportBillList.MdiParent = oMain;
                        sc_ICMOReportBillList.ModCaption = gnmc;
                        sc_ICMOReportBillList.Show();
                        mdiMain.AddTabPage(sc_ICMOReportBillList);
                        break;
                    // This document type has only a list key; no entry or query case for it exists
                    // in this method.
                    case "sc_ppbombilllist":
                        WorkM.Sc_PPBomBillList sc_PPBomBillList = new WorkM.Sc_PPBomBillList();
                        sc_PPBomBillList.MdiParent = oMain;
                        sc_PPBomBillList.ModCaption = gnmc;
                        sc_PPBomBillList.Show();
                        mdiMain.AddTabPage(sc_PPBomBillList);
                        break;
                    // From here on, the Mould entry dialogs get neither BillStatus nor ModCaption.
                    // Each is created with its parameterless constructor, opened modally, and
                    // paired with a list tab but no query tab.
                    case "sc_mouldprodoutbill":
                        using (Form frmDialog = new Sc_MouldProdOutBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // As with every list tab here, the new form is owned by the main window. If
                    // the user never closes the tab, closing the main window closes this child
                    // with it.
                    case "sc_mouldprodoutbilllist":
                        Sc_MouldProdOutBillList sc_MouldProdOutBillList = new Sc_MouldProdOutBillList();
                        sc_MouldProdOutBillList.MdiParent = oMain;
                        sc_MouldProdOutBillList.Show();
                        mdiMain.AddTabPage(sc_MouldProdOutBillList);
                        break;
                    case "sc_mouldprodbackbill":
                        using (Form frmDialog = new Sc_MouldProdBackBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldprodbackbilllist":
                        Sc_MouldProdBackBillList sc_MouldProdBackBillList = new Sc_MouldProdBackBillList();
                        sc_MouldProdBackBillList.MdiParent = oMain;
                        sc_MouldProdBackBillList.Show();
                        mdiMain.AddTabPage(sc_MouldProdBackBillList);
                        break;
                    case "sc_mouldprodinbill":
                        using (Form frmDialog = new Sc_MouldProdInBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldprodinbilllist":
                        Sc_MouldProdInBillList sc_MouldProdInBillList = new Sc_MouldProdInBillList();
                        sc_MouldProdInBillList.MdiParent = oMain;
                        sc_MouldProdInBillList.Show();
                        mdiMain.AddTabPage(sc_MouldProdInBillList);
                        break;
                    case "sc_mouldentrustoutplanbill":
                        using (Form frmDialog = new Sc_MouldEntrustOutPlanBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldentrustoutplanbilllist":
                        Sc_MouldEntrustOutPlanBillList sc_MouldEntrustOutPlanBillList = new Sc_MouldEntrustOutPlanBillList();
                        sc_MouldEntrustOutPlanBillList.MdiParent = oMain;
                        sc_MouldEntrustOutPlanBillList.Show();
                        mdiMain.AddTabPage(sc_MouldEntrustOutPlanBillList);
                        break;
                    case "sc_mouldplanbill":
                        using (Form frmDialog = new Sc_MouldPlanBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldplanbilllist":
                        Sc_MouldPlanBillList sc_MouldPlanBillList = new Sc_MouldPlanBillList();
                        sc_MouldPlanBillList.MdiParent = oMain;
                        sc_MouldPlanBillList.Show();
                        mdiMain.AddTabPage(sc_MouldPlanBillList);
                        break;
                    case "sc_moulddesignplanbill":
                        using (Form frmDialog = new Sc_MouldDesignPlanBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_moulddesignplanbilllist":
                        Sc_MouldDesignPlanBillList sc_MouldDesignPlanBillList = new Sc_MouldDesignPlanBillList();
                        sc_MouldDesignPlanBillList.MdiParent = oMain;
                        sc_MouldDesignPlanBillList.Show();
                        mdiMain.AddTabPage(sc_MouldDesignPlanBillList);
                        break;
                    case "sc_moulddesignrequestbill":
                        using (Form frmDialog = new Sc_MouldDesignRequestBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_moulddesignrequestbilllist":
                        Sc_MouldDesignRequestBillList sc_MouldDesignRequestBillList = new Sc_MouldDesignRequestBillList();
                        sc_MouldDesignRequestBillList.MdiParent = oMain;
                        sc_MouldDesignRequestBillList.Show();
                        mdiMain.AddTabPage(sc_MouldDesignRequestBillList);
                        break;
                    case "sc_mouldcostmoneybill":
                        using (Form frmDialog = new Sc_MouldCostMoneyBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldcostmoneybilllist":
                        Sc_MouldCostMoneyBillList sc_MouldCostMoneyBillList = new Sc_MouldCostMoneyBillList();
                        sc_MouldCostMoneyBillList.MdiParent = oMain;
                        sc_MouldCostMoneyBillList.Show();
                        mdiMain.AddTabPage(sc_MouldCostMoneyBillList);
                        break;
                    case "sc_mouldreportbill":
                        using (Form frmDialog = new Sc_MouldReportBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldreportbilllist":
                        Sc_MouldReportBillList sc_MouldReportBillList = new Sc_MouldReportBillList();
                        sc_MouldReportBillList.MdiParent = oMain;
                        sc_MouldReportBillList.Show();
                        mdiMain.AddTabPage(sc_MouldReportBillList);
                        break;
                    case "sc_mouldentrustoutbill":
                        using (Form frmDialog = new Sc_MouldEntrustOutBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_mouldentrustoutbilllist":
                        Sc_MouldEntrustOutBillList sc_MouldEntrustOutBillList = new Sc_MouldEntrustOutBillList();
                        sc_MouldEntrustOutBillList.MdiParent = oMain;
                        sc_MouldEntrustOutBillList.Show();
                        mdiMain.AddTabPage(sc_MouldEntrustOutBillList);
                        break;
                    // Sb_MouldRepairWorkBill uses the same pair as the Mould forms above, a plain
                    // modal dialog and a list tab, even though its key starts with sb_.
                    case "sb_mouldrepairworkbill":
                        using (Form frmDialog = new Sb_MouldRepairWorkBill())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sb_mouldrepairworkbilllist":
                        Sb_MouldRepairWorkBillList sb_MouldRepairWorkBillList = new Sb_MouldRepairWorkBillList();
                        sb_MouldRepairWorkBillList.MdiParent = oMain;
                        sb_MouldRepairWorkBillList.Show();
                        mdiMain.AddTabPage(sb_MouldRepairWorkBillList);
                        break;
                    // Each of the four keys below opens a single modal screen. None has a list or
                    // query counterpart, and no properties are set before it is shown.
                    case "sc_brfhkb":
                        using (Form frmDialog = new Sc_BRFHKB())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_brslkb":
                        using (Form frmDialog = new Sc_BRSLKB())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_bjqlfxb":
                        using (Form frmDialog = new Sc_BJQLFXB())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_hzqlcgkb":
                        using (Form frmDialog = new Sc_HZQLCGKB())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // The list opens as a tab without ModCaption. The related
                    // Sc_ProcessPlanChangeSec screen under the next key opens modally instead.
                    case "sc_processplanchangelist":
                        WorkM.Sc_ProcessPlanChangeList sc_ProcessPlanChangeList = new WorkM.Sc_ProcessPlanChangeList();
                        sc_ProcessPlanChangeList.MdiParent = oMain;
                        sc_ProcessPlanChangeList.Show();
                        mdiMain.AddTabPage(sc_ProcessPlanChangeList);
                        break;
                    // This screen is opened modally with no properties, so the method waits here
                    // until it is closed.
                    case "sc_processplanchangesec":
                        using (Form frmDialog = new Sc_ProcessPlanChangeSec())
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // Process plan and process report each have an entry dialog and a list tab,
                    // and all of them carry gnmc as ModCaption. The assembly and back-plan forms
                    // that follow get no caption.
                    case "sc_processplan":
                        using (Form frmDialog = new WorkM.Sc_ProcessPlan
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加,
                            ModCaption = gnmc
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_processplanlist":
                        WorkM.Sc_ProcessPlanList sc_ProcessPlanList = new WorkM.Sc_ProcessPlanList();
                        sc_ProcessPlanList.MdiParent = oMain;
                        sc_ProcessPlanList.ModCaption = gnmc;
                        sc_ProcessPlanList.Show();
                        mdiMain.AddTabPage(sc_ProcessPlanList);
                        break;
                    case "sc_processreport":
                        using (Form frmDialog = new WorkM.Sc_ProcessReport
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加,
                            ModCaption = gnmc
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_processreportlist":
                        WorkM.Sc_ProcessReportList sc_ProcessReportList = new WorkM.Sc_ProcessReportList();
                        sc_ProcessReportList.MdiParent = oMain;
                        sc_ProcessReportList.ModCaption = gnmc;
                        sc_ProcessReportList.Show();
                        mdiMain.AddTabPage(sc_ProcessReportList);
                        break;
                    // The assembly list gets no ModCaption, unlike the ICMO and process lists, so
                    // only its MdiParent is set before it is shown.
                    case "sc_assemblybilllist":
                        WorkM.Sc_AssemblyBillList sc_AssemblyBillList = new WorkM.Sc_AssemblyBillList();
                        sc_AssemblyBillList.MdiParent = oMain;
                        sc_AssemblyBillList.Show();
                        mdiMain.AddTabPage(sc_AssemblyBillList);
                        break;
                    // This case sets only BillStatus. Its list is under the key just above; the
                    // order of cases in a switch has no effect on which one matches.
                    case "sc_assemblybill":
                        using (Form frmDialog = new WorkM.Sc_AssemblyBill
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加,
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    case "sc_processbackplan":
                        using (Form frmDialog = new WorkM.Sc_ProcessBackPlan
                        {
                            BillStatus = ClsPub.Enum_BillStatus.增加
                        })
                        {
                            frmDialog.ShowDialog();
                        }
                        break;
                    // This is the last list tab in the switch. As with the others, it is shown
                    // before AddTabPage, and an exception from Show or AddTabPage goes to the
                    // catch below.
                    case "sc_processbackplanlist":
                        WorkM.Sc_ProcessBackPlanList sc_ProcessBackPlanList = new WorkM.Sc_ProcessBackPlanList();
                        sc_ProcessBackPlanList.MdiParent = oMain;
                        sc_ProcessBackPlanList.Show();
                        mdiMain.AddTabPage(sc_ProcessBackPlanList);
                        break;
                    // These two keys are recognised but do nothing. The case ends at once, so the
                    // method returns without opening a form, the same as for a key with no case at
                    // all.
                    case "sc_workprocreport":
                        break;
                    case "sc_workbillreport":
                        break;
                }
            }
            catch (Exception Err)
            {
                // Only the exception message is shown; the exception type and stack trace are
                // dropped. The method then returns normally, so the caller sees no failure. A
                // modal form inside a using block has already been disposed before this handler
                // runs.
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
    }
}
