// 模块界面(Kanban)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace Kanban
{
    /// <summary>
    /// None of these classes declare members. Each form's Name and starting Text come from the
    /// Frm_Base constructor as its own type name, e.g. Cg_POOrderOverTimeStatusReport.
    /// </summary>
    public class Cg_POOrderOverTimeStatusReport : Pub_Class.Frm_Base { }
    /// <summary>
    /// With no body of its own, Show or ShowDialog displays a form holding no controls.
    /// </summary>
    public class Frm_MESSetIni : Pub_Class.Frm_Base { }
    public class Gy_SOPBillList : Pub_Class.Frm_Base { }
    public class KB_POOrderFinishDateReport : Pub_Class.Frm_Base { }
    public class KB_SEOrderSendGoodsReport : Pub_Class.Frm_Base { }
    public class KB_WorkPlanAndDoneReport : Pub_Class.Frm_Base { }
    public class KB_WorkShopProdPlanReport : Pub_Class.Frm_Base { }
    public class KB_WorkShopProdprocessRateReport : Pub_Class.Frm_Base { }
    public class Kf_ICInventoryStatusReport : Pub_Class.Frm_Base { }
    public class Sc_BJQLFXB : Pub_Class.Frm_Base { }
    public class Sc_BRFHKB : Pub_Class.Frm_Base { }
    public class Sc_BRSLKB : Pub_Class.Frm_Base { }
    public class Sc_CGKB : Pub_Class.Frm_Base { }
    public class Sc_CJKB : Pub_Class.Frm_Base { }
    public class Sc_GWKB : Pub_Class.Frm_Base { }
    public class Sc_HZQLCGKB : Pub_Class.Frm_Base { }
    public class Sc_QLKB : Pub_Class.Frm_Base { }
    public class Sc_SCJDKB : Pub_Class.Frm_Base { }
    public class Sc_SCJHList : Pub_Class.Frm_Base { }
    public class Sc_WGJCKKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillPlanReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillPlanSumReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillProcMaterReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillProcProdReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillProcReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillProcTestReportKB : Pub_Class.Frm_Base { }
    public class Sc_WorkBillProcTimeReportKB : Pub_Class.Frm_Base { }
    /// <summary>
    /// A distinct type from Sc_WorkBillProcTimeReportKB, and its default title differs only by the
    /// trailing 2.
    /// </summary>
    public class Sc_WorkBillProcTimeReportKB2 : Pub_Class.Frm_Base { }
    /// <summary>
    /// ModCaption and ModName both write Text, so whichever is assigned last decides this window's
    /// title.
    /// </summary>
    public class Sc_WorkshopKB : Pub_Class.Frm_Base { }
}
