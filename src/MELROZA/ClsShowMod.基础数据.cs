/*
 * Turns a module key string into an open window. Zxxymk_JCSJ lowercases the key, picks the one
 * form type tied to that exact label, then builds and shows that form. Most branches make the new
 * form an MDI child of the main window passed in, show it, and then pass it to that window's
 * AddTabPage. Eight branches instead show their form modally and dispose it once the user closes
 * it. The main window is cast to MDIMain once at the start, and every MDI branch shares that one
 * reference. Exceptions thrown while building or showing a form are caught and reported in a
 * message box instead of reaching the caller.
 */
using System;
using System.Windows.Forms;

namespace MELROZA
{
    partial class ClsShowMod
    {

        #region --打开指定模块
        //打开指定模块号的窗体
        public void Zxxymk_JCSJ(string gnsy,string gnmc,Form oMain)
        {
           
             // oMain is cast once so that every MDI branch can reach AddTabPage. The cast sits
             // outside the try. If oMain is a form that is not an MDIMain, the
             // InvalidCastException goes straight to the caller and never reaches the message box.
             // A null oMain casts to null without error; the failure then appears later, when
             // AddTabPage is called on it inside the try, after the child form has already been
             // shown.
             MDIMain myobj = (MDIMain)oMain;

            // An empty key returns before any form is built. The check reads Length, so a null key
            // throws NullReferenceException here, outside the try, and that exception reaches the
            // caller.
            if (gnsy.Length==0)
            {
                // Returning here leaves the main window unchanged and shows no message, so an
                // empty key has no visible effect.
                return;
            }
            // One catch covers the whole switch. An exception from a form's constructor, from
            // setting MdiParent, from Show or ShowDialog, or from AddTabPage ends the call with a
            // message box. If the failure comes after Show has run, that form stays open without
            // the step that would have followed.
            try
            {
                // Lowercasing makes the match ignore case: a caller passing "GY_Material" or
                // "Gy_Material" reaches the "gy_material" branch. Every case label must therefore
                // be written fully in lowercase, because a label with a capital letter could never
                // match. The compiler rejects duplicate labels, so a new key cannot quietly hide
                // an existing one.
                switch (gnsy.ToLower())
                {
                    //可以查看员工作息时间表
                    case "gy_stdworktimeslist":
                        {
                            // This is the shared MDI pattern: construct the form, set MdiParent,
                            // call Show, then call AddTabPage. MdiParent must be set before Show
                            // so the form opens inside oMain rather than as its own top-level
                            // window. WinForms throws ArgumentException if oMain is not an MDI
                            // container, and the catch turns that into a message.
                            BaseSet.Gy_StdWorkTimesList fm = new BaseSet.Gy_StdWorkTimesList();
                            // oMain and myobj are the same object. The uncast parameter is used
                            // here because the property only needs a Form.
                            fm.MdiParent = oMain;
                            fm.Show();
                            // AddTabPage gets the form only after Show, so it always works on a
                            // child that is visible and already has its parent.
                            myobj.AddTabPage(fm);
                        }
                        // Each case body must end in break. C# does not let control fall from one
                        // non-empty case into the next, so leaving it out stops the build.
                        break;

                    //检验方式
                    case "gy_dotcheck":
                        {
                            // Each case body sits in its own braces. That lets every branch
                            // declare a local called fm without clashing with the other branches.
                            BaseSet.Gy_DotCheck fm = new BaseSet.Gy_DotCheck();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //样板查询
                    case "gy_basedemo":
                        {
                            // This type comes from the Demo namespace, while most branches use
                            // BaseSet. The literal label is the only link between key and type, so
                            // moving or renaming this class means editing this line as well.
                            Demo.Gy_BaseDemo fm = new Demo.Gy_BaseDemo();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //模具临时仓
                    case "gy_mouldware":
                        {
                            // Each call builds a new instance, and nothing in this method checks
                            // for a form of the same type that is already open. Choosing the same
                            // key twice therefore opens two children and two tab entries.
                            BaseSet.Gy_MouldWare fm = new BaseSet.Gy_MouldWare();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //工艺参数库
                    case "gy_technologyparameter":
                        {
                            // The switch compares whole strings. A key that merely starts with
                            // another label, such as gy_technologyparameterunit starting with
                            // gy_technologyparameter, never lands in the shorter label's branch.
                            BaseSet.Gy_TechnologyParameter fm = new BaseSet.Gy_TechnologyParameter();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //工艺参数单位设置
                    case "gy_technologyparameterunit":
                        {
                            // The unit form is a different type from the parameter form above.
                            // Opening one here does not open or refresh the other.
                            BaseSet.Gy_TechnologyParameterUnit fm = new BaseSet.Gy_TechnologyParameterUnit();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //各工序工艺参数设置
                    case "gy_techparambyproc":
                        {
                            // This key opens the editing form, and the key that follows adds a
                            // list suffix and opens the query form. Both become tabbed MDI
                            // children, unlike the BOM and routing pairs further down, whose
                            // editors open modally.
                            BaseSet.Gy_TechParamByProc fm = new BaseSet.Gy_TechParamByProc();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //各工序工艺参数查询
                    case "gy_techparambyproclist":
                        {
                            // The label differs from the one above only by its trailing "list",
                            // which is enough for it to get its own branch and its own type.
                            BaseSet.Gy_TechParamByProcList fm = new BaseSet.Gy_TechParamByProcList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //虚拟仓资料
                    case "gy_virtualwarehouse":
                        {
                            // gy_virtualwarehouse and the plain gy_warehouse further down are
                            // different labels that build different types.
                            BaseSet.Gy_VirtualWarehouse fm = new BaseSet.Gy_VirtualWarehouse();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;
                    

                    // This key has no description comment. It follows the same four-step MDI open
                    // as its neighbours, with Gy_VirtualStockClass as the type.
                    case "gy_virtualstockclass":
                        {
                            BaseSet.Gy_VirtualStockClass fm = new BaseSet.Gy_VirtualStockClass();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    // Like the key above, this label has no description comment; it opens
                    // Gy_VirtualStockPlaceGroup the same way.
                    case "gy_virtualstockplacegroup":
                        {
                            BaseSet.Gy_VirtualStockPlaceGroup fm = new BaseSet.Gy_VirtualStockPlaceGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;


                    // gy_virtualstockplace is a prefix of the group label just above. A caller
                    // passing "gy_virtualstockplacegroup" still lands only in the group branch,
                    // never here, because the entire lowercased string must match.
                    case "gy_virtualstockplace":
                        {
                            BaseSet.Gy_VirtualStockPlace fm = new BaseSet.Gy_VirtualStockPlace();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //条码规则
                    case "gy_barcoderulebill":
                         {
                            // This type comes from the BLL namespace instead of BaseSet. Because
                            // MdiParent and Show are set on it and it is passed to AddTabPage, it
                            // has to behave as a Form like the others.
                            BLL.Gy_BarCodeRuleBill fm = new BLL.Gy_BarCodeRuleBill();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;


                    // This key has no description comment. It and gy_datain_warehouse below each
                    // open their own BaseSet type, and no data passes between them here.
                    case "gy_datain_stockplace":
                        {
                            BaseSet.Gy_DataIn_StockPlace fm = new BaseSet.Gy_DataIn_StockPlace();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //小仓库汇总
                    case "gy_datain_warehouse":
                        {
                            // This is a different type from the Gy_Warehouse form that
                            // gy_warehouse opens. Sharing a word in their labels has no effect on
                            // which branch runs.
                            BaseSet.Gy_DataIn_Warehouse fm = new BaseSet.Gy_DataIn_Warehouse();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //材料模具信息关联
                    case "gy_matemouldinfo":
                        {
                            // This key opens the relation form. The label with the list suffix
                            // just below opens its query counterpart, and both become tabbed MDI
                            // children.
                            BaseSet.Gy_MateMouldInfo fm = new BaseSet.Gy_MateMouldInfo();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //材料模具信息查询
                    case "gy_matemouldinfolist":
                        {
                            // This query counterpart of the branch above is built independently.
                            // Opening it does not require the editing form to be open.
                            BaseSet.Gy_MateMouldInfoList fm = new BaseSet.Gy_MateMouldInfoList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    case "gy_salepresentratelist":
                        {
                            // This key has no description comment; Gy_SalePresentRateList opens as
                            // a tabbed child.
                            BaseSet.Gy_SalePresentRateList fm = new BaseSet.Gy_SalePresentRateList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //BOM资料查询
                    case "gy_icbombilllist":
                        {
                            // This type comes from the PlanM namespace. The BOM query form opens
                            // as an MDI tab, while its maintenance counterpart in the next branch
                            // opens modally.
                            PlanM.Gy_ICBomBillList fm = new PlanM.Gy_ICBomBillList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //BOM资料维护
                    case "gy_icbombill":
                        {
                            // The BOM maintenance form is built here but never gets an MDI parent
                            // or a tab.
                            PlanM.Gy_ICBomBill fm = new PlanM.Gy_ICBomBill();
                            // ShowDialog blocks this method until the user closes the form. No
                            // MdiParent is set because a modal form cannot be an MDI child, and
                            // AddTabPage is skipped because the form is gone once this call
                            // returns.
                            fm.ShowDialog();
                            // A form shown with ShowDialog is hidden, not disposed, when the user
                            // closes it, so Dispose releases it here. The form is not used after
                            // this line.
                            fm.Dispose();

                        }
                        break;

                    case "gy_icbomgroup":
                        {
                            // Although it sits beside the BOM keys, this type lives in BaseSet,
                            // not PlanM. The namespace prefix is part of the key-to-type link and
                            // must match where the class is declared.
                            BaseSet.Gy_ICBomGroup fm = new BaseSet.Gy_ICBomGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;


                    case "gy_workcentersourcebill":
                        {
                            // The key with the list suffix further down opens
                            // Gy_WorkCenterSourceBillList, also as its own tab.
                            BaseSet.Gy_WorkCenterSourceBill fm = new BaseSet.Gy_WorkCenterSourceBill();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    case "gy_procpricelist":
                        {
                            // This is the first of three price-related keys. gy_procpricerela and
                            // gy_procpricerelagroup below each open their own type, and nothing
                            // here passes data between the three.
                            BaseSet.Gy_ProcPriceList fm = new BaseSet.Gy_ProcPriceList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //员工生产项目组别设置
                   case "gy_classtimeprjgroup":
                        {
                            // This group-level form has two related keys near the end of the
                            // switch, gy_classtimeprj and gy_classtimeprjsub, which open the other
                            // two types of the set.
                            BaseSet.Gy_ClassTimePrjGroup fm = new BaseSet.Gy_ClassTimePrjGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    case "gy_matenumrelation":
                        {
                            // This key has no description comment; Gy_MateNumRelation opens as a
                            // tabbed child.
                            BaseSet.Gy_MateNumRelation fm = new BaseSet.Gy_MateNumRelation();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    case "gy_procpricerela":
                        {
                            // This key has no description comment and opens Gy_ProcPriceRela. Its
                            // group form has a separate key in the next branch.
                            BaseSet.Gy_ProcPriceRela fm = new BaseSet.Gy_ProcPriceRela();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    case "gy_procpricerelagroup":
                        {
                            // This key has no description comment. It opens the group form
                            // independently, so the related form above does not need to be open
                            // first.
                            BaseSet.Gy_ProcPriceRelaGroup fm = new BaseSet.Gy_ProcPriceRelaGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //分区资料
                    case "gy_stockplacegroup":
                        {
                            // The grouping form and the place form in the next branch open
                            // separately. The virtual versions earlier in the switch use different
                            // types.
                            BaseSet.Gy_StockPlaceGroup fm = new BaseSet.Gy_StockPlaceGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //库位资料
                    case "gy_stockplace":
                        {
                            // Only the exact label "gy_stockplace" reaches this branch.
                            // "gy_stockplacegroup" and "gy_virtualstockplace" go to their own
                            // branches.
                            BaseSet.Gy_StockPlace fm = new BaseSet.Gy_StockPlace();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    //节假日设置
                    case "gy_holiday":
                        {
                            // The holiday form and the factory day-off form at the end of the
                            // switch are separate types reached by separate keys.
                            BaseSet.Gy_Holiday fm = new BaseSet.Gy_Holiday();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //产品规格
                    case "gy_productspec":
                        {
                            // Same MDI open as its neighbours. The switch imposes no order among
                            // keys, so a branch's position in the list does not affect matching.
                            BaseSet.Gy_ProductSpec fm = new BaseSet.Gy_ProductSpec();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //项目管理
                    case "gy_project":
                        {
                            // As far as this method is concerned, gy_project and gy_projectstep
                            // much further down are unrelated branches.
                            BaseSet.Gy_Project fm = new BaseSet.Gy_Project();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //班次设置
                    case "gy_shifts":
                        {
                            // A new Gy_Shifts instance is built on every call with this key, even
                            // when one is already open as a tab.
                            BaseSet.Gy_Shifts fm = new BaseSet.Gy_Shifts();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //IC卡发放登记
                    case "gy_iccard":
                        {
                            // A failure in this form's constructor is caught below and shown as a
                            // message, and the method returns without opening anything.
                            BaseSet.Gy_ICCard fm = new BaseSet.Gy_ICCard();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //照顾例假人数
                    case "gy_carefor":
                        {
                            BaseSet.Gy_CareFor fm = new BaseSet.Gy_CareFor();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //薪资项目
                    case "gy_subsidyitem":
                        {
                            // gy_subsidyitem and gy_dusubsidyitem further down differ by two
                            // letters in their labels and open different types.
                            BaseSet.Gy_SubsidyItem fm = new BaseSet.Gy_SubsidyItem();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //扣项资料
                    case "gy_deductitem":
                        {
                            BaseSet.Gy_DeductItem fm = new BaseSet.Gy_DeductItem();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //添加物料属性信息
                    case "gy_matertrait":
                        {
                            // This key opens Gy_MaterTrait, which is distinct from the Gy_Material
                            // form that gy_material opens.
                            BaseSet.Gy_MaterTrait fm = new BaseSet.Gy_MaterTrait();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //资讯评估状态
                    case "gy_evaluatestatus":
                        {
                            BaseSet.Gy_EvaluateStatus fm = new BaseSet.Gy_EvaluateStatus();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //供应商联系类型
                    case "gy_suptype":
                        {
                            // The supplier-related keys from here down each build their own
                            // BaseSet type. None reads or changes the state of another inside this
                            // method.
                            BaseSet.Gy_SupType fm = new BaseSet.Gy_SupType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //供应商名片状态
                    case "gy_supstatus":
                        {
                            BaseSet.Gy_SupStatus fm = new BaseSet.Gy_SupStatus();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //供应商批注分类
                    case "gy_supsort":
                        {
                            BaseSet.Gy_SupSort fm = new BaseSet.Gy_SupSort();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //添加比价类型
                    case "gy_comkind":
                        {
                            // gy_comkind, gy_comtype, gy_comsort and gy_comscope form a run of
                            // four neighbouring labels. Each has its own type and its own unique
                            // label.
                            BaseSet.Gy_ComKind fm = new BaseSet.Gy_ComKind();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //比价作用
                    case "gy_comtype":
                        {
                            BaseSet.Gy_ComType fm = new BaseSet.Gy_ComType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //建档批注分类
                    case "gy_comsort":
                        {
                            BaseSet.Gy_ComSort fm = new BaseSet.Gy_ComSort();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //比价范围
                    case "gy_comscope":
                        {
                            BaseSet.Gy_ComScope fm = new BaseSet.Gy_ComScope();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //联系类型
                    case "gy_sectype":
                        {
                            BaseSet.Gy_SecType fm = new BaseSet.Gy_SecType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //经费清单状态设置
                    case "gy_expensestatus":
                        {
                            BaseSet.Gy_ExpenseStatus fm = new BaseSet.Gy_ExpenseStatus();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //可添加附件分类设置
                    case "gy_papersort":
                        {
                            // The same pattern applies: the child is parented to oMain before
                            // Show, and only then passed to AddTabPage.
                            BaseSet.Gy_PaperSort fm = new BaseSet.Gy_PaperSort();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工序缺陷记录
                    case "gy_proccomm":
                        {
                            BaseSet.Gy_ProcComm fm = new BaseSet.Gy_ProcComm();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //待检维修检验
                    case "gy_repaircheck":
                        {
                            BaseSet.Gy_RepairCheck fm = new BaseSet.Gy_RepairCheck();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //宿舍房信息
                    case "gy_dorm":
                        {
                            // gy_dorm opens Gy_Dorm. The dormitory building, room and house-type
                            // keys near the end of the switch open three other types.
                            BaseSet.Gy_Dorm fm = new BaseSet.Gy_Dorm();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //设备资料
                    case "gy_equipment":
                        {
                            // gy_procmul near the end of the switch opens a different type; this
                            // branch only ever builds Gy_EquipMent.
                            BaseSet.Gy_EquipMent fm = new BaseSet.Gy_EquipMent();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //能源类型
                    case "gy_energy":
                        {
                            BaseSet.Gy_Energy fm = new BaseSet.Gy_Energy();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //机种类型
                    case "gy_model":
                        {
                            BaseSet.Gy_Model fm = new BaseSet.Gy_Model();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //成本中心
                    case "gy_costcenter":
                        {
                            BaseSet.Gy_CostCenter fm = new BaseSet.Gy_CostCenter();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //保养项目
                    case "gy_maintain":
                        {
                            BaseSet.Gy_Maintain fm = new BaseSet.Gy_Maintain();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //安全项目
                    case "gy_safety":
                        {
                            BaseSet.Gy_Safety fm = new BaseSet.Gy_Safety();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //部门加密薪资项目
                    case "gy_dusubsidyitem":
                        {
                            // This key starts like gy_subsidyitem but reaches only this branch,
                            // which builds Gy_DuSubsidyItem.
                            BaseSet.Gy_DuSubsidyItem fm = new BaseSet.Gy_DuSubsidyItem();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工作性质薪资
                    case "gy_workpaytype":
                        {
                            BaseSet.Gy_WorkPayType fm = new BaseSet.Gy_WorkPayType();
                            // The blank line that follows in this body changes nothing; the four
                            // steps are the same as elsewhere.
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //入职原因
                    case "gy_worktype":
                        {
                            BaseSet.Gy_WorkType fm = new BaseSet.Gy_WorkType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //职称资料
                    case "gy_trade":
                        {
                            BaseSet.Gy_Trade fm = new BaseSet.Gy_Trade();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //楼层资料
                    case "gy_archivesfloor":
                        {
                            // The floor form here and the ark form in the next branch are opened
                            // separately by their own keys.
                            BaseSet.Gy_ArchivesFloor fm = new BaseSet.Gy_ArchivesFloor();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //柜号资料
                    case "gy_archivesark":
                        {
                            BaseSet.Gy_ArchivesArk fm = new BaseSet.Gy_ArchivesArk();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //属性设定
                    case "gy_property":
                        {
                            // gy_property and gy_propertytype in the next branch are distinct
                            // labels with distinct types, despite the shared prefix.
                            BaseSet.Gy_Property fm = new BaseSet.Gy_Property();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //主类属性
                    case "gy_propertytype":
                        {
                            BaseSet.Gy_PropertyType fm = new BaseSet.Gy_PropertyType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //地区设定
                    case "gy_port":
                          {
                            BaseSet.Gy_Port fm = new BaseSet.Gy_Port();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //契约类型
                    case "gy_conktype":
                        {
                            // This key and gy_conkreason in the next branch form a pair of
                            // independent branches.
                            BaseSet.Gy_ConkType fm = new BaseSet.Gy_ConkType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //契约原因
                    case "gy_conkreason":
                        {
                            BaseSet.Gy_ConkReason fm = new BaseSet.Gy_ConkReason();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //产品类别资料
                    case "gy_prodtype":
                        {
                            BaseSet.Gy_ProdType fm = new BaseSet.Gy_ProdType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //故障资料
                    case "gy_repair":
                        {
                            // The gy_repair form and the gy_repairtype form are separate. The
                            // earlier gy_repaircheck label is different again.
                            BaseSet.Gy_Repair fm = new BaseSet.Gy_Repair();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //故障分类
                    case "gy_repairtype":
                        {
                            BaseSet.Gy_RepairType fm = new BaseSet.Gy_RepairType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //入库方式
                    case "gy_stockinstyle":
                        {
                            // This key and gy_stockoutstyle in the next branch mirror each other,
                            // each with its own type.
                            BaseSet.Gy_StockInStyle fm = new BaseSet.Gy_StockInStyle();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //出库方式
                    case "gy_stockoutstyle":
                        {
                            BaseSet.Gy_StockOutStyle fm = new BaseSet.Gy_StockOutStyle();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //采购方式
                    case "gy_postockstyle":
                        {
                            BaseSet.Gy_PoStockStyle fm = new BaseSet.Gy_PoStockStyle();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;
                    
                        //供应商指标
                    case "gy_suptarget":
                        {
                            BaseSet.Gy_SupTarget fm = new BaseSet.Gy_SupTarget();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //银行设定
                    case "gy_bank":
                        {
                            BaseSet.Gy_Bank fm = new BaseSet.Gy_Bank();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //职务设定
                    case "gy_duty":
                        {
                            BaseSet.Gy_Duty fm = new BaseSet.Gy_Duty();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //物料资料
                    case "gy_material":
                        {
                            // Only the exact lowercased label "gy_material" reaches this branch.
                            // "gy_matertrait" and the price list labels go elsewhere.
                            BaseSet.Gy_Material fm = new BaseSet.Gy_Material();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //供应商资料
                    case "gy_supplier":
                        {
                            BaseSet.Gy_Supplier fm = new BaseSet.Gy_Supplier();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户资料
                    case "gy_customer":
                        {
                            BaseSet.Gy_Customer fm = new BaseSet.Gy_Customer();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //区域资料
                    case "gy_areaset":
                        {
                            BaseSet.Gy_AreaSet fm = new BaseSet.Gy_AreaSet();
                            // This is the only branch that reads gnmc. The name the caller passes
                            // in is stored in the form's ModName before Show. Because Show raises
                            // the form's Load event on the first display, the value is already set
                            // when that handling runs. Every other branch ignores gnmc.
                            fm.ModName = gnmc;
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户类型
                    case "gy_custype":
                        {
                            // From here on the pattern goes back to the plain four steps, without
                            // ModName.
                            BaseSet.Gy_CusType fm = new BaseSet.Gy_CusType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //岗位设定
                    case "gy_post":
                        {
                            BaseSet.Gy_Post fm = new BaseSet.Gy_Post();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //仓库设定
                    case "gy_warehouse":
                        {
                            // The trailing blank line inside this body has no effect; the order of
                            // MdiParent, Show and AddTabPage is the same.
                            BaseSet.Gy_Warehouse fm = new BaseSet.Gy_Warehouse();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //销售方式
                    case "gy_sellstyle":
                        {
                            BaseSet.Gy_SellStyle fm = new BaseSet.Gy_SellStyle();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //货币资料
                    case "gy_currency":
                        {
                            BaseSet.Gy_Currency fm = new BaseSet.Gy_Currency();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //结算方式
                    case "gy_settlestyle":
                        {
                            BaseSet.Gy_SettleStyle fm = new BaseSet.Gy_SettleStyle();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //计量单位
                    case "gy_unit":
                        {
                            // This key and gy_unitgroup in the next branch each open their own
                            // form.
                            BaseSet.Gy_Unit fm = new BaseSet.Gy_Unit();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //计量单位换算
                    case "gy_unitgroup":
                        {
                            BaseSet.Gy_UnitGroup fm = new BaseSet.Gy_UnitGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //业务级别
                    case "gy_orderlev":
                        {
                            BaseSet.Gy_OrderLev fm = new BaseSet.Gy_OrderLev();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //员工资料
                    case "gy_employee":
                        {
                            BaseSet.Gy_Employee fm = new BaseSet.Gy_Employee();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //物料供应商价格查询
                    case "gy_matepricesuplist":
                        {
                            // This supplier price query and the customer price query in the next
                            // branch are separate forms under separate keys.
                            BaseSet.Gy_MatePriceSupList fm = new BaseSet.Gy_MatePriceSupList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //物料客户价格查询
                    case "gy_matepricecuslist":
                        {
                            BaseSet.Gy_MatePriceCusList fm = new BaseSet.Gy_MatePriceCusList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //生产单资料查询
                    case "gy_workcentersourcebilllist":
                        {
                            // This is the query counterpart of the earlier gy_workcentersourcebill
                            // branch. Both open as MDI tabs.
                            BaseSet.Gy_WorkCenterSourceBillList fm = new BaseSet.Gy_WorkCenterSourceBillList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工艺流程单资料查询
                    case "gy_routingbilllist":
                        {
                            // This PlanM query form opens as a tab, while the routing editor in
                            // the next branch opens modally.
                            PlanM.Gy_RoutingBillList fm = new PlanM.Gy_RoutingBillList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);

                        }
                        break;

                        //工艺流程
                    case "gy_routingbill":
                        {
                            // This branch uses the same modal pattern as the BOM maintenance
                            // branch: no MDI parent and no tab.
                            PlanM.Gy_RoutingBill fm = new PlanM.Gy_RoutingBill();
                            // ShowDialog returns only after the routing form is closed, so the
                            // method stays inside this branch until then.
                            fm.ShowDialog();
                            // Dispose runs once ShowDialog has returned, which releases the closed
                            // modal form.
                            fm.Dispose();
                        }
                        break;

                        //系统用户工号供应商权限查询
                    case "xt_userrelationsupplierlist":
                        {
                         // This query form for the supplier relation opens as a tab. The editor in
                         // the next branch is modal.
                         BaseSet.Xt_UserRelationSupplierList fm = new BaseSet.Xt_UserRelationSupplierList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //系统用户工号供应商权限
                    case "xt_userrelationsupplier":
                        {
                          BaseSet.Xt_UserRelationSupplier fm = new BaseSet.Xt_UserRelationSupplier();
                          // This modal editor blocks the caller until it closes, and myobj is
                          // never used in this branch.
                          fm.ShowDialog();
                          // The closed modal form is released here, matching the other ShowDialog
                          // branches.
                          fm.Dispose();
                        }
                        break;

                        //客户关联
                    case "gy_cusfrom":
                        {
                           // The MDI pattern resumes here after the modal branch above.
                           BaseSet.Gy_CusFrom fm = new BaseSet.Gy_CusFrom();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //行销活动类型
                    case "gy_campaigntype":
                        {
                            BaseSet.Gy_CampaignType fm = new BaseSet.Gy_CampaignType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //依据进度分类设定
                    case "gy_infofrom":
                        {
                            BaseSet.Gy_InfoFrom fm = new BaseSet.Gy_InfoFrom();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //销售工具
                    case "gy_selltool":
                        {
                            BaseSet.Gy_SellTool fm = new BaseSet.Gy_SellTool();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //销售机会类型
                    case "gy_selltype":
                        {
                            BaseSet.Gy_SellType fm = new BaseSet.Gy_SellType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户等级
                    case "gy_cuslevel":
                        {
                            BaseSet.Gy_CusLevel fm = new BaseSet.Gy_CusLevel();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户资料导入
                    case "gy_cusimport":
                        {
                            // This branch builds the form and shows it as a tab, with nothing else
                            // done here for this key.
                            BaseSet.Gy_CusImport fm = new BaseSet.Gy_CusImport();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //销售阶段
                    case "gy_sellstep":
                        {
                            BaseSet.Gy_SellStep fm = new BaseSet.Gy_SellStep();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客诉分类
                    case "gy_appealtype":
                        {
                            BaseSet.Gy_AppealType fm = new BaseSet.Gy_AppealType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客诉资料
                    case "gy_appeal":
                        {
                            // gy_appeal and the earlier gy_appealtype are separate branches;
                            // neither builds the other's form.
                            BaseSet.Gy_Appeal fm = new BaseSet.Gy_Appeal();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //讯息类型
                    case "gy_infotype":
                        {
                            BaseSet.Gy_InfoType fm = new BaseSet.Gy_InfoType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户状态
                    case "gy_cusstatus":
                        {
                            BaseSet.Gy_CusStatus fm = new BaseSet.Gy_CusStatus();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //处理方式
                    case "gy_disposeway":
                        {
                            BaseSet.Gy_DisposeWay fm = new BaseSet.Gy_DisposeWay();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工作阶段
                    case "gy_projectstep":
                        {
                            BaseSet.Gy_ProjectStep fm = new BaseSet.Gy_ProjectStep();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //系统用户工号物料权限
                    case "gy_usermaterrelation":
                        {
                          // This is the first of five Gy_User…Relation editors that open modally.
                          // Each has a List key right after it that opens as a tab.
                          BaseSet.Gy_UserMaterRelation fm = new BaseSet.Gy_UserMaterRelation();
                          // ShowDialog makes the user finish with this editor before Zxxymk_JCSJ
                          // returns to its caller.
                          fm.ShowDialog();  
                          // The form is released right after it closes, so choosing this key again
                          // always builds a fresh editor.
                          fm.Dispose();
                        }
                        break;

                        //系统用户工号物料权限查询
                    case "gy_usermaterrelationlist":
                        {
                            // The list form opens non-modally, so it can stay open next to other
                            // tabs while the user works elsewhere.
                            BaseSet.Gy_UserMaterRelationList fm = new BaseSet.Gy_UserMaterRelationList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //客户权限设定
                    case "gy_usercustomerrelation":
                        {
                            BaseSet.Gy_UserCustomerRelation fm = new BaseSet.Gy_UserCustomerRelation();
                            // This is the same modal sequence used for the other relation editors.
                            fm.ShowDialog();
                            fm.Dispose();
                        }
                        break;

                        //客户查询
                    case "gy_usercustomerrelationlist":
                        {
                            // This tabbed list counterpart of the customer relation editor is
                            // built fresh on each call.
                            BaseSet.Gy_UserCustomerRelationList fm = new BaseSet.Gy_UserCustomerRelationList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //系统用户工号部门权限
                    case "gy_userdeptrelation":
                        {
                            BaseSet.Gy_UserDeptRelation fm = new BaseSet.Gy_UserDeptRelation();
                            // This call blocks until the department relation editor closes, and
                            // Dispose follows.
                            fm.ShowDialog();  
                            fm.Dispose();
                        }
                        break;

                        //系统用户工号部门权限查询
                    case "gy_userdeptrelationlist":
                        {
                            // This list form is a tabbed child, in contrast to its modal editor
                            // above.
                            BaseSet.Gy_UserDeptRelationList fm = new BaseSet.Gy_UserDeptRelationList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //系统用户工号生产通知单权限
                    case "gy_usergrouprelation":
                        {
                            BaseSet.Gy_UserGroupRelation fm = new BaseSet.Gy_UserGroupRelation();
                            // This call blocks until the group relation editor closes, and Dispose
                            // follows.
                            fm.ShowDialog();  
                            fm.Dispose();
                        }
                        break;

                        //系统用户工号生产通知单权限查询
                    case "gy_usergrouprelationlist":
                        {
                            // This list form is a tabbed child, in contrast to its modal editor
                            // above.
                            BaseSet.Gy_UserGroupRelationList fm = new BaseSet.Gy_UserGroupRelationList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //系统用户工号仓库权限
                    case "gy_userstockrelation":
                        {
                            BaseSet.Gy_UserStockRelation fm = new BaseSet.Gy_UserStockRelation();
                            // This is the last of the modal editors in the switch. All later
                            // branches open as tabs.
                            fm.ShowDialog();  
                            fm.Dispose();
                        }
                        break;

                        //系统用户工号仓库权限查询
                    case "gy_userstockrelationlist":
                        {
                            // This list form is a tabbed child, like the other relation lists.
                            BaseSet.Gy_UserStockRelationList fm = new BaseSet.Gy_UserStockRelationList();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                    // "gy_qcresult" is a prefix of this label. "gy_qcresult2" reaches only this
                    // branch and builds Gy_QCResult2, and "gy_qcresult" reaches only the next
                    // branch. The order of the labels does not change that.
                    case "gy_qcresult2":
                        {
                            BaseSet.Gy_QCResult2 fm = new BaseSet.Gy_QCResult2();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;
                    //检验结果资料填写(品管人员使用)
                    case "gy_qcresult":
                        {
                            // This key builds Gy_QCResult, a different type from the one in the
                            // branch above.
                            BaseSet.Gy_QCResult fm = new BaseSet.Gy_QCResult();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工艺流程分类
                    case "gy_routinggroup":
                        {
                            // The routing group form lives in BaseSet, while the routing bill
                            // forms earlier come from PlanM.
                            BaseSet.Gy_RoutingGroup fm = new BaseSet.Gy_RoutingGroup();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //部门设置
                    case "gy_department":
                        {
                            // gy_department and gy_group in the next branch each build their own
                            // type.
                            BaseSet.Gy_Department fm = new BaseSet.Gy_Department();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //班组设置
                    case "gy_group":
                        {
                            BaseSet.Gy_Group fm = new BaseSet.Gy_Group();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工序
                    case "gy_process":
                        {
                            // gy_process opens Gy_Process. gy_procmul and the proc price keys are
                            // separate branches.
                            BaseSet.Gy_Process fm = new BaseSet.Gy_Process();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //工序来源
                    case "gy_source":
                        {
                            BaseSet.Gy_Source fm = new BaseSet.Gy_Source();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //生产子站
                    case "gy_workcenter":
                        {
                            // gy_workcenter is a prefix of gy_workcentersourcebill, but the
                            // whole-string match keeps the two branches apart.
                            BaseSet.Gy_WorkCenter fm = new BaseSet.Gy_WorkCenter();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                            
                        }
                        break;

                        //不良原因
                    case "gy_badreason":
                        {
                            BaseSet.Gy_BadReason fm = new BaseSet.Gy_BadReason();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //不良分类
                    case "gy_errtype":
                        {
                            // This key builds Gy_ErrType, distinct from the Gy_BadReason form in
                            // the branch above.
                            BaseSet.Gy_ErrType fm = new BaseSet.Gy_ErrType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //报废原因
                    case "gy_scrapreason":
                        {
                            BaseSet.Gy_ScrapReason fm = new BaseSet.Gy_ScrapReason();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;
                        
                        //多工序设备资料
                    case "gy_procmul":
                        {
                            // This key builds Gy_ProcMul, separate from the Gy_EquipMent form.
                            BaseSet.Gy_ProcMul fm = new BaseSet.Gy_ProcMul();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //采集点资料
                    case "gy_collect":
                        {
                            BaseSet.Gy_Collect fm = new BaseSet.Gy_Collect();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;


                        //宿舍类型
                    case "gy_housetype":
                        {
                            // This is the first of three dormitory-related keys near the end. Each
                            // opens its own form.
                            BaseSet.Gy_HouseType fm = new BaseSet.Gy_HouseType();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //宿舍楼信息
                    case "gy_building":
                        {
                            BaseSet.Gy_Building fm = new BaseSet.Gy_Building();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //宿舍房间信息
                    case "gy_room":
                        {
                            // Only the exact label "gy_room" reaches this branch.
                            BaseSet.Gy_Room fm = new BaseSet.Gy_Room();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //药水超时处理项目名称
                    case "gy_itemmoney":
                        {
                            // Gy_ItemMoney opens as a tabbed child.
                            BaseSet.Gy_ItemMoney fm = new BaseSet.Gy_ItemMoney();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;
                        
                        //主菜单生产线设置
                    case "xt_mainmenuset":
                        {
                            // This label starts with xt_ rather than gy_, yet the type still comes
                            // from BaseSet. The prefix has no effect on dispatch.
                            BaseSet.Xt_MainMenuSet fm = new BaseSet.Xt_MainMenuSet();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm); 
                        }
                        break;

                        //员工生产项目细类
                    case "gy_classtimeprjsub":
                        {
                            // This key builds Gy_ClassTimePrjSub. The main form and the group form
                            // have their own keys.
                            BaseSet.Gy_ClassTimePrjSub fm = new BaseSet.Gy_ClassTimePrjSub();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //员工生产项目大类
                    case "gy_classtimeprj":
                        {
                            // This key builds Gy_ClassTimePrj, separate from the sub form above
                            // and the group form earlier.
                            BaseSet.Gy_ClassTimePrj fm = new BaseSet.Gy_ClassTimePrj();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //QC检查项目
                    case "gy_qccheckitem":
                        {
                            // A new Gy_QCCheckItem instance is parented, shown and passed to
                            // AddTabPage.
                            BaseSet.Gy_QCCheckItem fm = new BaseSet.Gy_QCCheckItem();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;

                        //设置厂假
                    case "gy_factorydayoff":
                        {
                            // This is the last branch that opens a form.
                            BaseSet.Gy_FactoryDayOff fm = new BaseSet.Gy_FactoryDayOff();
                            fm.MdiParent = oMain;
                            fm.Show();
                            myobj.AddTabPage(fm);
                        }
                        break;


                    // The switch has no default branch. A key that matches none of the labels
                    // leaves the switch without opening a form or showing any message.
                    case "":

                        break;




                }

            }//try

            catch (Exception Err)
            {

                // Only the exception's Message is shown, under a fixed caption, and nothing is
                // rethrown. The method returns nothing, so to the caller a handled failure looks
                // the same as a successful open.
                MessageBox.Show(Err.Message, "提示");
                return;

            }
        }
        #endregion

    }
}
