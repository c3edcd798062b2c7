/*
 * Maps a menu function key to the form it opens, with one dispatcher each for the warehouse and
 * production menus, the costing menu and the purchasing menu. Each dispatcher lowercases the key
 * and matches it in a switch. A matched key either embeds a new form as an MDI child and registers
 * it as a tab in the main window, or shows a modal dialog and disposes it after it closes. The
 * main window passed in must be an MDIMain, and the display name is only forwarded to the few
 * forms that take a ModCaption. Empty keys return at once, unmatched keys do nothing, and
 * exceptions raised while building or showing a form end in a message box, not with the caller.
 */
using System.Windows.Forms;
using WarM.条码打印;
using ProM.委外管理;

namespace MELROZA
{


    partial class ClsShowMod
    {
        /// <summary>
        /// Dispatches warehouse, barcode, production, kanban and AGV menu keys. gnsy selects the
        /// form, gnmc is passed as a caption to only three forms, and oMain is the host window.
        /// Each call builds a new instance of the chosen form; nothing here looks for or reuses one
        /// that is already open, so picking the same menu item twice runs the constructor twice.
        /// </summary>
        public void Zxxymk_CKXT(string gnsy, string gnmc, Form oMain)
        {
            // The cast sits outside the try block, so a host that is not an MDIMain throws
            // InvalidCastException straight to the caller instead of reaching the message box
            // below. A null oMain passes the cast unchanged.
            MDIMain mdiMain = (MDIMain)oMain;

            // A null gnsy throws NullReferenceException here, also outside the try. An empty key
            // returns before any form is created, so a menu item with no function key is a
            // harmless no-op.
            if (gnsy.Length == 0)
            {
                return;
            }

            try
            {

                // ToLower follows the current culture, and every case label is written in lower
                // case, so the match ignores case. For example, "Kf_SellOutBill", "KF_SELLOUTBILL"
                // and "kf_selloutbill" all reach the same branch. A key that matches no label
                // falls out of the switch, and the method returns without showing anything.
                switch (gnsy.ToLower())
                {
                    #region 生产管理系统
                    // This is the non-modal pattern used by list, report and query screens.
                    // MdiParent is set before Show so the window opens inside the host's client
                    // area. Show returns at once, and the form is then handed to the host's
                    // AddTabPage so it gets a tab. Because the form stays open after this method
                    // returns, it is not disposed here.
                    case "sc_assemblybilllist":
                        {
                            WorkM.Sc_AssemblyBillList frmObj = new WorkM.Sc_AssemblyBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // This is the modal pattern used by single-bill entry screens. The form has no
                    // MdiParent and opens as its own dialog window.
                    case "sc_assemblybill":
                        {
                            WorkM.Sc_AssemblyBill frmObj = new WorkM.Sc_AssemblyBill();

                            // BillStatus must be set before ShowDialog. ShowDialog blocks until
                            // the user closes the window, so a value assigned afterwards would
                            // never reach the form while it is in use. ADD puts the bill form in
                            // its new-bill state.
                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;

                            // ShowDialog does not return until the dialog closes, so this branch,
                            // and the caller of Zxxymk_CKXT, wait for the user.
                            frmObj.ShowDialog();
                            // A form shown with ShowDialog is only hidden when it closes, not
                            // disposed, so the explicit Dispose releases its window handle and
                            // controls once the dialog is done.
                            frmObj.Dispose();
                            break;
                        }
                    #endregion

                    #region 仓库系统

                    // The barcode bill list is opened as a tab, while the bill itself, on the next
                    // key, opens modally in add mode.
                    case "gy_barcodebilllist":
                        {
                            WarM.Gy_BarCodeBillList frmObj = new WarM.Gy_BarCodeBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // This key and the next three open barcode bill variants in the same way:
                    // BillStatus is set to ADD, the dialog runs modally, and the form is disposed
                    // afterwards.
                    case "gy_barcodebill":
                        {
                            WarM.Gy_BarCodeBill frmObj = new WarM.Gy_BarCodeBill();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // The _new variant has its own key, so both barcode bill forms can stay on the
                    // menu side by side.
                    case "gy_barcodebill_new":
                        {
                            WarM.Gy_BarCodeBill_New frmObj = new WarM.Gy_BarCodeBill_New();
                            
                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // Rework variant of the barcode bill, opened modally in add mode like the
                    // others.
                    case "gy_barcodebill_rework":
                        {
                            WarM.Gy_BarCodeBill_Rework frmObj = new WarM.Gy_BarCodeBill_Rework();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // XiaBao variant, kept as a key of its own and using the same modal add-mode
                    // sequence.
                    case "gy_barcodebill_xiabao":
                        {
                            WarM.Gy_BarCodeBill_XiaBao frmObj = new WarM.Gy_BarCodeBill_XiaBao();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // Customer barcode bill list, opened as an MDI tab like the other list
                    // screens.
                    case "gy_cusbarcodebilllist":
                        {
                            WarM.Gy_CusBarCodeBillList frmObj = new WarM.Gy_CusBarCodeBillList();

                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // This key and the next one open two customer barcode bill forms that differ
                    // only by class. Both are set to ADD and run modally.
                    case "gy_cusbarcodebill_kaibei":
                        {
                            WarM.Gy_CusBarCodeBill_KaiBei frmObj = new WarM.Gy_CusBarCodeBill_KaiBei();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;

                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // The key has the suffix in lower case; the matching class name differs only
                    // in letter case, which ToLower above absorbs.
                    case "gy_cusbarcodebill_kaibei_cyronix":
                        {
                            WarM.Gy_CusBarCodeBill_KaiBei_CyroNix frmObj = new WarM.Gy_CusBarCodeBill_KaiBei_CyroNix();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;

                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // Generates barcodes from production orders in a modal dialog. BillStatus is
                    // set to ADD before the dialog opens, as in the barcode bill branches.
                    case "sc_icmotobarcode":
                        {
                            WarM.Sc_ICMOToBarCode frmObj = new WarM.Sc_ICMOToBarCode();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // The weighing forms on this key and the next set no BillStatus, so they open
                    // in whatever state their own constructors leave them in.
                    case "kf_weightobarcode":
                        {
                            WarM.Kf_WeighToBarCode frmObj = new WarM.Kf_WeighToBarCode();
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // Station-out-bill variant of the weighing form, also modal and disposed once
                    // the dialog closes.
                    case "kf_weightobarcode_stationoutbill":
                        {
                            WarM.Kf_WeighToBarCode_StationOutBill frmObj = new WarM.Kf_WeighToBarCode_StationOutBill();
                            
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // Report screens such as this barcode in/out report open as tabs, so the user
                    // can keep them beside other work.
                    case "kf_barcodeoutinreport":
                        {
                            WarM.Kf_BarCodeOutInReport frmObj = new WarM.Kf_BarCodeOutInReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // All nine virtual stock keys from here on, covering out, in and move bills
                    // together with their lists and queries, open as MDI tabs, including the
                    // single bill forms. This differs from the physical stock bills further down,
                    // which open modally.
                    case "kf_virtualstockoutbill":
                        {
                            WarM.Kf_VirtualStockOutBill frmObj = new WarM.Kf_VirtualStockOutBill();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // List screen for virtual stock-out bills, opened as a tab.
                    case "kf_virtualstockoutbilllist":
                        {
                            WarM.Kf_VirtualStockOutBillList frmObj = new WarM.Kf_VirtualStockOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Query screen for virtual stock-out bills, opened as a tab.
                    case "kf_virtualstockoutbillquery":
                        {
                            WarM.Kf_VirtualStockOutBillQuery frmObj = new WarM.Kf_VirtualStockOutBillQuery();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Virtual stock-in bill, opened non-modally as a tab rather than as a dialog.
                    case "kf_virtualstockinbill":
                        {
                            WarM.Kf_VirtualStockInBill frmObj = new WarM.Kf_VirtualStockInBill();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // List screen for virtual stock-in bills, opened as a tab.
                    case "kf_virtualstockinbilllist":
                        {
                            WarM.Kf_VirtualStockInBillList frmObj = new WarM.Kf_VirtualStockInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Query screen for virtual stock-in bills, opened as a tab.
                    case "kf_virtualstockinbillquery":
                        {
                            WarM.Kf_VirtualStockInBillQuery frmObj = new WarM.Kf_VirtualStockInBillQuery();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Virtual stock move bill, opened as a tab like the other virtual stock bills.
                    case "kf_virtualstockmovebill":
                        {
                            WarM.Kf_VirtualStockMoveBill frmObj = new WarM.Kf_VirtualStockMoveBill();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // List screen for virtual stock move bills, opened as a tab.
                    case "kf_virtualstockmovebilllist":
                        {
                            WarM.Kf_VirtualStockMoveBillList frmObj = new WarM.Kf_VirtualStockMoveBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Query screen for virtual stock move bills, opened as a tab.
                    case "kf_virtualstockmovebillquery":
                        {
                            WarM.Kf_VirtualStockMoveBillQuery frmObj = new WarM.Kf_VirtualStockMoveBillQuery();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // From here to the requisition bills, each bill type comes as a pair: a list
                    // key that opens a tab and a bill key that opens a modal dialog. None of these
                    // bill dialogs set BillStatus.
                    case "kf_inceptentinbill":
                        {
                            WarM.Kf_InceptEntInBill frmObj = new WarM.Kf_InceptEntInBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // The out-bill list key comes before its in-bill list key, and the out bill
                    // itself follows further down. The order of case labels does not matter,
                    // because each label in a switch must be distinct.
                    case "kf_inceptentoutbilllist":
                        {
                            WarM.Kf_InceptEntOutBillList frmObj = new WarM.Kf_InceptEntOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // In-bill list for the same bill family, opened as a tab.
                    case "kf_inceptentinbilllist":
                        {
                            WarM.Kf_InceptEntInBillList frmObj = new WarM.Kf_InceptEntInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // Modal out bill matching the list two keys above. It is disposed after the
                    // dialog returns.
                    case "kf_inceptentoutbill":
                        {
                            WarM.Kf_InceptEntOutBill frmObj = new WarM.Kf_InceptEntOutBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for entrusted in-bills, opened as a tab.
                    case "kf_entrustinbilllist":
                        {
                            WarM.Kf_EntrustInBillList frmObj = new WarM.Kf_EntrustInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // The entrusted in-bill dialog blocks this method until it closes, then the
                    // form is disposed.
                    case "kf_entrustinbill":
                        {
                            WarM.Kf_EntrustInBill frmObj = new WarM.Kf_EntrustInBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for entrusted out-bills, opened as a tab.
                    case "kf_entrustoutbilllist":
                        {
                            WarM.Kf_EntrustOutBillList frmObj = new WarM.Kf_EntrustOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Entrusted out-bill, opened modally and disposed once the dialog closes.
                    case "kf_entrustoutbill":
                        {
                            WarM.Kf_EntrustOutBill frmObj = new WarM.Kf_EntrustOutBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // Sales-out list as a tab. The next two keys open two distinct modal sales-out
                    // bill forms.
                    case "kf_selloutbilllist":
                        {
                            WarM.Kf_SellOutBillList frmObj = new WarM.Kf_SellOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Sales-out bill, opened modally without BillStatus.
                    case "kf_selloutbill":
                        {
                            WarM.Kf_SellOutBill frmObj = new WarM.Kf_SellOutBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // The barcode-note variant of the sales-out bill has its own key and class,
                    // and it also opens modally without BillStatus.
                    case "kf_selloutbill_barcodenote":
                        {
                            WarM.Kf_SellOutBill_BarCodeNote frmObj = new WarM.Kf_SellOutBill_BarCodeNote();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for material-out bills, opened as a tab.
                    case "kf_mateoutbilllist":
                        {
                            WarM.Kf_MateOutBillList frmObj = new WarM.Kf_MateOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Material-out bill, opened modally and disposed afterwards.
                    case "kf_mateoutbill":
                        {
                            WarM.Kf_MateOutBill frmObj = new WarM.Kf_MateOutBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for product-in bills, opened as a tab.
                    case "kf_productinbilllist":
                        {
                            WarM.Kf_ProductInBillList frmObj = new WarM.Kf_ProductInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Product-in bill, opened modally and disposed afterwards.
                    case "kf_productinbill":
                        {
                            WarM.Kf_ProductInBill frmObj = new WarM.Kf_ProductInBill();

                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // The same key is also handled in Zxxymk_CGXT with the same class, so the
                    // purchase stock-in list can be reached from either menu.
                    case "kf_postockinbilllist":
                        {
                            WarM.Kf_POStockInBillList frmObj = new WarM.Kf_POStockInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Purchase stock-in bill. Zxxymk_CGXT has an identical branch for this key.
                    case "kf_postockinbill":
                        {
                            WarM.Kf_POStockInBill frmObj = new WarM.Kf_POStockInBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for other-in bills, opened as a tab.
                    case "kf_otherinbilllist":
                        {
                            WarM.Kf_OtherInBillList frmObj = new WarM.Kf_OtherInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Other-in bill, opened modally and disposed afterwards.
                    case "kf_otherinbill":
                        {
                            WarM.Kf_OtherInBill frmObj = new WarM.Kf_OtherInBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for other-out bills, opened as a tab.
                    case "kf_otheroutbilllist":
                        {
                            WarM.Kf_OtherOutBillList frmObj = new WarM.Kf_OtherOutBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Other-out bill, opened modally and disposed afterwards.
                    case "kf_otheroutbill":
                        {
                            WarM.Kf_OtherOutBill frmObj = new WarM.Kf_OtherOutBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for stock move bills, opened as a tab.
                    case "kf_movestockbilllist":
                        {
                            WarM.Kf_MoveStockBillList frmObj = new WarM.Kf_MoveStockBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Stock move bill, opened modally and disposed afterwards.
                    case "kf_movestockbill":
                        {
                            WarM.Kf_MoveStockBill frmObj = new WarM.Kf_MoveStockBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for stock check bills, opened as a tab.
                    case "kf_checkstockbilllist":
                        {
                            WarM.Kf_CheckStockBillList frmObj = new WarM.Kf_CheckStockBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Stock check bill, opened modally and disposed afterwards.
                    case "kf_checkstockbill":
                        {
                            WarM.Kf_CheckStockBill frmObj = new WarM.Kf_CheckStockBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for entrusted stock check bills, opened as a tab.
                    case "kf_entrustcheckstockbilllist":
                        {
                            WarM.Kf_EntrustCheckStockBillList frmObj = new WarM.Kf_EntrustCheckStockBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Entrusted stock check bill, opened modally and disposed afterwards.
                    case "kf_entrustcheckstockbill":
                        {
                            WarM.Kf_EntrustCheckStockBill frmObj = new WarM.Kf_EntrustCheckStockBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // List screen for material-out request bills, opened as a tab.
                    case "kf_mateoutrequestbilllist":
                        {
                            WarM.Kf_MateOutRequestBillList frmObj = new WarM.Kf_MateOutRequestBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Material-out request bill, opened modally and disposed afterwards.
                    case "kf_mateoutrequestbill":
                        {
                            WarM.Kf_MateOutRequestBill frmObj = new WarM.Kf_MateOutRequestBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    // Along with the next key, this is one of only two tab forms that receive
                    // gnmc. ModCaption is assigned before Show, so the value is already in place
                    // when the form is first displayed.
                    case "kf_icinventory_barcode":
                        {
                            WarM.Kf_ICInventory_BarCode frmObj = new WarM.Kf_ICInventory_BarCode();
                            frmObj.MdiParent = oMain;
                            frmObj.ModCaption = gnmc;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Barcode status report: a tab form that also takes gnmc as ModCaption before
                    // Show.
                    case "wms_barcodestatusqueryreport":
                        {
                            WarM.WMS_BarCodeStatusQueryReport frmObj = new WarM.WMS_BarCodeStatusQueryReport();
                            frmObj.MdiParent = oMain;
                            frmObj.ModCaption = gnmc;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // The class name starts with upper-case KF, unlike its neighbours; only the
                    // key string takes part in the match, so this makes no difference here.
                    case "kf_icinventorylist":
                        {
                            WarM.KF_ICInventoryList frmObj = new WarM.KF_ICInventoryList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // Inventory report screens from here to the safe-stock report all open as MDI
                    // tabs and receive no caption.
                    case "kf_mateoutinbookreport":
                        {
                            WarM.Kf_MateOutInBookReport frmObj = new WarM.Kf_MateOutInBookReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Material-out summary report, opened as a tab.
                    case "kf_mateoutsumreport":
                        {
                            WarM.Kf_MateOutSumReport frmObj = new WarM.Kf_MateOutSumReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Material stock account, opened as a tab.
                    case "kf_matestockaccount":
                        {
                            WarM.Kf_MateStockAccount frmObj = new WarM.Kf_MateStockAccount();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Product stock in/out report, opened as a tab.
                    case "kf_pstockinoutreport":
                        {
                            WarM.Kf_PStockInOutReport frmObj = new WarM.Kf_PStockInOutReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Summary form of the product stock in/out report, opened as a tab.
                    case "kf_pstockinoutsumreport":
                        {
                            WarM.Kf_PStockInOutSumReport frmObj = new WarM.Kf_PStockInOutSumReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Safe-stock report, opened as a tab.
                    case "kf_safestockreport":
                        {
                            WarM.Kf_SafeStockReport frmObj = new WarM.Kf_SafeStockReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // List screen for this code bill, opened as a tab.
                    case "pt_radiumcarvingcodebilllist":
                        {
                            WarM.Pt_RadiumCarvingCodeBillList frmObj = new WarM.Pt_RadiumCarvingCodeBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // A WorkM form dispatched from the warehouse region. It is the only modal form
                    // here that gets both BillStatus and ModCaption, and both are set before
                    // ShowDialog blocks.
                    case "sc_packunionbill":
                        {
                            WorkM.Sc_PackUnionBill frmObj = new WorkM.Sc_PackUnionBill();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            frmObj.ModCaption = gnmc;

                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    // Code-splitting variant of the barcode bill, opened modally in add mode like
                    // the other barcode bill variants.
                    case "gy_barcodebill_chaima":
                        {
                            WarM.Gy_BarCodeBill_ChaiMa frmObj = new WarM.Gy_BarCodeBill_ChaiMa();

                            frmObj.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.ADD;
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }
                    #endregion

                    #region 看板管理
                    // The three kanban boards open as MDI tabs from the Kanban namespace and take
                    // no parameters.
                    case "sc_cgkb":
                        {
                            Kanban.Sc_CGKB frmObj = new Kanban.Sc_CGKB();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Second kanban board, opened as a tab.
                    case "sc_cjkb":
                        {
                            Kanban.Sc_CJKB frmObj = new Kanban.Sc_CJKB();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    // Third kanban board, opened as a tab.
                    case "sc_qlkb":
                        {
                            Kanban.Sc_QLKB frmObj = new Kanban.Sc_QLKB();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    #endregion

                    #region AGV小车
                    // The single AGV key opens its list as a tab.
                    case "kf_agvrequestbill_fastlist":
                        {
                            WarM.Kf_AGVRequestBill_FastList frmObj = new WarM.Kf_AGVRequestBill_FastList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    #endregion

                    #region 只打印标签
                    //仓库生产4S线体_自动化分线
                    case "gy_barcodebill_automaticallybyplc":
                        {
                            // The key ends in automaticallybyplc, but the form it opens is the
                            // _New class, so the key name and the class name no longer line up one
                            // to one.
                            WarM.Gy_BarCodeBill_automaticallyByPLC_New frmObj = new WarM.Gy_BarCodeBill_automaticallyByPLC_New();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }


                    case "gy_packbarcodebill_automaticallybyplc":
                        {
                            // This class name is not qualified; it is resolved through one of the
                            // namespaces imported by the using directives at the top of the file.
                            Gy_PackBarCodeBill_automaticallyByPLC frmObj = new Gy_PackBarCodeBill_automaticallyByPLC();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    // The _new_change key opens a separate PLC barcode form, also as a tab.
                    case "gy_barcodebill_automaticallybyplc_new_change":
                        {
                            WarM.Gy_BarCodeBill_automaticallyByPLC_New_Change frmObj = new WarM.Gy_BarCodeBill_automaticallyByPLC_New_Change();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                        #endregion

                }
            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown. The method then returns normally, so the
                // caller cannot tell that the form failed to open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Costing dispatcher with the same signature and guards as the other two methods. Its
        /// switch holds no case labels, so once the empty-key check passes, every key leaves
        /// without opening a form.
        /// </summary>
        public void Zxxymk_CHHS(string gnsy, string gnmc, Form oMain)
        {
            // As in the other dispatchers, the cast runs before the try, so a host of the wrong
            // type throws to the caller.
            MDIMain mdiMain = (MDIMain)oMain;

            // A null key throws here, outside the try. An empty key returns before the switch is
            // reached.
            if (gnsy.Length == 0)
            {
                return;
            }

            try
            {

                // With no case labels, any lowercased key falls through the switch, and the method
                // ends without opening anything.
                switch (gnsy.ToLower())
                {
                    #region 成本核算
                    #endregion

                }
            }
            catch (System.Exception ex)
            {
                // Reached only if an exception occurs inside the try; the message box keeps it
                // from reaching the caller.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Purchasing dispatcher covering contracts, price requests, orders, receipts, returns,
        /// requests, invoices, reports and outsourcing lists. It mixes ProM forms with two WarM
        /// stock-in forms, and it follows the same tab-or-dialog rule as Zxxymk_CKXT.
        /// </summary>
        public void Zxxymk_CGXT(string gnsy, string gnmc, Form oMain)
        {
            // The host must be an MDIMain, because the list branches below register their forms
            // through its AddTabPage.
            MDIMain mdiMain = (MDIMain)oMain;

            // A null key throws NullReferenceException here, outside the try. An empty key returns
            // immediately.
            if (gnsy.Length == 0)
            {
                return;
            }

            try
            {

                // Labels are lower case, and the key goes through the same culture-sensitive
                // ToLower as in the other dispatchers.
                switch (gnsy.ToLower())
                {
                    #region 采购管理系统
                    //ProM
                    case "cg_contractbilllist":
                        {
                            // Contract list, opened as a tab. Its bill, on the next key, opens
                            // modally.
                            ProM.Cg_ContractBillList frmObj = new ProM.Cg_ContractBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_contractbill":
                        {
                            // None of the purchasing bill dialogs set BillStatus, so each opens in
                            // the state its own constructor sets.
                            ProM.Cg_ContractBill frmObj = new ProM.Cg_ContractBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_porequestpricebilllist":
                        {
                            // Price request list, opened as a tab.
                            ProM.Cg_PORequestPriceBillList frmObj = new ProM.Cg_PORequestPriceBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_porequestpricebill":
                        {
                            // Price request bill, opened modally and disposed afterwards.
                            ProM.Cg_PORequestPriceBill frmObj = new ProM.Cg_PORequestPriceBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    //WarM
                    case "kf_postockinbilllist":
                        {
                            // Same key and class as in Zxxymk_CKXT. Each switch lives in its own
                            // method, so the repeated label is allowed, and both menus open the
                            // same purchase stock-in list.
                            WarM.Kf_POStockInBillList frmObj = new WarM.Kf_POStockInBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "kf_postockinbill":
                        {
                            // Purchase stock-in bill, opened modally; this duplicates the branch
                            // in Zxxymk_CKXT.
                            WarM.Kf_POStockInBill frmObj = new WarM.Kf_POStockInBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    //ProM
                    case "cg_poorderbilllist":
                        {
                            // Purchase order list, opened as a tab.
                            ProM.Cg_POOrderBillList frmObj = new ProM.Cg_POOrderBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_poorderbill":
                        {
                            // Purchase order bill, opened modally and disposed afterwards.
                            ProM.Cg_POOrderBill frmObj = new ProM.Cg_POOrderBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_poinstockbilllist":
                        {
                            // Purchase receiving list, opened as a tab.
                            ProM.Cg_POInStockBillList frmObj = new ProM.Cg_POInStockBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_poinstockbill":
                        {
                            // Purchase receiving bill, opened modally and disposed afterwards.
                            ProM.Cg_POInStockBill frmObj = new ProM.Cg_POInStockBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_poinstockbackbilllist":
                        {
                            // Purchase return list, opened as a tab.
                            ProM.Cg_POInStockBackBillList frmObj = new ProM.Cg_POInStockBackBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_poinstockbackbill":
                        {
                            // Purchase return bill, opened modally and disposed afterwards.
                            ProM.Cg_POInStockBackBill frmObj = new ProM.Cg_POInStockBackBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_porequestbilllist":
                        {
                            // Purchase request list, opened as a tab.
                            ProM.Cg_PORequestBillList frmObj = new ProM.Cg_PORequestBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_porequestbill":
                        {
                            // Purchase request bill, opened modally and disposed afterwards.
                            ProM.Cg_PORequestBill frmObj = new ProM.Cg_PORequestBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_invoicebilllist":
                        {
                            // Invoice list, opened as a tab.
                            ProM.Cg_InvoiceBillList frmObj = new ProM.Cg_InvoiceBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_invoicebill":
                        {
                            // Invoice bill, opened modally and disposed afterwards.
                            ProM.Cg_InvoiceBill frmObj = new ProM.Cg_InvoiceBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_invoicespecbilllist":
                        {
                            // The special-invoice pair follows the same list-as-tab and
                            // bill-as-dialog split as the ordinary invoice.
                            ProM.Cg_InvoiceSpecBillList frmObj = new ProM.Cg_InvoiceSpecBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_invoicespecbill":
                        {
                            // Special invoice bill, opened modally and disposed afterwards.
                            ProM.Cg_InvoiceSpecBill frmObj = new ProM.Cg_InvoiceSpecBill();
                            frmObj.ShowDialog();
                            frmObj.Dispose();
                            break;
                        }

                    case "cg_cgdetailreport":
                        {
                            // The four purchase reports and the order list below all open as tabs
                            // without a caption.
                            ProM.Cg_CgDetailReport frmObj = new ProM.Cg_CgDetailReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_cgpoorderbilllist":
                        {
                            // Purchase order list screen, opened as a tab.
                            ProM.Cg_CgPOOrderBillList frmObj = new ProM.Cg_CgPOOrderBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_cgpoorderprocreport":
                        {
                            // Purchase order process report, opened as a tab.
                            ProM.Cg_CgPOOrderProcReport frmObj = new ProM.Cg_CgPOOrderProcReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_cgpriceanalysereport":
                        {
                            // Purchase price analysis report, opened as a tab.
                            ProM.Cg_CgPriceAnalyseReport frmObj = new ProM.Cg_CgPriceAnalyseReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }
                    case "cg_cgsumreport":
                        {
                            // Purchase summary report, opened as a tab.
                            ProM.Cg_CgSumReport frmObj = new ProM.Cg_CgSumReport();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    //WW
                    case "ww_entrustorderbilllist":
                        {
                            // This outsourcing list sits directly in the ProM namespace, while the
                            // next one is in the nested outsourcing namespace.
                            ProM.WW_EntrustOrderBillList frmObj = new ProM.WW_EntrustOrderBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    case "ww_ppbombilllist":
                        {
                            // Written fully qualified even though a using directive imports the
                            // same namespace; either form resolves to the same class.
                            ProM.委外管理.WW_PPBomBillList frmObj = new ProM.委外管理.WW_PPBomBillList();
                            frmObj.MdiParent = oMain;
                            frmObj.Show();
                            mdiMain.AddTabPage(frmObj);
                            break;
                        }

                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                // The exception message is shown and the method returns normally, as in the other
                // two dispatchers.
                MessageBox.Show(ex.Message);
            }
        }
    }

}
