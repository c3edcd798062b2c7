/*
 * Routes a main-menu click to the screen it names. Zxxymk first passes the trimmed function key
 * gnsy and the current user name to Pub_Class.ClsPub.Security_Log and stops if that returns false.
 * It then takes a two- or three-letter prefix of the code gnbm to pick a module handler, passing
 * gnsy, the display name gnmc and the main form along. Zxxymk_MJGL, the handler for the "mj"
 * prefix, switches on the lowercased gnsy to build one form. Bill-entry forms open as modal
 * dialogs and are disposed afterwards, while list, query and report forms become MDI children of
 * oMain and are handed to MDIMain.AddTabPage, so oMain must be an MDIMain.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    partial class ClsShowMod
    {
        /// <summary>
        /// 主菜单功能点击函数调用
        /// </summary>
        public void Zxxymk(string gnsy, string gnbm, string gnmc, Form oMain)
        {
            // The security check runs before any routing and uses the trimmed gnsy, not gnbm. A
            // false result ends the click with nothing opened. The check also runs for codes whose
            // prefix later matches no case in the switch below.
            if (!Pub_Class.ClsPub.Security_Log(gnsy.Trim(), 1, true, Pub_Class.ClsPub.CurUserName))
            {
                // Returning here skips the prefix switch entirely, so no handler is called and no
                // form is created or shown.
                return;
            }
            // The module key is the first three characters when the trimmed gnbm starts with "mak"
            // or "pct", and the first two otherwise. So "makA01" gives "mak", "pct02" gives "pct",
            // "zp001" gives "zp", and "ma001" gives "ma", which matches no case. Both the
            // StartsWith test and the case labels are case-sensitive, so "ZP001" gives "ZP" and
            // opens nothing. gnbm must have at least two characters after trimming, because
            // Substring throws on shorter input and this method has no catch.
            switch (gnbm.Trim().StartsWith("mak") || gnbm.Trim().StartsWith("pct") ? gnbm.Trim().Substring(0, 3) : gnbm.Trim().Substring(0, 2))
            {
                // Each case forwards only gnsy, gnmc and oMain; gnbm itself is not passed on. The
                // prefix therefore only picks the handler, and that handler must choose the actual
                // form from gnsy alone.
                case "zp":
                    Zxxymk_ZPCJ(gnsy, gnmc, oMain);
                    break;
                case "cj":
                     Zxxymk_CJGL(gnsy, gnmc, oMain);
                    break;
                case "pa":
                    Zxxymk_GZXT(gnsy, gnmc, oMain);
                    break;

                case "jh":
                    Zxxymk_JHGL(gnsy, gnmc, oMain);
                    break;
                case "gy":
                    Zxxymk_JCSJ(gnsy, gnmc, oMain);
                    break;
                case "tx":
                    Zxxymk_TJBB(gnsy, gnmc, oMain);
                    break;
                case "sc":
                    Zxxymk_SCXT(gnsy, gnmc, oMain);
                    break;
                case "cr":
                    Zxxymk_KHGL(gnsy, gnmc, oMain);
                    break;
                case "su":
                    Zxxymk_GFGL(gnsy, gnmc, oMain);
                    break;
                case "ch":
                    Zxxymk_CHHS(gnsy, gnmc, oMain);
                    break;
                case "kf":
                    Zxxymk_CKXT(gnsy, gnmc, oMain);
                    break;
                case "sb":
                    Zxxymk_SBGL(gnsy, gnmc, oMain);
                    break;
                case "hr": //EHR
                    Zxxymk_HRGL(gnsy, gnmc, oMain);
                    break;
                case "xt":
                    Zxxymk_XTGL(gnsy, gnmc, oMain);
                    break;
                case "oa":
                    Zxxymk_XXPT(gnsy, gnmc, oMain);
                    break;
                case "bb":  //报表分析
                    Zxxymk_BBFX(gnsy, gnmc, oMain);   
                    break;
                case "yf":
                    Zxxymk_YFGL(gnsy, gnmc, oMain);
                    break;
                case "ys":
                    Zxxymk_YSGL(gnsy, gnmc, oMain);
                    break;
                case "cg":
                    Zxxymk_CGXT(gnsy, gnmc, oMain);
                    break;       
                case "xs":
                    Zxxymk_XSXT(gnsy, gnmc, oMain);
                    break;
                case "cb":
                    Zxxymk_CBXT(gnsy, gnmc, oMain);
                    break;
                case "se":
                    Zxxymk_SHXT(gnsy, gnmc, oMain);
                    break;

                // The "mak", "kq" and "pct" prefixes all reach Zxxymk_Public, so that handler must
                // tell these modules apart by gnsy. The three-letter keys exist only because of
                // the StartsWith test in the switch expression, while "kq" arrives through the
                // ordinary two-letter branch.
                case "mak":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                case "kq":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                case "pct":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                // The "mj" prefix leads to Zxxymk_MJGL below, which opens the mould-related forms.
                case "mj":
                    Zxxymk_MJGL(gnsy, gnmc, oMain);
                    break;

                // Like every case above, "pz" is matched exactly. The switch has no default, so
                // any other prefix ends the method silently after Security_Log has already been
                // called.
                case "pz":
                    Zxxymk_PZGL(gnsy, gnmc, oMain);
                    break;


            }

        }
        /// <summary>
        /// Opens a single mould-management form chosen by gnsy and returns once it has been shown
        /// or, for modal forms, closed. Matching uses gnsy.ToLower() without trimming.
        /// "SC_MouldResume" therefore finds its case, while " sc_mouldresume" with a leading space
        /// finds none.
        /// </summary>
        public void Zxxymk_MJGL(string gnsy, string gnmc, Form oMain)
        {
            MDIMain pMdi;
            // The cast runs before the try block, so an oMain that is not an MDIMain throws
            // InvalidCastException to the caller instead of reaching the message box below. A null
            // oMain casts to null without error, and the failure appears only when a modeless case
            // calls AddTabPage inside the try.
            pMdi = (MDIMain)oMain;
            // An empty gnsy opens nothing. A null gnsy throws here, outside the try, because
            // Length is read directly.
            if (gnsy.Length == 0)
            {
                return;
            }
            // Form construction, Show, ShowDialog and AddTabPage all sit inside this try. A
            // failure in any of them is reduced to a message box, and the menu click simply ends.
            try
            {
                // ToLower uses the current culture, and each case label is lowercase. Keys ending
                // in "bill" or "_singlebill", plus gy_mouldfile, open modal dialogs. Keys ending
                // in "list", "query", "report" or "_sum", together with sc_mouldworkprocquery,
                // gy_mouldtype, gy_mouldstock and sc_mouldresume, open modeless MDI children.
                switch (gnsy.ToLower())
                {
                        //模具维修
                    case "sc_mouldrepairout_singlebill":
                        // This is the modal pattern: ShowDialog blocks until the user closes the
                        // form. A form closed after ShowDialog is hidden rather than disposed, so
                        // Dispose is called right after it returns to release the window and its
                        // resources.
                        EAM.Sc_MouldRepairOut_SingleBill fSc_MouldRepairOut_SingleBill = new EAM.Sc_MouldRepairOut_SingleBill();
                        fSc_MouldRepairOut_SingleBill.ShowDialog();
                        fSc_MouldRepairOut_SingleBill.Dispose();
                        break;
                    case "sc_mouldrepairin_singlebill":
                        EAM.Sc_MouldRepairIn_SingleBill fSc_MouldRepairIn_SingleBill = new EAM.Sc_MouldRepairIn_SingleBill();
                        fSc_MouldRepairIn_SingleBill.ShowDialog();
                        fSc_MouldRepairIn_SingleBill.Dispose();
                        break;
                    case "sc_mouldworkcostreport_sum":
                        // This is the modeless pattern. MdiParent is set before Show, so the form
                        // opens inside oMain's client area, and the shown instance is then passed
                        // to AddTabPage. This method keeps no reference to it and never checks for
                        // an open copy, so each click creates a new instance.
                        EAM.Sc_MouldWorkCostReport_Sum fSc_MouldWorkCostReport_Sum = new EAM.Sc_MouldWorkCostReport_Sum();
                        // oMain must be an MDI container. In WinForms, setting MdiParent to a form
                        // whose IsMdiContainer is false throws ArgumentException, which the catch
                        // below turns into a message.
                        fSc_MouldWorkCostReport_Sum.MdiParent = oMain;
                        fSc_MouldWorkCostReport_Sum.Show();
                        // AddTabPage receives the same instance that was just parented and shown.
                        // It is called only after Show, so the form already exists on screen when
                        // it is registered.
                        pMdi.AddTabPage(fSc_MouldWorkCostReport_Sum);
                        break;
                    case "sc_mouldworkcostreport":
                        EAM.Sc_MouldWorkCostReport fSc_MouldWorkCostReport = new EAM.Sc_MouldWorkCostReport();
                        fSc_MouldWorkCostReport.MdiParent = oMain;
                        fSc_MouldWorkCostReport.Show();
                        pMdi.AddTabPage(fSc_MouldWorkCostReport);
                        break;
                    case "sc_mouldworkprocquery":
                        EAM.Sc_MouldWorkProcQuery fSc_MouldWorkProcQuery = new EAM.Sc_MouldWorkProcQuery();
                        fSc_MouldWorkProcQuery.MdiParent = oMain;
                        fSc_MouldWorkProcQuery.Show();
                        pMdi.AddTabPage(fSc_MouldWorkProcQuery);
                        break;
                    // This case opens a WarM inventory form even though its key starts with "kf_".
                    // Zxxymk picks the handler from the gnbm prefix, not from gnsy, so a key of
                    // any shape can live in this switch.
                    case "kf_icinventorylist_mould":
                        WarM.KF_ICInventoryList_Mould fKF_ICInventoryList_Mould = new WarM.KF_ICInventoryList_Mould();
                        fKF_ICInventoryList_Mould.MdiParent = oMain;
                        fKF_ICInventoryList_Mould.Show();
                        pMdi.AddTabPage(fKF_ICInventoryList_Mould);
                        break;
                    case "sc_mouldresume":
                        EAM.Sc_MouldResume fSc_MouldResume = new EAM.Sc_MouldResume();
                        fSc_MouldResume.MdiParent = oMain;
                        fSc_MouldResume.Show();
                        pMdi.AddTabPage(fSc_MouldResume);
                        break;
                    case "sc_mouldrepairbilllist":
                        EAM.Sc_MouldRepairBillList fSc_MouldRepairBillList = new EAM.Sc_MouldRepairBillList();
                        fSc_MouldRepairBillList.MdiParent = oMain;
                        fSc_MouldRepairBillList.Show();
                        pMdi.AddTabPage(fSc_MouldRepairBillList);
                        break;
                    //基础资料
                    case "gy_mouldtype":
                        // Base-data forms come from the BaseSet namespace but use the same
                        // modeless MDI pattern as the EAM lists.
                        BaseSet.Gy_MouldType fGy_MouldType = new BaseSet.Gy_MouldType();
                        fGy_MouldType.MdiParent = oMain;
                        fGy_MouldType.Show();
                        pMdi.AddTabPage(fGy_MouldType);
                        break;
                  
                    case "gy_mouldstock":
                        BaseSet.Gy_MouldStock fGy_MouldStock = new BaseSet.Gy_MouldStock();
                        fGy_MouldStock.MdiParent = oMain;
                        fGy_MouldStock.Show();
                        pMdi.AddTabPage(fGy_MouldStock);
                        break;
                    case "gy_mouldfile":
                        BaseSet.Gy_MouldFile fGy_MouldFile = new BaseSet.Gy_MouldFile();
                        // The mould file form is modal, while its list counterpart in the next
                        // case is modeless and tabbed.
                        fGy_MouldFile.ShowDialog();
                        fGy_MouldFile.Dispose();
                        break;
                    case "gy_mouldfilelist":
                        //模具档案列表
                        BaseSet.Gy_MouldFileList fGy_MouldFileList = new BaseSet.Gy_MouldFileList();
                        fGy_MouldFileList.MdiParent = oMain;
                        fGy_MouldFileList.Show();
                        pMdi.AddTabPage(fGy_MouldFileList);
                        break;
                    case "gy_mouldbombill":
                        // BOM and routing bills are EAM forms opened modally, even though their
                        // keys start with "gy_" like the BaseSet cases above.
                        EAM.Gy_MouldBomBill fGy_MouldBomBill = new EAM.Gy_MouldBomBill();
                        fGy_MouldBomBill.ShowDialog();
                        fGy_MouldBomBill.Dispose();
                        break;
                    case "gy_mouldbombilllist":
                        EAM.Gy_MouldBomBillList fGy_MouldBomBillList = new EAM.Gy_MouldBomBillList();
                        fGy_MouldBomBillList.MdiParent = oMain;
                        fGy_MouldBomBillList.Show();
                        pMdi.AddTabPage(fGy_MouldBomBillList);
                        break;
                    case "gy_mouldroutingbill":
                        EAM.Gy_MouldRoutingBill fGy_MouldRoutingBill = new EAM.Gy_MouldRoutingBill();
                        fGy_MouldRoutingBill.ShowDialog();
                        fGy_MouldRoutingBill.Dispose();
                        break;
                    case "gy_mouldroutingbilllist":
                        //工艺路线单列表
                        EAM.Gy_MouldRoutingBillList fGy_MouldRoutingBillList = new EAM.Gy_MouldRoutingBillList();
                        fGy_MouldRoutingBillList.MdiParent = oMain;
                        fGy_MouldRoutingBillList.Show();
                        pMdi.AddTabPage(fGy_MouldRoutingBillList);
                        break;
                    // From here the cases come mostly in pairs. The "...bill" key opens one bill
                    // modally, and the matching "...billlist" key opens its list as an MDI tab.
                    // Adding a new bill type means adding both cases.
                    case "sc_mouldprodinbill":
                        EAM.Sc_MouldProdInBill fSc_MouldProdInBill = new EAM.Sc_MouldProdInBill();
                        fSc_MouldProdInBill.ShowDialog();
                        fSc_MouldProdInBill.Dispose();
                        break;
                    case "sc_mouldprodinbilllist":
                        EAM.Sc_MouldProdInBillList fSc_MouldProdInBillList = new EAM.Sc_MouldProdInBillList();
                        fSc_MouldProdInBillList.MdiParent = oMain;
                        fSc_MouldProdInBillList.Show();
                        pMdi.AddTabPage(fSc_MouldProdInBillList);
                        break;
                    case "sc_mouldprodoutbill":
                        EAM.Sc_MouldProdOutBill fSc_MouldProdOutBill = new EAM.Sc_MouldProdOutBill();
                        fSc_MouldProdOutBill.ShowDialog();
                        fSc_MouldProdOutBill.Dispose();
                        break;
                    case "sc_mouldprodoutbilllist":
                        EAM.Sc_MouldProdOutBillList fSc_MouldProdOutBillList = new EAM.Sc_MouldProdOutBillList();
                        fSc_MouldProdOutBillList.MdiParent = oMain;
                        fSc_MouldProdOutBillList.Show();
                        pMdi.AddTabPage(fSc_MouldProdOutBillList);
                        break;
                    case "sc_mouldprodbackbill":
                        EAM.Sc_MouldProdBackBill fSc_MouldProdBackBill = new EAM.Sc_MouldProdBackBill();
                        fSc_MouldProdBackBill.ShowDialog();
                        fSc_MouldProdBackBill.Dispose();
                        break;
                    case "sc_mouldprodbackbilllist":
                        EAM.Sc_MouldProdBackBillList fSc_MouldProdBackBillList = new EAM.Sc_MouldProdBackBillList();
                        fSc_MouldProdBackBillList.MdiParent = oMain;
                        fSc_MouldProdBackBillList.Show();
                        pMdi.AddTabPage(fSc_MouldProdBackBillList);
                        break;
                    case "sc_mouldprodmovebill":
                        EAM.Sc_MouldProdMoveBill fSc_MouldProdMoveBill = new EAM.Sc_MouldProdMoveBill();
                        fSc_MouldProdMoveBill.ShowDialog();
                        fSc_MouldProdMoveBill.Dispose();
                        break;
                    case "sc_mouldprodmovebilllist":
                        EAM.Sc_MouldProdMoveBillList fSc_MouldProdMoveBillList = new EAM.Sc_MouldProdMoveBillList();
                        fSc_MouldProdMoveBillList.MdiParent = oMain;
                        fSc_MouldProdMoveBillList.Show();
                        pMdi.AddTabPage(fSc_MouldProdMoveBillList);
                        break;
                    case "sc_mouldprodcheckstockbill":
                        EAM.Sc_MouldProdCheckStockBill fSc_MouldProdCheckStockBill = new EAM.Sc_MouldProdCheckStockBill();
                        fSc_MouldProdCheckStockBill.ShowDialog();
                        fSc_MouldProdCheckStockBill.Dispose();
                        break;
                    case "sc_mouldprodcheckstockbilllist":
                        EAM.Sc_MouldProdCheckStockBillList fSc_MouldProdCheckStockBillList = new EAM.Sc_MouldProdCheckStockBillList();
                        fSc_MouldProdCheckStockBillList.MdiParent = oMain;
                        fSc_MouldProdCheckStockBillList.Show();
                        pMdi.AddTabPage(fSc_MouldProdCheckStockBillList);
                        break;
                    case "sc_mouldborrowoutbill":
                        // While a modal bill such as this borrow-out bill is open, this method
                        // does not return. The menu click handler that called Zxxymk stays blocked
                        // until the user closes the dialog.
                        EAM.Sc_MouldBorrowOutBill fSc_MouldBorrowOutBill = new EAM.Sc_MouldBorrowOutBill();
                        fSc_MouldBorrowOutBill.ShowDialog();
                        fSc_MouldBorrowOutBill.Dispose();
                        break;
                    case "sc_mouldborrowoutbilllist":
                        EAM.Sc_MouldBorrowOutBillList fSc_MouldBorrowOutBillList = new EAM.Sc_MouldBorrowOutBillList();
                        fSc_MouldBorrowOutBillList.MdiParent = oMain;
                        fSc_MouldBorrowOutBillList.Show();
                        pMdi.AddTabPage(fSc_MouldBorrowOutBillList);
                        break;
                    case "sc_mouldborrowinbill":
                        EAM.Sc_MouldBorrowInBill fSc_MouldBorrowInBill = new EAM.Sc_MouldBorrowInBill();
                        fSc_MouldBorrowInBill.ShowDialog();
                        fSc_MouldBorrowInBill.Dispose();
                        break;
                    case "sc_mouldborrowinbilllist":
                        EAM.Sc_MouldBorrowInBillList fSc_MouldBorrowInBillList = new EAM.Sc_MouldBorrowInBillList();
                        fSc_MouldBorrowInBillList.MdiParent = oMain;
                        fSc_MouldBorrowInBillList.Show();
                        pMdi.AddTabPage(fSc_MouldBorrowInBillList);
                        break;
                    case "sc_mouldotheroutbill":
                        EAM.Sc_MouldOtherOutBill fSc_MouldOtherOutBill = new EAM.Sc_MouldOtherOutBill();
                        fSc_MouldOtherOutBill.ShowDialog();
                        fSc_MouldOtherOutBill.Dispose();
                        break;
                    case "sc_mouldotheroutbilllist":
                        EAM.Sc_MouldOtherOutBillList fSc_MouldOtherOutBillList = new EAM.Sc_MouldOtherOutBillList();
                        fSc_MouldOtherOutBillList.MdiParent = oMain;
                        fSc_MouldOtherOutBillList.Show();
                        pMdi.AddTabPage(fSc_MouldOtherOutBillList);
                        break;
                    case "sc_mouldotherinbill":
                        EAM.Sc_MouldOtherInBill fSc_MouldOtherInBill = new EAM.Sc_MouldOtherInBill();
                        fSc_MouldOtherInBill.ShowDialog();
                        fSc_MouldOtherInBill.Dispose();
                        break;
                    case "sc_mouldotherinbilllist":
                        EAM.Sc_MouldOtherInBillList fSc_MouldOtherInBillList = new EAM.Sc_MouldOtherInBillList();
                        fSc_MouldOtherInBillList.MdiParent = oMain;
                        fSc_MouldOtherInBillList.Show();
                        pMdi.AddTabPage(fSc_MouldOtherInBillList);
                        break;
                    case "sc_mouldscraprequestbill":
                        // Scrap request, scrap-in and scrap-out each have their own separate bill
                        // and list keys. None of the three shares a form with another.
                        EAM.Sc_MouldScrapRequestBill fSc_MouldScrapRequestBill = new EAM.Sc_MouldScrapRequestBill();
                        fSc_MouldScrapRequestBill.ShowDialog();
                        fSc_MouldScrapRequestBill.Dispose();
                        break;
                    case "sc_mouldscraprequestbilllist":
                        EAM.Sc_MouldScrapRequestBillList fSc_MouldScrapRequestBillList = new EAM.Sc_MouldScrapRequestBillList();
                        fSc_MouldScrapRequestBillList.MdiParent = oMain;
                        fSc_MouldScrapRequestBillList.Show();
                        pMdi.AddTabPage(fSc_MouldScrapRequestBillList);
                        break;
                    case "sc_mouldscrapinbill":
                        EAM.Sc_MouldScrapInBill fSc_MouldScrapInBill = new EAM.Sc_MouldScrapInBill();
                        fSc_MouldScrapInBill.ShowDialog();
                        fSc_MouldScrapInBill.Dispose();
                        break;
                    case "sc_mouldscrapinbilllist":
                        EAM.Sc_MouldScrapInBillList fSc_MouldScrapInBillList = new EAM.Sc_MouldScrapInBillList();
                        fSc_MouldScrapInBillList.MdiParent = oMain;
                        fSc_MouldScrapInBillList.Show();
                        pMdi.AddTabPage(fSc_MouldScrapInBillList);
                        break;
                    case "sc_mouldscrapoutbill":
                        EAM.Sc_MouldScrapOutBill fSc_MouldScrapOutBill = new EAM.Sc_MouldScrapOutBill();
                        fSc_MouldScrapOutBill.ShowDialog();
                        fSc_MouldScrapOutBill.Dispose();
                        break;
                    case "sc_mouldscrapoutbilllist":
                        EAM.Sc_MouldScrapOutBillList fSc_MouldScrapOutBillList = new EAM.Sc_MouldScrapOutBillList();
                        fSc_MouldScrapOutBillList.MdiParent = oMain;
                        fSc_MouldScrapOutBillList.Show();
                        pMdi.AddTabPage(fSc_MouldScrapOutBillList);
                        break;
                    case "sc_mouldlifechangebill":
                        EAM.Sc_MouldLifeChangeBill fSc_MouldLifeChangeBill = new EAM.Sc_MouldLifeChangeBill();
                        fSc_MouldLifeChangeBill.ShowDialog();
                        fSc_MouldLifeChangeBill.Dispose();
                        break;
                    case "sc_mouldlifechangebilllist":
                        EAM.Sc_MouldLifeChangeBillList fSc_MouldLifeChangeBillList = new EAM.Sc_MouldLifeChangeBillList();
                        fSc_MouldLifeChangeBillList.MdiParent = oMain;
                        fSc_MouldLifeChangeBillList.Show();
                        pMdi.AddTabPage(fSc_MouldLifeChangeBillList);
                        break;
                    case "sc_mouldmaintainrulebill":
                        EAM.Sc_MouldMaintainRuleBill fSc_MouldMaintainRuleBill = new EAM.Sc_MouldMaintainRuleBill();
                        fSc_MouldMaintainRuleBill.ShowDialog();
                        fSc_MouldMaintainRuleBill.Dispose();
                        break;
                    case "sc_mouldmaintainrulebilllist":
                        EAM.Sc_MouldMaintainRuleBillList fSc_MouldMaintainRuleBillList = new EAM.Sc_MouldMaintainRuleBillList();
                        fSc_MouldMaintainRuleBillList.MdiParent = oMain;
                        fSc_MouldMaintainRuleBillList.Show();
                        pMdi.AddTabPage(fSc_MouldMaintainRuleBillList);
                        break;
                    case "sc_mouldmaintainplanbill":
                        EAM.Sc_MouldMaintainPlanBill fSc_MouldMaintainPlanBill = new EAM.Sc_MouldMaintainPlanBill();
                        fSc_MouldMaintainPlanBill.ShowDialog();
                        fSc_MouldMaintainPlanBill.Dispose();
                        break;
                    case "sc_mouldmaintainplanbilllist":
                        EAM.Sc_MouldMaintainPlanBillList fSc_MouldMaintainPlanBillList = new EAM.Sc_MouldMaintainPlanBillList();
                        fSc_MouldMaintainPlanBillList.MdiParent = oMain;
                        fSc_MouldMaintainPlanBillList.Show();
                        pMdi.AddTabPage(fSc_MouldMaintainPlanBillList);
                        break;
                    case "sc_mouldmaintainbill":
                        EAM.Sc_MouldMaintainBill fSc_MouldMaintainBill = new EAM.Sc_MouldMaintainBill();
                        fSc_MouldMaintainBill.ShowDialog();
                        fSc_MouldMaintainBill.Dispose();
                        break;
                    case "sc_mouldmaintainbilllist":
                        EAM.Sc_MouldMaintainBillList fSc_MouldMaintainBillList = new EAM.Sc_MouldMaintainBillList();
                        fSc_MouldMaintainBillList.MdiParent = oMain;
                        fSc_MouldMaintainBillList.Show();
                        pMdi.AddTabPage(fSc_MouldMaintainBillList);
                        break;
                    case "sc_moulddotcheckrulebill":
                        EAM.Sc_MouldDotCheckRuleBill fSc_MouldDotCheckRuleBill = new EAM.Sc_MouldDotCheckRuleBill();
                        fSc_MouldDotCheckRuleBill.ShowDialog();
                        fSc_MouldDotCheckRuleBill.Dispose();
                        break;
                    case "sc_moulddotcheckrulebilllist":
                        EAM.Sc_MouldDotCheckRuleBillList fSc_MouldDotCheckRuleBillList = new EAM.Sc_MouldDotCheckRuleBillList();
                        fSc_MouldDotCheckRuleBillList.MdiParent = oMain;
                        fSc_MouldDotCheckRuleBillList.Show();
                        pMdi.AddTabPage(fSc_MouldDotCheckRuleBillList);
                        break;
                    case "sc_moulddotcheckplanbill":
                        EAM.Sc_MouldDotCheckPlanBill fSc_MouldDotCheckPlanBill = new EAM.Sc_MouldDotCheckPlanBill();
                        fSc_MouldDotCheckPlanBill.ShowDialog();
                        fSc_MouldDotCheckPlanBill.Dispose();
                        break;
                    case "sc_moulddotcheckplanbilllist":
                        EAM.Sc_MouldDotCheckPlanBillList fSc_MouldDotCheckPlanBillList = new EAM.Sc_MouldDotCheckPlanBillList();
                        fSc_MouldDotCheckPlanBillList.MdiParent = oMain;
                        fSc_MouldDotCheckPlanBillList.Show();
                        pMdi.AddTabPage(fSc_MouldDotCheckPlanBillList);
                        break;
                    case "sc_moulddotcheckbill":
                        EAM.Sc_MouldDotCheckBill fSc_MouldDotCheckBill = new EAM.Sc_MouldDotCheckBill();
                        fSc_MouldDotCheckBill.ShowDialog();
                        fSc_MouldDotCheckBill.Dispose();
                        break;
                    case "sc_moulddotcheckbilllist":
                        EAM.Sc_MouldDotCheckBillList fSc_MouldDotCheckBillList = new EAM.Sc_MouldDotCheckBillList();
                        fSc_MouldDotCheckBillList.MdiParent = oMain;
                        fSc_MouldDotCheckBillList.Show();
                        pMdi.AddTabPage(fSc_MouldDotCheckBillList);
                        break;
                    case "sc_mouldconkbookbill":
                        EAM.Sc_MouldConkBookBill fSc_MouldConkBookBill = new EAM.Sc_MouldConkBookBill();
                        fSc_MouldConkBookBill.ShowDialog();
                        fSc_MouldConkBookBill.Dispose();
                        break;
                    case "sc_mouldconkbookbilllist":
                        EAM.Sc_MouldConkBookBillList fSc_MouldConkBookBillList = new EAM.Sc_MouldConkBookBillList();
                        fSc_MouldConkBookBillList.MdiParent = oMain;
                        fSc_MouldConkBookBillList.Show();
                        pMdi.AddTabPage(fSc_MouldConkBookBillList);
                        break;
                    case "sb_mouldrepairworkbill":
                        // This "sb_" key is still reached through the "mj" prefix in Zxxymk,
                        // because routing there looks only at gnbm and never at gnsy.
                        EAM.Sb_MouldRepairWorkBill fSb_MouldRepairWorkBill = new EAM.Sb_MouldRepairWorkBill();
                        fSb_MouldRepairWorkBill.ShowDialog();
                        fSb_MouldRepairWorkBill.Dispose();
                        break;
                    case "sb_mouldrepairworkbilllist":
                        EAM.Sb_MouldRepairWorkBillList fSb_MouldRepairWorkBillList = new EAM.Sb_MouldRepairWorkBillList();
                        fSb_MouldRepairWorkBillList.MdiParent = oMain;
                        fSb_MouldRepairWorkBillList.Show();
                        pMdi.AddTabPage(fSb_MouldRepairWorkBillList);
                        break;
                    case "sc_mouldrepaircheckbill":
                        EAM.Sc_MouldRepairCheckBill fSc_MouldRepairCheckBill = new EAM.Sc_MouldRepairCheckBill();
                        fSc_MouldRepairCheckBill.ShowDialog();
                        fSc_MouldRepairCheckBill.Dispose();
                        break;
                    case "sc_mouldrepaircheckbilllist":
                        EAM.Sc_MouldRepairCheckBillList fSc_MouldRepairCheckBillList = new EAM.Sc_MouldRepairCheckBillList();
                        fSc_MouldRepairCheckBillList.MdiParent = oMain;
                        fSc_MouldRepairCheckBillList.Show();
                        pMdi.AddTabPage(fSc_MouldRepairCheckBillList);
                        break;
                    case "sc_moulddesignrequestbill":
                        EAM.Sc_MouldDesignRequestBill fSc_MouldDesignRequestBill = new EAM.Sc_MouldDesignRequestBill();
                        fSc_MouldDesignRequestBill.ShowDialog();
                        fSc_MouldDesignRequestBill.Dispose();
                        break;
                    case "sc_moulddesignrequestbilllist":
                        EAM.Sc_MouldDesignRequestBillList fSc_MouldDesignRequestBillList = new EAM.Sc_MouldDesignRequestBillList();
                        fSc_MouldDesignRequestBillList.MdiParent = oMain;
                        fSc_MouldDesignRequestBillList.Show();
                        pMdi.AddTabPage(fSc_MouldDesignRequestBillList);
                        break;
                    case "sc_moulddesignplanbill":
                        // Design plan, mould plan, report and the two entrust-out bills each form
                        // a triple: a modal bill here, a list case and a query case further down.
                        // Design request has only the bill and list.
                        EAM.Sc_MouldDesignPlanBill fSc_MouldDesignPlanBill = new EAM.Sc_MouldDesignPlanBill();
                        fSc_MouldDesignPlanBill.ShowDialog();
                        fSc_MouldDesignPlanBill.Dispose();
                        break;
                    case "sc_moulddesignplanbilllist":
                        EAM.Sc_MouldDesignPlanBillList fSc_MouldDesignPlanBillList = new EAM.Sc_MouldDesignPlanBillList();
                        fSc_MouldDesignPlanBillList.MdiParent = oMain;
                        fSc_MouldDesignPlanBillList.Show();
                        pMdi.AddTabPage(fSc_MouldDesignPlanBillList);
                        break;
                    case "sc_mouldplanbill":
                        EAM.Sc_MouldPlanBill fSc_MouldPlanBill = new EAM.Sc_MouldPlanBill();
                        fSc_MouldPlanBill.ShowDialog();
                        fSc_MouldPlanBill.Dispose();
                        break;
                    case "sc_mouldplanbilllist":
                        EAM.Sc_MouldPlanBillList fSc_MouldPlanBillList = new EAM.Sc_MouldPlanBillList();
                        fSc_MouldPlanBillList.MdiParent = oMain;
                        fSc_MouldPlanBillList.Show();
                        pMdi.AddTabPage(fSc_MouldPlanBillList);
                        break;
                    case "sc_mouldreportbill":
                        EAM.Sc_MouldReportBill fSc_MouldReportBill = new EAM.Sc_MouldReportBill();
                        fSc_MouldReportBill.ShowDialog();
                        fSc_MouldReportBill.Dispose();
                        break;
                    case "sc_mouldreportbilllist":
                        EAM.Sc_MouldReportBillList fSc_MouldReportBillList = new EAM.Sc_MouldReportBillList();
                        fSc_MouldReportBillList.MdiParent = oMain;
                        fSc_MouldReportBillList.Show();
                        pMdi.AddTabPage(fSc_MouldReportBillList);
                        break;
                    case "sc_mouldentrustoutplanbill":
                        EAM.Sc_MouldEntrustOutPlanBill fSc_MouldEntrustOutPlanBill = new EAM.Sc_MouldEntrustOutPlanBill();
                        fSc_MouldEntrustOutPlanBill.ShowDialog();
                        fSc_MouldEntrustOutPlanBill.Dispose();
                        break;
                    case "sc_mouldentrustoutplanbilllist":
                        EAM.Sc_MouldEntrustOutPlanBillList fSc_MouldEntrustOutPlanBillList = new EAM.Sc_MouldEntrustOutPlanBillList();
                        fSc_MouldEntrustOutPlanBillList.MdiParent = oMain;
                        fSc_MouldEntrustOutPlanBillList.Show();
                        pMdi.AddTabPage(fSc_MouldEntrustOutPlanBillList);
                        break;
                    case "sc_mouldentrustoutbill":
                        EAM.Sc_MouldEntrustOutBill fSc_MouldEntrustOutBill = new EAM.Sc_MouldEntrustOutBill();
                        fSc_MouldEntrustOutBill.ShowDialog();
                        fSc_MouldEntrustOutBill.Dispose();
                        break;
                    case "sc_mouldentrustoutbilllist":
                        EAM.Sc_MouldEntrustOutBillList fSc_MouldEntrustOutBillList = new EAM.Sc_MouldEntrustOutBillList();
                        fSc_MouldEntrustOutBillList.MdiParent = oMain;
                        fSc_MouldEntrustOutBillList.Show();
                        pMdi.AddTabPage(fSc_MouldEntrustOutBillList);
                        break;
                    case "sc_moulddesignplanbillquery":
                        // Each "...query" key opens a modeless form that joins the MDI tabs next
                        // to the matching list. None of the bill cases above shows its form this
                        // way.
                        EAM.Sc_MouldDesignPlanBillQuery fSc_MouldDesignPlanBillQuery = new EAM.Sc_MouldDesignPlanBillQuery();
                        fSc_MouldDesignPlanBillQuery.MdiParent = oMain;
                        fSc_MouldDesignPlanBillQuery.Show();
                        pMdi.AddTabPage(fSc_MouldDesignPlanBillQuery);
                        break;
                    case "sc_mouldplanbillquery":
                        EAM.Sc_MouldPlanBillQuery fSc_MouldPlanBillQuery = new EAM.Sc_MouldPlanBillQuery();
                        fSc_MouldPlanBillQuery.MdiParent = oMain;
                        fSc_MouldPlanBillQuery.Show();
                        pMdi.AddTabPage(fSc_MouldPlanBillQuery);
                        break;
                    case "sc_mouldreportbillquery":
                        EAM.Sc_MouldReportBillQuery fSc_MouldReportBillQuery = new EAM.Sc_MouldReportBillQuery();
                        fSc_MouldReportBillQuery.MdiParent = oMain;
                        fSc_MouldReportBillQuery.Show();
                        pMdi.AddTabPage(fSc_MouldReportBillQuery);
                        break;
                    case "sc_mouldentrustoutplanbillquery":
                        EAM.Sc_MouldEntrustOutPlanBillQuery fSc_MouldEntrustOutPlanBillQuery = new EAM.Sc_MouldEntrustOutPlanBillQuery();
                        fSc_MouldEntrustOutPlanBillQuery.MdiParent = oMain;
                        fSc_MouldEntrustOutPlanBillQuery.Show();
                        pMdi.AddTabPage(fSc_MouldEntrustOutPlanBillQuery);
                        break;
                    case "sc_mouldentrustoutbillquery":
                        EAM.Sc_MouldEntrustOutBillQuery fSc_MouldEntrustOutBillQuery = new EAM.Sc_MouldEntrustOutBillQuery();
                        fSc_MouldEntrustOutBillQuery.MdiParent = oMain;
                        fSc_MouldEntrustOutBillQuery.Show();
                        pMdi.AddTabPage(fSc_MouldEntrustOutBillQuery);
                        break;
                    // An unrecognised key lands here and nothing is shown, not even a message. A
                    // menu entry whose gnsy matches no label appears to do nothing.
                    default:
                        break;
                }
            }
            catch (Exception vEx)
            {
                // Only the exception message is displayed; the exception type and stack trace are
                // not shown. The method then returns normally, so Zxxymk and its caller see no
                // error.
                MessageBox.Show(vEx.Message);
            }

        }
    }
}
