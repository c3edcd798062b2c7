/*
 * Maps a menu key to the form it opens, for four menu groups. Each public method takes a key gnsy,
 * a title gnmc and the main window, lowercases the key and runs one switch case. Each case does
 * one of two things. It either opens a non-modal MDI child inside oMain and passes it to
 * AddTabPage, or it opens a modal dialog that blocks until closed and is then disposed. oMain must
 * be an MDIMain, and any exception raised inside a switch is shown as a message box instead of
 * reaching the caller.
 */
namespace MELROZA
{
    internal partial class ClsShowMod
    {
        /// <summary>
        /// Handles the keys for the SelM bill and list forms and the two WarM sell-out forms. For
        /// example, gnsy "Xs_SeOrderBill" lowercases to "xs_seorderbill" and opens that bill
        /// modally. A key that matches no case falls out of the switch, and the method returns
        /// without opening anything.
        /// </summary>
        public void Zxxymk_XSXT(string gnsy, string gnmc, System.Windows.Forms.Form oMain)
        {
            // The cast runs before the try block, so an oMain that is not an MDIMain throws
            // InvalidCastException to the caller rather than showing a message box. cMain is used
            // only for AddTabPage.
            MDIMain cMain = (MDIMain)oMain;
            // An empty key returns here without opening a form. A null gnsy throws
            // NullReferenceException at this line, which is also outside the try.
            if (gnsy.Length == 0) return;

            try
            {
                // Lowercasing makes matching case-insensitive, so every case label must be written
                // in lower case or it can never match.
                switch (gnsy.ToLower())
                {
                    // The modal cases wrap their body in braces, which limits the local to that
                    // case. The unbraced cases share the whole switch block's scope, so each local
                    // name declared there must differ from every other one in the same switch.
                    case "xs_sellplanexecutebill":
                        {
                            SelM.Xs_SellPlanExecuteBill fm_Xs_SellPlanExecuteBill = new SelM.Xs_SellPlanExecuteBill();
                            // BillStatus and ModCaption are set before ShowDialog because
                            // ShowDialog does not return until the dialog is closed, so anything
                            // set afterwards would come too late.
                            fm_Xs_SellPlanExecuteBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_SellPlanExecuteBill.ModCaption = gnmc;
                            fm_Xs_SellPlanExecuteBill.ShowDialog();
                            // A form shown with ShowDialog is not disposed automatically when it
                            // closes, so Dispose runs once the user has closed it.
                            fm_Xs_SellPlanExecuteBill.Dispose();
                        }
                        break;
                    case "xs_sellplanexecutebilllist":
                        SelM.Xs_SellPlanExecuteBillList fm_Xs_SellPlanExecuteBillList = new SelM.Xs_SellPlanExecuteBillList();
                        // MdiParent must be set before Show so the list opens as a child inside
                        // the main window rather than as a separate top-level window.
                        fm_Xs_SellPlanExecuteBillList.MdiParent = oMain;
                        fm_Xs_SellPlanExecuteBillList.ModCaption = gnmc;
                        fm_Xs_SellPlanExecuteBillList.Show();
                        // AddTabPage is called only after Show has returned. Show does not block,
                        // so the list stays open after this method returns.
                        cMain.AddTabPage(fm_Xs_SellPlanExecuteBillList);
                        break;
                    case "kf_selloutbilllist":
                        // Unlike the first sales list, this and the later list cases in this
                        // method do not pass gnmc as ModCaption.
                        WarM.Kf_SellOutBillList fm_Kf_SellOutBillList = new WarM.Kf_SellOutBillList();
                        fm_Kf_SellOutBillList.MdiParent = oMain;
                        fm_Kf_SellOutBillList.Show();
                        cMain.AddTabPage(fm_Kf_SellOutBillList);
                        break;
                    case "kf_selloutbill":
                        {
                            WarM.Kf_SellOutBill fm_Kf_SellOutBill = new WarM.Kf_SellOutBill();
                            // Like most bill dialogs here it starts in 白坯保存 status, but it gets no
                            // ModCaption.
                            fm_Kf_SellOutBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Kf_SellOutBill.ShowDialog();
                            fm_Kf_SellOutBill.Dispose();
                        }
                        break;
                    case "xs_sellplanbilllist":
                        SelM.Xs_SellPlanBillList fm_Xs_SellPlanBillList = new SelM.Xs_SellPlanBillList();
                        fm_Xs_SellPlanBillList.MdiParent = oMain;
                        fm_Xs_SellPlanBillList.Show();
                        cMain.AddTabPage(fm_Xs_SellPlanBillList);
                        break;
                    case "xs_sellplanbill":
                        {
                            SelM.Xs_SellPlanBill fm_Xs_SellPlanBill = new SelM.Xs_SellPlanBill();
                            fm_Xs_SellPlanBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_SellPlanBill.ShowDialog();
                            fm_Xs_SellPlanBill.Dispose();
                        }
                        break;
                    case "xs_contractbilllist":
                        SelM.Xs_ContractBillList fm_Xs_ContractBillList = new SelM.Xs_ContractBillList();
                        fm_Xs_ContractBillList.MdiParent = oMain;
                        fm_Xs_ContractBillList.Show();
                        cMain.AddTabPage(fm_Xs_ContractBillList);
                        break;
                    case "xs_contractbill":
                        {
                            SelM.Xs_ContractBill fm_Xs_ContractBill = new SelM.Xs_ContractBill();
                            fm_Xs_ContractBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_ContractBill.ShowDialog();
                            fm_Xs_ContractBill.Dispose();
                        }
                        break;
                    case "xs_seorderbilllist":
                        SelM.Xs_SeOrderBillList fm_Xs_SeOrderBillList = new SelM.Xs_SeOrderBillList();
                        fm_Xs_SeOrderBillList.MdiParent = oMain;
                        fm_Xs_SeOrderBillList.Show();
                        cMain.AddTabPage(fm_Xs_SeOrderBillList);
                        break;
                    case "xs_seorderbill":
                        {
                            SelM.Xs_SeOrderBill fm_Xs_SeOrderBill = new SelM.Xs_SeOrderBill();
                            fm_Xs_SeOrderBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_SeOrderBill.ShowDialog();
                            fm_Xs_SeOrderBill.Dispose();
                        }
                        break;
                    case "xs_seoutstockbilllist":
                        SelM.Xs_SeOutStockBillList fm_Xs_SeOutStockBillList = new SelM.Xs_SeOutStockBillList();
                        fm_Xs_SeOutStockBillList.MdiParent = oMain;
                        fm_Xs_SeOutStockBillList.Show();
                        cMain.AddTabPage(fm_Xs_SeOutStockBillList);
                        break;
                    case "xs_seoutstockbill":
                        {
                            SelM.Xs_SeOutStockBill fm_Xs_SeOutStockBill = new SelM.Xs_SeOutStockBill();
                            fm_Xs_SeOutStockBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_SeOutStockBill.ShowDialog();
                            fm_Xs_SeOutStockBill.Dispose();
                        }
                        break;
                    case "xs_seoutstockbackbilllist":
                        SelM.Xs_SeOutStockBackBillList fm_Xs_SeOutStockBackBillList = new SelM.Xs_SeOutStockBackBillList();
                        fm_Xs_SeOutStockBackBillList.MdiParent = oMain;
                        fm_Xs_SeOutStockBackBillList.Show();
                        cMain.AddTabPage(fm_Xs_SeOutStockBackBillList);
                        break;
                    case "xs_seoutstockbackbill":
                        {
                            SelM.Xs_SeOutStockBackBill fm_Xs_SeOutStockBackBill = new SelM.Xs_SeOutStockBackBill();
                            // This is the only sales bill dialog opened without setting BillStatus
                            // first, so its status is left as the form initialises it.
                            fm_Xs_SeOutStockBackBill.ShowDialog();
                            fm_Xs_SeOutStockBackBill.Dispose();
                        }
                        break;
                    case "xs_invoicebilllist":
                        SelM.Xs_InvoiceBillList fm_Xs_InvoiceBillList = new SelM.Xs_InvoiceBillList();
                        fm_Xs_InvoiceBillList.MdiParent = oMain;
                        fm_Xs_InvoiceBillList.Show();
                        cMain.AddTabPage(fm_Xs_InvoiceBillList);
                        break;
                    case "xs_invoicebill":
                        {
                            SelM.Xs_InvoiceBill fm_Xs_InvoiceBill = new SelM.Xs_InvoiceBill();
                            fm_Xs_InvoiceBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_InvoiceBill.ShowDialog();
                            fm_Xs_InvoiceBill.Dispose();
                        }
                        break;
                    case "xs_invoicespecbilllist":
                        SelM.Xs_InvoiceSpecBillList fm_Xs_InvoiceSpecBillList = new SelM.Xs_InvoiceSpecBillList();
                        fm_Xs_InvoiceSpecBillList.MdiParent = oMain;
                        fm_Xs_InvoiceSpecBillList.Show();
                        cMain.AddTabPage(fm_Xs_InvoiceSpecBillList);
                        break;
                    case "xs_invoicespecbill":
                        {
                            SelM.Xs_InvoiceSpecBill fm_Xs_InvoiceSpecBill = new SelM.Xs_InvoiceSpecBill();
                            fm_Xs_InvoiceSpecBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Xs_InvoiceSpecBill.ShowDialog();
                            fm_Xs_InvoiceSpecBill.Dispose();
                        }
                        break;
                }
            }
            catch (System.Exception E)
            {
                // Only the exception message is shown, and the type and stack trace are dropped.
                // The method then returns normally, so the caller cannot tell that opening the
                // form failed.
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
        }
        /// <summary>
        /// Has the same guards and error handling as the other handlers, but its switch has no
        /// cases. Any non-empty key is accepted and nothing opens. New keys are added as cases in
        /// this switch.
        /// </summary>
        public void Zxxymk_HRGL(string gnsy, string gnmc, System.Windows.Forms.Form oMain)
        {
            MDIMain cMain = (MDIMain)oMain;
            // As in the sales handler, the cast on the line above and this length check both run
            // outside the try.
            if (gnsy.Length == 0) return;

            try
            {
                switch (gnsy.ToLower())
                {
                }
            }
            catch (System.Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
        }
        /// <summary>
        /// Has the same shape as the handler above. The empty switch means every non-empty key
        /// returns silently after the cast succeeds.
        /// </summary>
        public void Zxxymk_SHXT(string gnsy, string gnmc, System.Windows.Forms.Form oMain)
        {
            MDIMain cMain = (MDIMain)oMain;
            if (gnsy.Length == 0) return;

            try
            {
                switch (gnsy.ToLower())
                {
                }
            }
            catch (System.Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
        }
        /// <summary>
        /// Handles the planning keys: PlanM line, routing and BOM forms, BaseSet base-data forms
        /// and one APSM form. The routing and BOM bills open modally with 白坯保存 status and the gnmc
        /// title. All other cases open as tabbed MDI children.
        /// </summary>
        public void Zxxymk_JHGL(string gnsy, string gnmc, System.Windows.Forms.Form oMain)
        {
            MDIMain cMain = (MDIMain)oMain;
            if (gnsy.Length == 0) return;

            try
            {
                switch (gnsy.ToLower())
                {
                    case "sc_productionlinelist":
                        PlanM.Sc_ProductionLineList fm_Sc_ProductionLineList = new PlanM.Sc_ProductionLineList();
                        fm_Sc_ProductionLineList.MdiParent = oMain;
                        // Only the PlanM cases in this method pass gnmc as ModCaption. The BaseSet
                        // and APSM cases leave it unset.
                        fm_Sc_ProductionLineList.ModCaption = gnmc;
                        fm_Sc_ProductionLineList.Show();
                        cMain.AddTabPage(fm_Sc_ProductionLineList);
                        break;
                    case "gy_routingbill":
                        {
                            PlanM.Gy_RoutingBill fm_Gy_RoutingBill = new PlanM.Gy_RoutingBill();
                            // Both properties must be set before ShowDialog on the next lines,
                            // since that call blocks until the dialog is closed.
                            fm_Gy_RoutingBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Gy_RoutingBill.ModCaption = gnmc;
                            fm_Gy_RoutingBill.ShowDialog();
                            // Disposal follows the close of the modal dialog, as in the sales
                            // bills.
                            fm_Gy_RoutingBill.Dispose();
                        }
                        break;
                    case "gy_routingbilllist":
                        PlanM.Gy_RoutingBillList fm_Gy_RoutingBillList = new PlanM.Gy_RoutingBillList();
                        fm_Gy_RoutingBillList.MdiParent = oMain;
                        fm_Gy_RoutingBillList.ModCaption = gnmc;
                        fm_Gy_RoutingBillList.Show();
                        cMain.AddTabPage(fm_Gy_RoutingBillList);
                        break;
                    case "gy_icbombill":
                        {
                            PlanM.Gy_ICBomBill fm_Gy_ICBomBill = new PlanM.Gy_ICBomBill();
                            fm_Gy_ICBomBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.白坯保存;
                            fm_Gy_ICBomBill.ModCaption = gnmc;
                            fm_Gy_ICBomBill.ShowDialog();
                            fm_Gy_ICBomBill.Dispose();
                        }
                        break;
                    case "gy_icbombilllist":
                        PlanM.Gy_ICBomBillList fm_Gy_ICBomBillList = new PlanM.Gy_ICBomBillList();
                        fm_Gy_ICBomBillList.MdiParent = oMain;
                        fm_Gy_ICBomBillList.ModCaption = gnmc;
                        fm_Gy_ICBomBillList.Show();
                        cMain.AddTabPage(fm_Gy_ICBomBillList);
                        break;

                    // From here on the cases open BaseSet forms with only MdiParent set. They get
                    // no title and no BillStatus.
                    case "gy_group":
                        BaseSet.Gy_Group fm_Gy_Group = new BaseSet.Gy_Group();
                        fm_Gy_Group.MdiParent = oMain;
                        fm_Gy_Group.Show();
                        cMain.AddTabPage(fm_Gy_Group);
                        break;
                    case "gy_process":
                        BaseSet.Gy_Process fm_Gy_Process = new BaseSet.Gy_Process();
                        fm_Gy_Process.MdiParent = oMain;
                        fm_Gy_Process.Show();
                        cMain.AddTabPage(fm_Gy_Process);
                        break;
                    case "gy_procmul":
                        BaseSet.Gy_ProcMul fm_Gy_ProcMul = new BaseSet.Gy_ProcMul();
                        fm_Gy_ProcMul.MdiParent = oMain;
                        fm_Gy_ProcMul.Show();
                        cMain.AddTabPage(fm_Gy_ProcMul);
                        break;
                    case "gy_source":
                        BaseSet.Gy_Source fm_Gy_Source = new BaseSet.Gy_Source();
                        fm_Gy_Source.MdiParent = oMain;
                        fm_Gy_Source.Show();
                        cMain.AddTabPage(fm_Gy_Source);
                        break;
                    case "gy_workcenter":
                        BaseSet.Gy_WorkCenter fm_Gy_WorkCenter = new BaseSet.Gy_WorkCenter();
                        fm_Gy_WorkCenter.MdiParent = oMain;
                        fm_Gy_WorkCenter.Show();
                        cMain.AddTabPage(fm_Gy_WorkCenter);
                        break;
                    case "gy_linecenter":
                        BaseSet.Gy_LineCenter fm_Gy_LineCenter = new BaseSet.Gy_LineCenter();
                        fm_Gy_LineCenter.MdiParent = oMain;
                        fm_Gy_LineCenter.Show();
                        cMain.AddTabPage(fm_Gy_LineCenter);
                        break;
                    case "gy_workshiftlist":
                        BaseSet.Gy_WorkShiftList fm_Gy_WorkShiftList = new BaseSet.Gy_WorkShiftList();
                        fm_Gy_WorkShiftList.MdiParent = oMain;
                        fm_Gy_WorkShiftList.Show();
                        cMain.AddTabPage(fm_Gy_WorkShiftList);
                        break;

                    // Each of these keys creates a new form instance on every call. Choosing the
                    // same menu entry twice opens a second child and adds a second tab through
                    // AddTabPage, because no check for an existing instance is made here.
                    case "gy_sourceshiftlist":
                        BaseSet.Gy_SourceShiftList fm_Gy_SourceShiftList = new BaseSet.Gy_SourceShiftList();
                        fm_Gy_SourceShiftList.MdiParent = oMain;
                        fm_Gy_SourceShiftList.Show();
                        cMain.AddTabPage(fm_Gy_SourceShiftList);
                        break;

                    // Although its key names a bill, this BaseSet form opens non-modally as a
                    // tabbed child with no BillStatus. The PlanM bills above open modally instead.
                    case "gy_workcentersourcebill":
                        BaseSet.Gy_WorkCenterSourceBill fm_Gy_WorkCenterSourceBill = new BaseSet.Gy_WorkCenterSourceBill();
                        fm_Gy_WorkCenterSourceBill.MdiParent = oMain;
                        fm_Gy_WorkCenterSourceBill.Show();
                        cMain.AddTabPage(fm_Gy_WorkCenterSourceBill);
                        break;
                    case "gy_workcentersourcebilllist":
                        BaseSet.Gy_WorkCenterSourceBillList fm_Gy_WorkCenterSourceBillList = new BaseSet.Gy_WorkCenterSourceBillList();
                        fm_Gy_WorkCenterSourceBillList.MdiParent = oMain;
                        fm_Gy_WorkCenterSourceBillList.Show();
                        cMain.AddTabPage(fm_Gy_WorkCenterSourceBillList);
                        break;
                    // The sub-form and its list use separate keys, and each opens its own
                    // non-modal child.
                    case "gy_linecentersub":
                        BaseSet.Gy_LineCenterSub fm_Gy_LineCenterSub = new BaseSet.Gy_LineCenterSub();
                        fm_Gy_LineCenterSub.MdiParent = oMain;
                        fm_Gy_LineCenterSub.Show();
                        cMain.AddTabPage(fm_Gy_LineCenterSub);
                        break;
                    case "gy_linecentersublist":
                        BaseSet.Gy_LineCenterSubList fm_Gy_LineCenterSubList = new BaseSet.Gy_LineCenterSubList();
                        fm_Gy_LineCenterSubList.MdiParent = oMain;
                        fm_Gy_LineCenterSubList.Show();
                        cMain.AddTabPage(fm_Gy_LineCenterSubList);
                        break;
                    // This is the only APSM form in the switch, and it is opened the same way as
                    // the BaseSet children.
                    case "gy_worktimes":
                        APSM.Gy_WorkTimes fm_Gy_WorkTimes = new APSM.Gy_WorkTimes();
                        fm_Gy_WorkTimes.MdiParent = oMain;
                        fm_Gy_WorkTimes.Show();
                        cMain.AddTabPage(fm_Gy_WorkTimes);
                        break;
                }
            }
            catch (System.Exception E)
            {
                // Exceptions from constructing, showing or tabbing any form in this method end
                // here. If AddTabPage throws after Show has succeeded, the form stays open without
                // a tab and only the message appears.
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
        }
    }
}
