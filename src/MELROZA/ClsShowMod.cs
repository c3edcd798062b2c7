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
            if (!Pub_Class.ClsPub.Security_Log(gnsy.Trim(), 1, true, Pub_Class.ClsPub.CurUserName))
            {
                return;
            }
            switch (gnbm.Trim().StartsWith("mak") || gnbm.Trim().StartsWith("pct") ? gnbm.Trim().Substring(0, 3) : gnbm.Trim().Substring(0, 2))
            {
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

                case "mak":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                case "kq":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                case "pct":
                    Zxxymk_Public(gnsy, gnmc, oMain);
                    break;
                case "mj":
                    Zxxymk_MJGL(gnsy, gnmc, oMain);
                    break;

                case "pz":
                    Zxxymk_PZGL(gnsy, gnmc, oMain);
                    break;


            }

        }
        public void Zxxymk_MJGL(string gnsy, string gnmc, Form oMain)
        {
            MDIMain pMdi;
            pMdi = (MDIMain)oMain;
            if (gnsy.Length == 0)
            {
                return;
            }
            try
            {
                switch (gnsy.ToLower())
                {
                        //模具维修
                    case "sc_mouldrepairout_singlebill":
                        EAM.Sc_MouldRepairOut_SingleBill fVForm0 = new EAM.Sc_MouldRepairOut_SingleBill();
                        fVForm0.ShowDialog();
                        fVForm0.Dispose();
                        break;
                    case "sc_mouldrepairin_singlebill":
                        EAM.Sc_MouldRepairIn_SingleBill fVForm2 = new EAM.Sc_MouldRepairIn_SingleBill();
                        fVForm2.ShowDialog();
                        fVForm2.Dispose();
                        break;
                    case "sc_mouldworkcostreport_sum":
                        EAM.Sc_MouldWorkCostReport_Sum fVForm4 = new EAM.Sc_MouldWorkCostReport_Sum();
                        fVForm4.MdiParent = oMain;
                        fVForm4.Show();
                        pMdi.AddTabPage(fVForm4);
                        break;
                    case "sc_mouldworkcostreport":
                        EAM.Sc_MouldWorkCostReport fVForm = new EAM.Sc_MouldWorkCostReport();
                        fVForm.MdiParent = oMain;
                        fVForm.Show();
                        pMdi.AddTabPage(fVForm);
                        break;
                    case "sc_mouldworkprocquery":
                        EAM.Sc_MouldWorkProcQuery fVForm1 = new EAM.Sc_MouldWorkProcQuery();
                        fVForm1.MdiParent = oMain;
                        fVForm1.Show();
                        pMdi.AddTabPage(fVForm1);
                        break;
                    case "kf_icinventorylist_mould":
                        WarM.KF_ICInventoryList_Mould fVForm00 = new WarM.KF_ICInventoryList_Mould();
                        fVForm00.MdiParent = oMain;
                        fVForm00.Show();
                        pMdi.AddTabPage(fVForm00);
                        break;
                    case "sc_mouldresume":
                        EAM.Sc_MouldResume fVForm01 = new EAM.Sc_MouldResume();
                        fVForm01.MdiParent = oMain;
                        fVForm01.Show();
                        pMdi.AddTabPage(fVForm01);
                        break;
                    case "sc_mouldrepairbilllist":
                        EAM.Sc_MouldRepairBillList fVForm02 = new EAM.Sc_MouldRepairBillList();
                        fVForm02.MdiParent = oMain;
                        fVForm02.Show();
                        pMdi.AddTabPage(fVForm02);
                        break;
                    //基础资料
                    case "gy_mouldtype":
                        BaseSet.Gy_MouldType fVForm7 = new BaseSet.Gy_MouldType();
                        fVForm7.MdiParent = oMain;
                        fVForm7.Show();
                        pMdi.AddTabPage(fVForm7);
                        break;
                  
                    case "gy_mouldstock":
                        BaseSet.Gy_MouldStock fVForm8 = new BaseSet.Gy_MouldStock();
                        fVForm8.MdiParent = oMain;
                        fVForm8.Show();
                        pMdi.AddTabPage(fVForm8);
                        break;
                    case "gy_mouldfile":
                        BaseSet.Gy_MouldFile fVForm11 = new BaseSet.Gy_MouldFile();
                        fVForm11.ShowDialog();
                        fVForm11.Dispose();
                        break;
                    case "gy_mouldfilelist":
                        //模具档案列表
                        BaseSet.Gy_MouldFileList fVForm111 = new BaseSet.Gy_MouldFileList();
                        fVForm111.MdiParent = oMain;
                        fVForm111.Show();
                        pMdi.AddTabPage(fVForm111);
                        break;
                    case "gy_mouldbombill":
                        EAM.Gy_MouldBomBill fVForm3 = new EAM.Gy_MouldBomBill();
                        fVForm3.ShowDialog();
                        fVForm3.Dispose();
                        break;
                    case "gy_mouldbombilllist":
                        EAM.Gy_MouldBomBillList fVForm31 = new EAM.Gy_MouldBomBillList();
                        fVForm31.MdiParent = oMain;
                        fVForm31.Show();
                        pMdi.AddTabPage(fVForm31);
                        break;
                    case "gy_mouldroutingbill":
                        EAM.Gy_MouldRoutingBill fVForm7512 = new EAM.Gy_MouldRoutingBill();
                        fVForm7512.ShowDialog();
                        fVForm7512.Dispose();
                        break;
                    case "gy_mouldroutingbilllist":
                        //工艺路线单列表
                        EAM.Gy_MouldRoutingBillList fVForm75121 = new EAM.Gy_MouldRoutingBillList();
                        fVForm75121.MdiParent = oMain;
                        fVForm75121.Show();
                        pMdi.AddTabPage(fVForm75121);
                        break;
                    case "sc_mouldprodinbill":
                        EAM.Sc_MouldProdInBill fVForm9 = new EAM.Sc_MouldProdInBill();
                        fVForm9.ShowDialog();
                        fVForm9.Dispose();
                        break;
                    case "sc_mouldprodinbilllist":
                        EAM.Sc_MouldProdInBillList fVForm99 = new EAM.Sc_MouldProdInBillList();
                        fVForm99.MdiParent = oMain;
                        fVForm99.Show();
                        pMdi.AddTabPage(fVForm99);
                        break;
                    case "sc_mouldprodoutbill":
                        EAM.Sc_MouldProdOutBill fVForm10 = new EAM.Sc_MouldProdOutBill();
                        fVForm10.ShowDialog();
                        fVForm10.Dispose();
                        break;
                    case "sc_mouldprodoutbilllist":
                        EAM.Sc_MouldProdOutBillList fVForm100 = new EAM.Sc_MouldProdOutBillList();
                        fVForm100.MdiParent = oMain;
                        fVForm100.Show();
                        pMdi.AddTabPage(fVForm100);
                        break;
                    case "sc_mouldprodbackbill":
                        EAM.Sc_MouldProdBackBill fVForm101 = new EAM.Sc_MouldProdBackBill();
                        fVForm101.ShowDialog();
                        fVForm101.Dispose();
                        break;
                    case "sc_mouldprodbackbilllist":
                        EAM.Sc_MouldProdBackBillList fVForm1001 = new EAM.Sc_MouldProdBackBillList();
                        fVForm1001.MdiParent = oMain;
                        fVForm1001.Show();
                        pMdi.AddTabPage(fVForm1001);
                        break;
                    case "sc_mouldprodmovebill":
                        EAM.Sc_MouldProdMoveBill fVForm11a = new EAM.Sc_MouldProdMoveBill();
                        fVForm11a.ShowDialog();
                        fVForm11a.Dispose();
                        break;
                    case "sc_mouldprodmovebilllist":
                        EAM.Sc_MouldProdMoveBillList fVForm111a = new EAM.Sc_MouldProdMoveBillList();
                        fVForm111a.MdiParent = oMain;
                        fVForm111a.Show();
                        pMdi.AddTabPage(fVForm111a);
                        break;
                    case "sc_mouldprodcheckstockbill":
                        EAM.Sc_MouldProdCheckStockBill fVForm11b = new EAM.Sc_MouldProdCheckStockBill();
                        fVForm11b.ShowDialog();
                        fVForm11b.Dispose();
                        break;
                    case "sc_mouldprodcheckstockbilllist":
                        EAM.Sc_MouldProdCheckStockBillList fVForm111b = new EAM.Sc_MouldProdCheckStockBillList();
                        fVForm111b.MdiParent = oMain;
                        fVForm111b.Show();
                        pMdi.AddTabPage(fVForm111b);
                        break;
                    case "sc_mouldborrowoutbill":
                        EAM.Sc_MouldBorrowOutBill fVForm11c = new EAM.Sc_MouldBorrowOutBill();
                        fVForm11c.ShowDialog();
                        fVForm11c.Dispose();
                        break;
                    case "sc_mouldborrowoutbilllist":
                        EAM.Sc_MouldBorrowOutBillList fVForm111c = new EAM.Sc_MouldBorrowOutBillList();
                        fVForm111c.MdiParent = oMain;
                        fVForm111c.Show();
                        pMdi.AddTabPage(fVForm111c);
                        break;
                    case "sc_mouldborrowinbill":
                        EAM.Sc_MouldBorrowInBill fVForm11d = new EAM.Sc_MouldBorrowInBill();
                        fVForm11d.ShowDialog();
                        fVForm11d.Dispose();
                        break;
                    case "sc_mouldborrowinbilllist":
                        EAM.Sc_MouldBorrowInBillList fVForm111d = new EAM.Sc_MouldBorrowInBillList();
                        fVForm111d.MdiParent = oMain;
                        fVForm111d.Show();
                        pMdi.AddTabPage(fVForm111d);
                        break;
                    case "sc_mouldotheroutbill":
                        EAM.Sc_MouldOtherOutBill fVForm11e = new EAM.Sc_MouldOtherOutBill();
                        fVForm11e.ShowDialog();
                        fVForm11e.Dispose();
                        break;
                    case "sc_mouldotheroutbilllist":
                        EAM.Sc_MouldOtherOutBillList fVForm111e = new EAM.Sc_MouldOtherOutBillList();
                        fVForm111e.MdiParent = oMain;
                        fVForm111e.Show();
                        pMdi.AddTabPage(fVForm111e);
                        break;
                    case "sc_mouldotherinbill":
                        EAM.Sc_MouldOtherInBill fVForm11f = new EAM.Sc_MouldOtherInBill();
                        fVForm11f.ShowDialog();
                        fVForm11f.Dispose();
                        break;
                    case "sc_mouldotherinbilllist":
                        EAM.Sc_MouldOtherInBillList fVForm111f = new EAM.Sc_MouldOtherInBillList();
                        fVForm111f.MdiParent = oMain;
                        fVForm111f.Show();
                        pMdi.AddTabPage(fVForm111f);
                        break;
                    case "sc_mouldscraprequestbill":
                        EAM.Sc_MouldScrapRequestBill fVForm11g = new EAM.Sc_MouldScrapRequestBill();
                        fVForm11g.ShowDialog();
                        fVForm11g.Dispose();
                        break;
                    case "sc_mouldscraprequestbilllist":
                        EAM.Sc_MouldScrapRequestBillList fVForm111g = new EAM.Sc_MouldScrapRequestBillList();
                        fVForm111g.MdiParent = oMain;
                        fVForm111g.Show();
                        pMdi.AddTabPage(fVForm111g);
                        break;
                    case "sc_mouldscrapinbill":
                        EAM.Sc_MouldScrapInBill fVForm11h = new EAM.Sc_MouldScrapInBill();
                        fVForm11h.ShowDialog();
                        fVForm11h.Dispose();
                        break;
                    case "sc_mouldscrapinbilllist":
                        EAM.Sc_MouldScrapInBillList fVForm111h = new EAM.Sc_MouldScrapInBillList();
                        fVForm111h.MdiParent = oMain;
                        fVForm111h.Show();
                        pMdi.AddTabPage(fVForm111h);
                        break;
                    case "sc_mouldscrapoutbill":
                        EAM.Sc_MouldScrapOutBill fVForm11j = new EAM.Sc_MouldScrapOutBill();
                        fVForm11j.ShowDialog();
                        fVForm11j.Dispose();
                        break;
                    case "sc_mouldscrapoutbilllist":
                        EAM.Sc_MouldScrapOutBillList fVForm111j = new EAM.Sc_MouldScrapOutBillList();
                        fVForm111j.MdiParent = oMain;
                        fVForm111j.Show();
                        pMdi.AddTabPage(fVForm111j);
                        break;
                    case "sc_mouldlifechangebill":
                        EAM.Sc_MouldLifeChangeBill fVForm11k = new EAM.Sc_MouldLifeChangeBill();
                        fVForm11k.ShowDialog();
                        fVForm11k.Dispose();
                        break;
                    case "sc_mouldlifechangebilllist":
                        EAM.Sc_MouldLifeChangeBillList fVForm111k = new EAM.Sc_MouldLifeChangeBillList();
                        fVForm111k.MdiParent = oMain;
                        fVForm111k.Show();
                        pMdi.AddTabPage(fVForm111k);
                        break;
                    case "sc_mouldmaintainrulebill":
                        EAM.Sc_MouldMaintainRuleBill fVForm11m = new EAM.Sc_MouldMaintainRuleBill();
                        fVForm11m.ShowDialog();
                        fVForm11m.Dispose();
                        break;
                    case "sc_mouldmaintainrulebilllist":
                        EAM.Sc_MouldMaintainRuleBillList fVForm111m = new EAM.Sc_MouldMaintainRuleBillList();
                        fVForm111m.MdiParent = oMain;
                        fVForm111m.Show();
                        pMdi.AddTabPage(fVForm111m);
                        break;
                    case "sc_mouldmaintainplanbill":
                        EAM.Sc_MouldMaintainPlanBill fVForm11n = new EAM.Sc_MouldMaintainPlanBill();
                        fVForm11n.ShowDialog();
                        fVForm11n.Dispose();
                        break;
                    case "sc_mouldmaintainplanbilllist":
                        EAM.Sc_MouldMaintainPlanBillList fVForm111n = new EAM.Sc_MouldMaintainPlanBillList();
                        fVForm111n.MdiParent = oMain;
                        fVForm111n.Show();
                        pMdi.AddTabPage(fVForm111n);
                        break;
                    case "sc_mouldmaintainbill":
                        EAM.Sc_MouldMaintainBill fVForm11p = new EAM.Sc_MouldMaintainBill();
                        fVForm11p.ShowDialog();
                        fVForm11p.Dispose();
                        break;
                    case "sc_mouldmaintainbilllist":
                        EAM.Sc_MouldMaintainBillList fVForm111p = new EAM.Sc_MouldMaintainBillList();
                        fVForm111p.MdiParent = oMain;
                        fVForm111p.Show();
                        pMdi.AddTabPage(fVForm111p);
                        break;
                    case "sc_moulddotcheckrulebill":
                        EAM.Sc_MouldDotCheckRuleBill fVForm11q = new EAM.Sc_MouldDotCheckRuleBill();
                        fVForm11q.ShowDialog();
                        fVForm11q.Dispose();
                        break;
                    case "sc_moulddotcheckrulebilllist":
                        EAM.Sc_MouldDotCheckRuleBillList fVForm111q = new EAM.Sc_MouldDotCheckRuleBillList();
                        fVForm111q.MdiParent = oMain;
                        fVForm111q.Show();
                        pMdi.AddTabPage(fVForm111q);
                        break;
                    case "sc_moulddotcheckplanbill":
                        EAM.Sc_MouldDotCheckPlanBill fVForm11r = new EAM.Sc_MouldDotCheckPlanBill();
                        fVForm11r.ShowDialog();
                        fVForm11r.Dispose();
                        break;
                    case "sc_moulddotcheckplanbilllist":
                        EAM.Sc_MouldDotCheckPlanBillList fVForm111r = new EAM.Sc_MouldDotCheckPlanBillList();
                        fVForm111r.MdiParent = oMain;
                        fVForm111r.Show();
                        pMdi.AddTabPage(fVForm111r);
                        break;
                    case "sc_moulddotcheckbill":
                        EAM.Sc_MouldDotCheckBill fVForm11s = new EAM.Sc_MouldDotCheckBill();
                        fVForm11s.ShowDialog();
                        fVForm11s.Dispose();
                        break;
                    case "sc_moulddotcheckbilllist":
                        EAM.Sc_MouldDotCheckBillList fVForm111s = new EAM.Sc_MouldDotCheckBillList();
                        fVForm111s.MdiParent = oMain;
                        fVForm111s.Show();
                        pMdi.AddTabPage(fVForm111s);
                        break;
                    case "sc_mouldconkbookbill":
                        EAM.Sc_MouldConkBookBill fVForm11t = new EAM.Sc_MouldConkBookBill();
                        fVForm11t.ShowDialog();
                        fVForm11t.Dispose();
                        break;
                    case "sc_mouldconkbookbilllist":
                        EAM.Sc_MouldConkBookBillList fVForm111t = new EAM.Sc_MouldConkBookBillList();
                        fVForm111t.MdiParent = oMain;
                        fVForm111t.Show();
                        pMdi.AddTabPage(fVForm111t);
                        break;
                    case "sb_mouldrepairworkbill":
                        EAM.Sb_MouldRepairWorkBill fVForm11u = new EAM.Sb_MouldRepairWorkBill();
                        fVForm11u.ShowDialog();
                        fVForm11u.Dispose();
                        break;
                    case "sb_mouldrepairworkbilllist":
                        EAM.Sb_MouldRepairWorkBillList fVForm111u = new EAM.Sb_MouldRepairWorkBillList();
                        fVForm111u.MdiParent = oMain;
                        fVForm111u.Show();
                        pMdi.AddTabPage(fVForm111u);
                        break;
                    case "sc_mouldrepaircheckbill":
                        EAM.Sc_MouldRepairCheckBill fVForm11v = new EAM.Sc_MouldRepairCheckBill();
                        fVForm11v.ShowDialog();
                        fVForm11v.Dispose();
                        break;
                    case "sc_mouldrepaircheckbilllist":
                        EAM.Sc_MouldRepairCheckBillList fVForm111v = new EAM.Sc_MouldRepairCheckBillList();
                        fVForm111v.MdiParent = oMain;
                        fVForm111v.Show();
                        pMdi.AddTabPage(fVForm111v);
                        break;
                    case "sc_moulddesignrequestbill":
                        EAM.Sc_MouldDesignRequestBill fVForm11w = new EAM.Sc_MouldDesignRequestBill();
                        fVForm11w.ShowDialog();
                        fVForm11w.Dispose();
                        break;
                    case "sc_moulddesignrequestbilllist":
                        EAM.Sc_MouldDesignRequestBillList fVForm111w = new EAM.Sc_MouldDesignRequestBillList();
                        fVForm111w.MdiParent = oMain;
                        fVForm111w.Show();
                        pMdi.AddTabPage(fVForm111w);
                        break;
                    case "sc_moulddesignplanbill":
                        EAM.Sc_MouldDesignPlanBill fVForm11x = new EAM.Sc_MouldDesignPlanBill();
                        fVForm11x.ShowDialog();
                        fVForm11x.Dispose();
                        break;
                    case "sc_moulddesignplanbilllist":
                        EAM.Sc_MouldDesignPlanBillList fVForm111x = new EAM.Sc_MouldDesignPlanBillList();
                        fVForm111x.MdiParent = oMain;
                        fVForm111x.Show();
                        pMdi.AddTabPage(fVForm111x);
                        break;
                    case "sc_mouldplanbill":
                        EAM.Sc_MouldPlanBill fVForm11y = new EAM.Sc_MouldPlanBill();
                        fVForm11y.ShowDialog();
                        fVForm11y.Dispose();
                        break;
                    case "sc_mouldplanbilllist":
                        EAM.Sc_MouldPlanBillList fVForm111y = new EAM.Sc_MouldPlanBillList();
                        fVForm111y.MdiParent = oMain;
                        fVForm111y.Show();
                        pMdi.AddTabPage(fVForm111y);
                        break;
                    case "sc_mouldreportbill":
                        EAM.Sc_MouldReportBill fVForm11z = new EAM.Sc_MouldReportBill();
                        fVForm11z.ShowDialog();
                        fVForm11z.Dispose();
                        break;
                    case "sc_mouldreportbilllist":
                        EAM.Sc_MouldReportBillList fVForm111z = new EAM.Sc_MouldReportBillList();
                        fVForm111z.MdiParent = oMain;
                        fVForm111z.Show();
                        pMdi.AddTabPage(fVForm111z);
                        break;
                    case "sc_mouldentrustoutplanbill":
                        EAM.Sc_MouldEntrustOutPlanBill fVForm11aa = new EAM.Sc_MouldEntrustOutPlanBill();
                        fVForm11aa.ShowDialog();
                        fVForm11aa.Dispose();
                        break;
                    case "sc_mouldentrustoutplanbilllist":
                        EAM.Sc_MouldEntrustOutPlanBillList fVForm111aa = new EAM.Sc_MouldEntrustOutPlanBillList();
                        fVForm111aa.MdiParent = oMain;
                        fVForm111aa.Show();
                        pMdi.AddTabPage(fVForm111aa);
                        break;
                    case "sc_mouldentrustoutbill":
                        EAM.Sc_MouldEntrustOutBill fVForm11ab = new EAM.Sc_MouldEntrustOutBill();
                        fVForm11ab.ShowDialog();
                        fVForm11ab.Dispose();
                        break;
                    case "sc_mouldentrustoutbilllist":
                        EAM.Sc_MouldEntrustOutBillList fVForm111ab = new EAM.Sc_MouldEntrustOutBillList();
                        fVForm111ab.MdiParent = oMain;
                        fVForm111ab.Show();
                        pMdi.AddTabPage(fVForm111ab);
                        break;
                    case "sc_moulddesignplanbillquery":
                        EAM.Sc_MouldDesignPlanBillQuery fVForm11ac = new EAM.Sc_MouldDesignPlanBillQuery();
                        fVForm11ac.MdiParent = oMain;
                        fVForm11ac.Show();
                        pMdi.AddTabPage(fVForm11ac);
                        break;
                    case "sc_mouldplanbillquery":
                        EAM.Sc_MouldPlanBillQuery fVForm11ad = new EAM.Sc_MouldPlanBillQuery();
                        fVForm11ad.MdiParent = oMain;
                        fVForm11ad.Show();
                        pMdi.AddTabPage(fVForm11ad);
                        break;
                    case "sc_mouldreportbillquery":
                        EAM.Sc_MouldReportBillQuery fVForm11ae = new EAM.Sc_MouldReportBillQuery();
                        fVForm11ae.MdiParent = oMain;
                        fVForm11ae.Show();
                        pMdi.AddTabPage(fVForm11ae);
                        break;
                    case "sc_mouldentrustoutplanbillquery":
                        EAM.Sc_MouldEntrustOutPlanBillQuery fVForm11af = new EAM.Sc_MouldEntrustOutPlanBillQuery();
                        fVForm11af.MdiParent = oMain;
                        fVForm11af.Show();
                        pMdi.AddTabPage(fVForm11af);
                        break;
                    case "sc_mouldentrustoutbillquery":
                        EAM.Sc_MouldEntrustOutBillQuery fVForm11ag = new EAM.Sc_MouldEntrustOutBillQuery();
                        fVForm11ag.MdiParent = oMain;
                        fVForm11ag.Show();
                        pMdi.AddTabPage(fVForm11ag);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception vEx)
            {
                MessageBox.Show(vEx.Message);
            }

        }
    }
}
