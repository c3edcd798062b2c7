/*
 * Turns a function key into an open window, using two dispatch methods with the same shape, one
 * for supplier keys and one for customer and sales keys. Each method lowercases the key, matches
 * it against fixed labels and builds one form for the match. Single-bill forms are set to the
 * new-bill status, captioned with gnmc, shown modally and disposed when closed. Query, list and
 * customer forms become MDI children of oMain, are shown without blocking and are registered
 * through MDIMain.AddTabPage. An unmatched key opens nothing, and an exception raised while
 * building or showing a form is reported in a message box.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    partial class ClsShowMod
    {
        /// <summary>
        /// Dispatches supplier keys. The caller passes the key as gnsy, the display caption as gnmc
        /// and the main window as oMain. For example, "Sup_EvaluateBill" lowercases to
        /// "sup_evaluatebill" and opens a modal editor, while "sup_evaluatebilllist" opens a
        /// captioned tab and "sup_evaluatebillquery" opens a tab without a caption.
        /// </summary>
        public void Zxxymk_GFGL(string gnsy, string gnmc, Form oMain)
        {
            // The cast runs before the empty-key check and outside the try block. oMain must
            // therefore be an MDIMain, even when gnsy is empty, or an InvalidCastException reaches
            // the caller instead of the message box.
            MDIMain mdiMain = (MDIMain)oMain;
            // An empty key returns before any form is created. gnsy must not be null, because
            // Length is read here outside the try block.
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                // ToLower uses the current culture, and every case label is lowercase, so a key
                // such as "SUP_SUPPLYFILE" matches "sup_supplyfile". There is no default branch,
                // so a key with no label simply falls out of the switch.
                switch (gnsy.ToLower())
                {
                    // Query forms get no caption and no bill status. MdiParent is set before Show
                    // so that the form opens inside the main window, and the form is added to the
                    // tab strip only after it is visible.
                    case "sup_samplerequestbillquery":
                        SCM.Sup_SampleRequestBillQuery frmSup_SampleRequestBillQuery = new SCM.Sup_SampleRequestBillQuery();
                        frmSup_SampleRequestBillQuery.MdiParent = oMain;
                        frmSup_SampleRequestBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_SampleRequestBillQuery);
                        break;
                    case "sup_sampletestrequestbillquery":
                        SCM.Sup_SampleTestRequestBillQuery frmSup_SampleTestRequestBillQuery = new SCM.Sup_SampleTestRequestBillQuery();
                        frmSup_SampleTestRequestBillQuery.MdiParent = oMain;
                        frmSup_SampleTestRequestBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_SampleTestRequestBillQuery);
                        break;
                    case "sup_sampletestbillquery":
                        SCM.Sup_SampleTestBillQuery frmSup_SampleTestBillQuery = new SCM.Sup_SampleTestBillQuery();
                        frmSup_SampleTestBillQuery.MdiParent = oMain;
                        frmSup_SampleTestBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_SampleTestBillQuery);
                        break;
                    case "sup_evaluatebillquery":
                        SCM.Sup_EvaluateBillQuery frmSup_EvaluateBillQuery = new SCM.Sup_EvaluateBillQuery();
                        frmSup_EvaluateBillQuery.MdiParent = oMain;
                        frmSup_EvaluateBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_EvaluateBillQuery);
                        break;
                    case "sup_askpricebillquery":
                        SCM.Sup_AskPriceBillQuery frmSup_AskPriceBillQuery = new SCM.Sup_AskPriceBillQuery();
                        frmSup_AskPriceBillQuery.MdiParent = oMain;
                        frmSup_AskPriceBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_AskPriceBillQuery);
                        break;
                    case "sup_quotepricebillquery":
                        SCM.Sup_QuotePriceBillQuery frmSup_QuotePriceBillQuery = new SCM.Sup_QuotePriceBillQuery();
                        frmSup_QuotePriceBillQuery.MdiParent = oMain;
                        frmSup_QuotePriceBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_QuotePriceBillQuery);
                        break;
                    case "sup_evaluateschemebillquery":
                        SCM.Sup_EvaluateSchemeBillQuery frmSup_EvaluateSchemeBillQuery = new SCM.Sup_EvaluateSchemeBillQuery();
                        frmSup_EvaluateSchemeBillQuery.MdiParent = oMain;
                        frmSup_EvaluateSchemeBillQuery.Show();
                        mdiMain.AddTabPage(frmSup_EvaluateSchemeBillQuery);
                        break;
                    // Bill editors are opened with the new-bill status before ShowDialog, so they
                    // start empty for entry. ShowDialog blocks this method until the user closes
                    // the form.
                    case "sup_evaluatebill":
                        SCM.Sup_EvaluateBill frmSup_EvaluateBill = new SCM.Sup_EvaluateBill();
                        frmSup_EvaluateBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_EvaluateBill.ModCaption = gnmc;
                        frmSup_EvaluateBill.ShowDialog();
                        // A form closed after ShowDialog is hidden rather than disposed, so
                        // Dispose releases it here. The form is never added to the tab strip
                        // because it is gone before this method returns.
                        frmSup_EvaluateBill.Dispose();
                        break;
                    // List forms follow the query pattern, but they also receive gnmc as their
                    // caption before being shown.
                    case "sup_evaluatebilllist":
                        SCM.Sup_EvaluateBillList frmSup_EvaluateBillList = new SCM.Sup_EvaluateBillList();
                        frmSup_EvaluateBillList.MdiParent = oMain;
                        frmSup_EvaluateBillList.ModCaption = gnmc;
                        frmSup_EvaluateBillList.Show();
                        mdiMain.AddTabPage(frmSup_EvaluateBillList);
                        break;
                    // Uses the same modal pattern as sup_evaluatebill: new-bill status, gnmc
                    // caption, blocking display, then dispose.
                    case "sup_evaluateschemebill":
                        SCM.Sup_EvaluateSchemeBill frmSup_EvaluateSchemeBill = new SCM.Sup_EvaluateSchemeBill();
                        frmSup_EvaluateSchemeBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_EvaluateSchemeBill.ModCaption = gnmc;
                        frmSup_EvaluateSchemeBill.ShowDialog();
                        frmSup_EvaluateSchemeBill.Dispose();
                        break;
                    // The list counterpart of sup_evaluateschemebill opens as a captioned MDI tab
                    // instead of a modal dialog.
                    case "sup_evaluateschemebilllist":
                        SCM.Sup_EvaluateSchemeBillList frmSup_EvaluateSchemeBillList = new SCM.Sup_EvaluateSchemeBillList();
                        frmSup_EvaluateSchemeBillList.MdiParent = oMain;
                        frmSup_EvaluateSchemeBillList.ModCaption = gnmc;
                        frmSup_EvaluateSchemeBillList.Show();
                        mdiMain.AddTabPage(frmSup_EvaluateSchemeBillList);
                        break;
                    // The label differs from sup_samplerequestbilllist and
                    // sup_samplerequestbillquery only by its suffix, so the exact key decides
                    // whether the user gets an editor, a list or a query.
                    case "sup_samplerequestbill":
                        SCM.Sup_SampleRequestBill frmSup_SampleRequestBill = new SCM.Sup_SampleRequestBill();
                        frmSup_SampleRequestBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_SampleRequestBill.ModCaption = gnmc;
                        frmSup_SampleRequestBill.ShowDialog();
                        frmSup_SampleRequestBill.Dispose();
                        break;
                    case "sup_samplerequestbilllist":
                        SCM.Sup_SampleRequestBillList frmSup_SampleRequestBillList = new SCM.Sup_SampleRequestBillList();
                        frmSup_SampleRequestBillList.MdiParent = oMain;
                        frmSup_SampleRequestBillList.ModCaption = gnmc;
                        frmSup_SampleRequestBillList.Show();
                        mdiMain.AddTabPage(frmSup_SampleRequestBillList);
                        break;
                    // Opens the sample-test bill modally with a new-bill status. Control returns
                    // to the caller only after the dialog closes.
                    case "sup_sampletestbill":
                        SCM.Sup_SampleTestBill frmSup_SampleTestBill = new SCM.Sup_SampleTestBill();
                        frmSup_SampleTestBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_SampleTestBill.ModCaption = gnmc;
                        frmSup_SampleTestBill.ShowDialog();
                        frmSup_SampleTestBill.Dispose();
                        break;
                    case "sup_sampletestbilllist":
                        SCM.Sup_SampleTestBillList frmSup_SampleTestBillList = new SCM.Sup_SampleTestBillList();
                        frmSup_SampleTestBillList.MdiParent = oMain;
                        frmSup_SampleTestBillList.ModCaption = gnmc;
                        frmSup_SampleTestBillList.Show();
                        mdiMain.AddTabPage(frmSup_SampleTestBillList);
                        break;
                    // sup_sampletestrequestbill and sup_sampletestbill are distinct keys that open
                    // different form types, even though their names overlap.
                    case "sup_sampletestrequestbill":
                        SCM.Sup_SampleTestRequestBill frmSup_SampleTestRequestBill = new SCM.Sup_SampleTestRequestBill();
                        frmSup_SampleTestRequestBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_SampleTestRequestBill.ModCaption = gnmc;
                        frmSup_SampleTestRequestBill.ShowDialog();
                        frmSup_SampleTestRequestBill.Dispose();
                        break;
                    case "sup_sampletestrequestbilllist":
                        SCM.Sup_SampleTestRequestBillList frmSup_SampleTestRequestBillList = new SCM.Sup_SampleTestRequestBillList();
                        frmSup_SampleTestRequestBillList.MdiParent = oMain;
                        frmSup_SampleTestRequestBillList.ModCaption = gnmc;
                        frmSup_SampleTestRequestBillList.Show();
                        mdiMain.AddTabPage(frmSup_SampleTestRequestBillList);
                        break;
                    // The supply-file form is treated as a bill editor: it starts in new-bill
                    // status and is disposed after its modal session.
                    case "sup_supplyfile":
                        SCM.Sup_SupplyFile frmSup_SupplyFile = new SCM.Sup_SupplyFile();
                        frmSup_SupplyFile.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_SupplyFile.ModCaption = gnmc;
                        frmSup_SupplyFile.ShowDialog();
                        frmSup_SupplyFile.Dispose();
                        break;
                    // The supply-file list opens as a non-blocking, captioned MDI tab.
                    case "sup_supplyfilelist":
                        SCM.Sup_SupplyFileList frmSup_SupplyFileList = new SCM.Sup_SupplyFileList();
                        frmSup_SupplyFileList.MdiParent = oMain;
                        frmSup_SupplyFileList.ModCaption = gnmc;
                        frmSup_SupplyFileList.Show();
                        mdiMain.AddTabPage(frmSup_SupplyFileList);
                        break;
                    // The ask-price editor is modal and disposed after closing, like the other
                    // single-bill entries.
                    case "sup_askpricebill":
                        SCM.Sup_AskPriceBill frmSup_AskPriceBill = new SCM.Sup_AskPriceBill();
                        frmSup_AskPriceBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_AskPriceBill.ModCaption = gnmc;
                        frmSup_AskPriceBill.ShowDialog();
                        frmSup_AskPriceBill.Dispose();
                        break;
                    // The ask-price list is an MDI child with the gnmc caption, and it is
                    // registered on the tab strip after Show.
                    case "sup_askpricebilllist":
                        SCM.Sup_AskPriceBillList frmSup_AskPriceBillList = new SCM.Sup_AskPriceBillList();
                        frmSup_AskPriceBillList.MdiParent = oMain;
                        frmSup_AskPriceBillList.ModCaption = gnmc;
                        frmSup_AskPriceBillList.Show();
                        mdiMain.AddTabPage(frmSup_AskPriceBillList);
                        break;
                    // The quote-price editor opens modally in new-bill status.
                    case "sup_quotepricebill":
                        SCM.Sup_QuotePriceBill frmSup_QuotePriceBill = new SCM.Sup_QuotePriceBill();
                        frmSup_QuotePriceBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_QuotePriceBill.ModCaption = gnmc;
                        frmSup_QuotePriceBill.ShowDialog();
                        frmSup_QuotePriceBill.Dispose();
                        break;
                    // The quote-price list opens as a captioned MDI tab.
                    case "sup_quotepricebilllist":
                        SCM.Sup_QuotePriceBillList frmSup_QuotePriceBillList = new SCM.Sup_QuotePriceBillList();
                        frmSup_QuotePriceBillList.MdiParent = oMain;
                        frmSup_QuotePriceBillList.ModCaption = gnmc;
                        frmSup_QuotePriceBillList.Show();
                        mdiMain.AddTabPage(frmSup_QuotePriceBillList);
                        break;
                    // Uses the label as written ("requt"). A caller sending a differently spelled
                    // key gets no form.
                    case "sup_supplyrequtbill":
                        SCM.Sup_SupplyRequtBill frmSup_SupplyRequtBill = new SCM.Sup_SupplyRequtBill();
                        frmSup_SupplyRequtBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmSup_SupplyRequtBill.ModCaption = gnmc;
                        frmSup_SupplyRequtBill.ShowDialog();
                        frmSup_SupplyRequtBill.Dispose();
                        break;
                    // The list counterpart of sup_supplyrequtbill opens as a captioned tab.
                    case "sup_supplyrequtbilllist":
                        SCM.Sup_SupplyRequtBillList frmSup_SupplyRequtBillList = new SCM.Sup_SupplyRequtBillList();
                        frmSup_SupplyRequtBillList.MdiParent = oMain;
                        frmSup_SupplyRequtBillList.ModCaption = gnmc;
                        frmSup_SupplyRequtBillList.Show();
                        mdiMain.AddTabPage(frmSup_SupplyRequtBillList);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the method then returns normally, so
                // callers cannot tell that the form failed to open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Dispatches sales and customer keys with the same preconditions as the supplier method.
        /// oMain must be an MDIMain, gnsy must be non-null, and an empty key does nothing.
        /// </summary>
        public void Zxxymk_KHGL(string gnsy, string gnmc, Form oMain)
        {
            // As in the supplier method, a failed cast here escapes to the caller rather than
            // reaching the catch block.
            MDIMain mdiMain = (MDIMain)oMain;
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                // Only three lowercase labels are recognised here. Supplier keys sent to this
                // method match nothing and open no form.
                switch (gnsy.ToLower())
                {
                    // The sell-plan execute bill comes from the SelM namespace but opens like the
                    // supplier editors: new-bill status, gnmc caption, modal display, then
                    // dispose.
                    case "xs_sellplanexecutebill":
                        SelM.Xs_SellPlanExecuteBill frmXs_SellPlanExecuteBill = new SelM.Xs_SellPlanExecuteBill();
                        frmXs_SellPlanExecuteBill.BillStatus = Pub_Class.ClsPub.Enum_BillStatus.单据新增;
                        frmXs_SellPlanExecuteBill.ModCaption = gnmc;
                        frmXs_SellPlanExecuteBill.ShowDialog();
                        frmXs_SellPlanExecuteBill.Dispose();
                        break;
                    // The sell-plan execute list becomes a captioned MDI tab that stays open after
                    // this method returns.
                    case "xs_sellplanexecutebilllist":
                        SelM.Xs_SellPlanExecuteBillList frmXs_SellPlanExecuteBillList = new SelM.Xs_SellPlanExecuteBillList();
                        frmXs_SellPlanExecuteBillList.MdiParent = oMain;
                        frmXs_SellPlanExecuteBillList.ModCaption = gnmc;
                        frmXs_SellPlanExecuteBillList.Show();
                        mdiMain.AddTabPage(frmXs_SellPlanExecuteBillList);
                        break;
                    // The customer form is opened like the supplier query forms. It receives
                    // neither a caption nor a bill status; it only becomes an MDI child and is
                    // added to the tab strip.
                    case "gy_customer":
                        BaseSet.Gy_Customer frmGy_Customer = new BaseSet.Gy_Customer();
                        frmGy_Customer.MdiParent = oMain;
                        frmGy_Customer.Show();
                        mdiMain.AddTabPage(frmGy_Customer);
                        break;
                }

            }
            catch (Exception ex)
            {
                // Errors from the customer and sales forms are reported the same way, through a
                // message box with the exception text only.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
