    /*
     * Routes a menu key to the payroll or personnel form it names, and opens that form in one of
     * two ways. The key is lower-cased and matched against a fixed switch. An empty key returns at
     * once, and a key with no matching case does nothing. Entry and edit bills are mostly opened
     * modally with ShowDialog and disposed once the dialog closes. Lists, queries, reports and
     * settings are made MDI children of the main window and passed to its AddTabPage. Any
     * exception raised while building or showing a form inside the switch is caught, and its
     * message is shown in a box.
     */
    using System;
    using System.Windows.Forms;
    using PayM;
    using Pub_Class;
    using OAM;
    using BaseSet;

    namespace MELROZA
    {
        partial class ClsShowMod
        {
            //显示功能菜单
            public void Zxxymk_GZXT(string gnsy, string gnmc, Form oMain)
            {
                // The cast runs before the try block. A main window that is not an MDIMain
                // therefore throws InvalidCastException to the caller instead of reaching the
                // message box below. Every tabbed case relies on this reference to call
                // AddTabPage.
                MDIMain ownMain = (MDIMain)oMain;//转换类型

                // An empty key means no form is wanted. The check reads Length, so a null key
                // throws NullReferenceException here, outside the try, and goes straight to the
                // caller.
                if (gnsy.Length == 0)
                {
                    // Returning before the try means an empty key produces no message and opens
                    // nothing.
                    return;
                }
                // The try covers form construction and display. An exception from a form
                // constructor, Show, ShowDialog or AddTabPage ends up in the message box instead
                // of escaping to the menu handler.
                try
                {
                    // Lower-casing makes the match ignore case, so a key such as
                    // Pay_OutApplyBillList arrives as pay_outapplybilllist and hits its case.
                    // Every case label must therefore be written in lower case, or it can never
                    // match. There is no default section, so an unknown key falls out of the
                    // switch silently.
                    switch (gnsy.ToLower())
                    {
                        
                         // Modal pattern: the form is built and shown with ShowDialog, which
                         // blocks this method until the user closes it, and is then disposed.
                         // Windows Forms hides rather than disposes a form shown with ShowDialog
                         // when it closes, so the explicit Dispose is what releases its window and
                         // controls.
                         case "pay_dusubsidyitembill_ks":  //扣款单(S3)
                        {
                            // Each case keeps its local variable inside its own braces. All switch
                            // sections share one scope, so without these blocks the repeated names
                            // oObj and objForm would clash at compile time.
                            Pay_DuSubsidyItemBill_KS oObj = new Pay_DuSubsidyItemBill_KS();
                            oObj.ShowDialog();
                            // Dispose runs only after ShowDialog has returned, that is, after the
                            // dialog has been closed. The instance must not be touched after this
                            // call.
                            oObj.Dispose();
                        }
                        break;
                    // MDI pattern: the form opens as a child of the main window, and this method
                    // returns at once without waiting for it to close. No Dispose is called,
                    // because Windows Forms disposes a non-modal form when it is closed.
                    case "pay_worktimessumquerybilllist":  //考勤计算汇总查寻(S3)
                        {
                            Pay_WorkTimesSumQueryBillList objForm = new Pay_WorkTimesSumQueryBillList();
                            // MdiParent must be set before Show so the form appears inside the
                            // main window rather than as a separate top-level window. oMain and
                            // ownMain refer to the same object; only the cast reference exposes
                            // AddTabPage.
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            // AddTabPage runs after Show, so the form is already an active MDI
                            // child when the main window receives it. If this call throws, the
                            // message box appears but the form stays on screen.
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     // The keys ending in _enter, _ks and _yr each open their own form class
                     // modally, although they share the same label text. The list for this bill
                     // family is reached through pay_singlebalbilllist further down.
                     case "pay_singlebalbill_enter":  //外协工序加工工资输入(S3)
                        {
                            Pay_SingleBalBill_Enter oObj = new Pay_SingleBalBill_Enter();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                     case "pay_singlebalbill_ks":  //外协工序加工工资输入(S3)
                        {
                            Pay_SingleBalBill_KS oObj = new Pay_SingleBalBill_KS();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                     case "pay_singlebalbill_yr":  //外协工序加工工资输入(S3)
                        {
                            Pay_SingleBalBill_YR oObj = new Pay_SingleBalBill_YR();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                     // Most bills come as a pair of keys: the bare key opens a single bill
                     // modally, and the key ending in list opens its list as a tab. Some bills,
                     // like this one, also have a key ending in query that opens a further tabbed
                     // form.
                     case "pay_outapplybill":  //加班申请表(S1)
                        {
                            Pay_OutApplyBill oObj = new Pay_OutApplyBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_outapplybilllist":  //加班申请表(S1)
                        {
                            Pay_OutApplyBillList objForm = new Pay_OutApplyBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_outapplybillquery":  //加班申请单管理(S1)
                        {
                            Pay_OutApplyBillQuery objForm = new Pay_OutApplyBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_overapplybill":  //请假申请表(S1)
                        {
                            Pay_OverApplyBill oObj = new Pay_OverApplyBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_overapplybilllist":  //请假申请表(S1)
                        {
                            Pay_OverApplyBillList objForm = new Pay_OverApplyBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_overapplybillquery":  //请假申请单管理(S1)
                        {
                            Pay_OverApplyBillQuery objForm = new Pay_OverApplyBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "hr_empengagerequestbill":  //员工聘用申请表[清] (S1)
                        {
                            HR_EmpEngageRequestBill oObj = new HR_EmpEngageRequestBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "hr_empengagerequestbilllist":  //员工聘用申请表[清] (S1)
                        {
                            HR_EmpEngageRequestBillList objForm = new HR_EmpEngageRequestBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "hr_empdimissionbill":  //解除聘用(S2)
                        {
                            HR_EmpDimissionBill oObj = new HR_EmpDimissionBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "hr_empdimissionbilllist":  //解除聘用(S2)
                        {
                            HR_EmpDimissionBillList objForm = new HR_EmpDimissionBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_subsidychangebill":  //补贴变更(S2)
                        {
                            Pay_SubsidyChangeBill oObj = new Pay_SubsidyChangeBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_subsidychangebilllist":  //补贴变更(S2)
                        {
                            Pay_SubsidyChangeBillList objForm = new Pay_SubsidyChangeBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    // This key opens a Gy_ form rather than a Pay_ or HR_ one, but it goes through
                    // the same switch and the same tab handling.
                    case "gy_dataintmp_dusubsidyitem":   //考勤数据接口(S1)
                                {
                                    Gy_DataInTmp_DuSubsidyItem objForm = new Gy_DataInTmp_DuSubsidyItem();
                                    objForm.MdiParent = oMain;
                                    objForm.Show();
                                    ownMain.AddTabPage(objForm);
                                }
                                break;
                    // Case order has no effect on matching. C# compares the whole string, and
                    // labels must be unique, so adding a key that already appears elsewhere in
                    // this switch is a compile error rather than an override.
                    case "pay_dusubsidyitembilllist":  //非考勤计件/补贴单(S3)
                        {
                            Pay_DuSubsidyItemBillList objForm = new Pay_DuSubsidyItemBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_dusubsidyitembill":  //非考勤计件/补贴单(S3)
                        {
                            Pay_DuSubsidyItemBill oObj = new Pay_DuSubsidyItemBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "hr_empchangebillquery":  //员工异动管理[清] (S2)
                        {
                            HR_EmpChangeBillQuery objForm = new HR_EmpChangeBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_procpricerequestbilllist":   //工序计划价申请单
                        {
                            Pay_ProcPriceRequestBillList objForm = new Pay_ProcPriceRequestBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_procpricerequestbill":  //工序计划价申请单
                        {
                            Pay_ProcPriceRequestBill oObj = new Pay_ProcPriceRequestBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_worktimesbilllist":  //通知单 (S3)
                        {
                            Pay_WorkTimesBillList objForm = new Pay_WorkTimesBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_worktimesbill":  //通知单(S3)
                        {
                            Pay_WorkTimesBill oObj = new Pay_WorkTimesBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_paymentbilllist":  //计件汇总单(S3)
                        {
                            Pay_PayMentBillList objForm = new Pay_PayMentBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     // Unlike the other bare bill keys, pay_paymentbill opens its bill form as an
                     // MDI tab instead of a modal dialog. This call returns immediately, and the
                     // form stays open alongside other tabs.
                     case "pay_paymentbill":  //计件汇总单(S3)
                        {
                            Pay_PayMentBill objForm = new Pay_PayMentBill();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_groupbalbilllist":  //工组汇总单(S3)
                        {
                            Pay_GroupBalBillList objForm = new Pay_GroupBalBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_groupbalbill":  //工组汇总单(S3)
                        {
                            Pay_GroupBalBill oObj = new Pay_GroupBalBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_errworktimesrequestbilllist":  //出勤异常申诉单(S3)
                        {
                            Pay_ErrWorkTimesRequestBillList objForm = new Pay_ErrWorkTimesRequestBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_errworktimesrequestbill":  //出勤异常申诉单(S3)
                        {
                            Pay_ErrWorkTimesRequestBill oObj = new Pay_ErrWorkTimesRequestBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    // No bare bill key for this list exists in the switch, so this form is reached
                    // only as a tabbed list.
                    case "pay_getneedcheckerrworktimessendbilllist":   //非正常出勤处理单
                        {
                            Pay_GetNeedCheckErrWorkTimesSendBillList objForm = new Pay_GetNeedCheckErrWorkTimesSendBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_errworktimessendbilllist":   //出勤异常处理单
                        {
                            Pay_ErrWorkTimesSendBillList objForm = new Pay_ErrWorkTimesSendBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_errworktimessendbill":  //出勤异常处理单
                        {
                            Pay_ErrWorkTimesSendBill oObj = new Pay_ErrWorkTimesSendBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_singlebalbilllist":  //外协工序加工工资输入(S3)
                        {
                            Pay_SingleBalBillList objForm = new Pay_SingleBalBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_singlebalbill":  //外协工序加工工资输入(S3)
                        {
                            Pay_SingleBalBill oObj = new Pay_SingleBalBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_monthicmostocksumbilllist":  //报工月结(S3)
                        {
                            Pay_MonthICMOStockSumBillList objForm = new Pay_MonthICMOStockSumBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_monthicmostocksumbill":  //报工月结(S3)
                        {
                            Pay_MonthICMOStockSumBill oObj = new Pay_MonthICMOStockSumBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_sumbalbilllist":  //加工单汇总结算(S3)
                        {
                            Pay_SumBalBillList objForm = new Pay_SumBalBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_sumbalbill":  //加工单汇总结算(S3)
                        {
                            Pay_SumBalBill oObj = new Pay_SumBalBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_empinitchangebilllist":  //员工初始信息异动(S2)
                        {
                            Pay_EmpInitChangeBillList objForm = new Pay_EmpInitChangeBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_empinitchangebill":  //员工初始信息异动(S2)
                        {
                            Pay_EmpInitChangeBill oObj = new Pay_EmpInitChangeBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "pay_otherbalbilllist":  //其他人工结算(S2)
                        {
                            Pay_OtherBalBillList objForm = new Pay_OtherBalBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_otherbalbill":  //其他人工结算(S2)
                        {
                            Pay_OtherBalBill oObj = new Pay_OtherBalBill();
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    case "hr_empchangebilllist":  //员工转正(S2)
                        {
                            HR_EmpChangeBillList objForm = new HR_EmpChangeBillList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     // This is the only case that sets a property on its form before showing it.
                     // Every other modal case shows the form exactly as its constructor leaves it.
                     case "hr_empchangebill":  //员工转正(S2)
                        {
                            HR_EmpChangeBill oObj = new HR_EmpChangeBill();
                            // BillStatus is assigned before ShowDialog so the value is already set
                            // when the dialog opens. Moving the assignment after ShowDialog would
                            // apply it only once the user had closed the form.
                            oObj.BillStatus = ClsPub.Enum_BillStatus.New;
                            oObj.ShowDialog();
                            oObj.Dispose();
                        }
                        break;
                    // Settings forms such as this one also take the tab route. Every selection
                    // creates a fresh instance, so choosing the same menu entry twice constructs a
                    // second form.
                    case "pay_periodinfoset":  //计时工资期间(S1)
                        {
                            Pay_PeriodInfoSet objForm = new Pay_PeriodInfoSet();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_worktimesbillquery":   //计时汇总单查询
                        {
                            Pay_WorkTimesBillQuery objForm = new Pay_WorkTimesBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_groupbalbillquery":   //工组汇总单查询
                        {
                            Pay_GroupBalBillQuery objForm = new Pay_GroupBalBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_singlebalbillquery":   //外协工序加工工资输入(查询列表)
                        {
                            Pay_SingleBalBillQuery objForm = new Pay_SingleBalBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_otherbalbillquery":   //其他人工结算(查询列表)
                        {
                            Pay_OtherBalBillQuery objForm = new Pay_OtherBalBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;

                    // Each of the query keys that follow opens a tab and matches a bill key above.
                    // For example, pay_paymentbillquery sits beside pay_paymentbill and
                    // pay_paymentbilllist.
                    case "pay_errworktimessendbillquery":   //出勤异常处理单(查询列表)
                        {
                            Pay_ErrWorkTimesSendBillQuery objForm = new Pay_ErrWorkTimesSendBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_dusubsidyitembillquery":   //非考勤计件/补贴单(查询列表)
                        {
                            Pay_DuSubsidyItemBillQuery objForm = new Pay_DuSubsidyItemBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                    case "pay_paymentbillquery":   //计件汇总单(查询列表)
                        {
                            Pay_PayMentBillQuery objForm = new Pay_PayMentBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;

                     case "pay_procpricerequestbillquery":   //工序计划价申请单(查询列表)
                        {
                            Pay_ProcPriceRequestBillQuery objForm = new Pay_ProcPriceRequestBillQuery();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                      // Every report key from here to the end of the switch opens a tabbed MDI
                      // child; none of them opens modally.
                      case "pay_prodworkqtysumreport":   //产量日汇总表(S1)
                        {
                            Pay_ProdWorkQtySumReport objForm = new Pay_ProdWorkQtySumReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_prodworkqtyentryreport":   //产量日明细表(S1)
                        {
                            Pay_ProdWorkQtyEntryReport objForm = new Pay_ProdWorkQtyEntryReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_empworkqtyentryreport":   //个人工作量表(S1)
                        {
                            Pay_EmpWorkQtyEntryReport objForm = new Pay_EmpWorkQtyEntryReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;

                     case "pay_paymentdeptsendlist":   //计件工资部门汇总表(S3)
                        {
                            Pay_PayMentDeptSendList objForm = new Pay_PayMentDeptSendList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_paymentdeptyearreport":   //计件部门年度工资表(S1)
                        {
                            Pay_PayMentDeptYearReport objForm = new Pay_PayMentDeptYearReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     // This label text also appears on pay_paymentbillreport below, but that key
                     // opens a different report class, Pay_PayMentBillReport.
                     case "pay_paymentprintreport":   //计件工资准确单(S3)
                        {
                            Pay_PayMentPrintReport objForm = new Pay_PayMentPrintReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_paymentsendlist":   //计件工资汇总表(S3)
                        {
                            Pay_PayMentSendList objForm = new Pay_PayMentSendList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_paymentyearreport":   //计件工资年度工资表(S3)
                        {
                            Pay_PayMentYearReport objForm = new Pay_PayMentYearReport();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_worktimeslist":   //考勤花名册(S1)
                        {
                            Pay_WorkTimesList objForm = new Pay_WorkTimesList();
                            objForm.MdiParent = oMain;
                            objForm.Show();
                            ownMain.AddTabPage(objForm);
                        }
                        break;
                     case "pay_emppaymentsumreport":   //工资支付月报表(S1)
                         {
                             Pay_EmpPayMentSumReport objForm = new Pay_EmpPayMentSumReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         break;
                     case "pay_singlebalbillsumreport":   //外协工序结算月报(S1)
                         {
                             Pay_SingleBalBillSumReport objForm = new Pay_SingleBalBillSumReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         break;
                     case "pay_singlebalbillentryreport":   //结算日报(S1)
                         {
                             Pay_SingleBalBillEntryReport objForm = new Pay_SingleBalBillEntryReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         break;
                     case "pay_paymentbillreport":   //计件工资准确单(S3)
                         {
                             Pay_PayMentBillReport objForm = new Pay_PayMentBillReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         break;
                     case "pay_worktimespaymentsumreport":   //考勤工资支付月报表(S1)
                         {
                             Pay_WorkTimesPayMentSumReport objForm = new Pay_WorkTimesPayMentSumReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         break;
                     case "pay_worktimespaymententryreport":   //考勤工资支付日汇总表(S1)
                         {
                             Pay_WorkTimesPayMentEntryReport objForm = new Pay_WorkTimesPayMentEntryReport();
                             objForm.MdiParent = oMain;
                             objForm.Show();
                             ownMain.AddTabPage(objForm);
                         }
                         // C# does not allow falling through to the end of a switch section, so
                         // every section, including any new one added after this, needs its own
                         // break or return.
                         break;
                    }
                }
                catch (Exception e)
                {
                    // Only the message text reaches the user. The exception is not rethrown, so
                    // the caller sees a normal return whether or not the form opened.
                    MessageBox.Show(e.Message);
                }
            }
        }
    }
