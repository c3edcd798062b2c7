// 模块界面(SCM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace SCM
{
    /// <summary>
    /// These are member-less Frm_Base subclasses. Constructing one sets Name and Text to its type
    /// name, here Sup_AskPriceBill.
    /// </summary>
    public class Sup_AskPriceBill : Pub_Class.Frm_Base { }
    /// <summary>
    /// Bill, BillList and BillQuery variants are distinct types. Nothing beyond Frm_Base links
    /// them, and each opens as an empty window.
    /// </summary>
    public class Sup_AskPriceBillList : Pub_Class.Frm_Base { }
    public class Sup_AskPriceBillQuery : Pub_Class.Frm_Base { }
    public class Sup_EvaluateBill : Pub_Class.Frm_Base { }
    public class Sup_EvaluateBillList : Pub_Class.Frm_Base { }
    public class Sup_EvaluateBillQuery : Pub_Class.Frm_Base { }
    public class Sup_EvaluateSchemeBill : Pub_Class.Frm_Base { }
    public class Sup_EvaluateSchemeBillList : Pub_Class.Frm_Base { }
    public class Sup_EvaluateSchemeBillQuery : Pub_Class.Frm_Base { }
    public class Sup_QuotePriceBill : Pub_Class.Frm_Base { }
    public class Sup_QuotePriceBillList : Pub_Class.Frm_Base { }
    public class Sup_QuotePriceBillQuery : Pub_Class.Frm_Base { }
    public class Sup_SampleRequestBill : Pub_Class.Frm_Base { }
    public class Sup_SampleRequestBillList : Pub_Class.Frm_Base { }
    public class Sup_SampleRequestBillQuery : Pub_Class.Frm_Base { }
    /// <summary>
    /// BillStatus defaults to 0, and the Enum_BillStatus names, all equal to 1, must be assigned
    /// explicitly.
    /// </summary>
    public class Sup_SampleTestBill : Pub_Class.Frm_Base { }
    public class Sup_SampleTestBillList : Pub_Class.Frm_Base { }
    public class Sup_SampleTestBillQuery : Pub_Class.Frm_Base { }
    public class Sup_SampleTestRequestBill : Pub_Class.Frm_Base { }
    public class Sup_SampleTestRequestBillList : Pub_Class.Frm_Base { }
    public class Sup_SampleTestRequestBillQuery : Pub_Class.Frm_Base { }
    public class Sup_SupplyFile : Pub_Class.Frm_Base { }
    public class Sup_SupplyFileList : Pub_Class.Frm_Base { }
    public class Sup_SupplyRequtBill : Pub_Class.Frm_Base { }
    /// <summary>
    /// ModCaption and ModName share Text, so the last one assigned is the title. MDIMain's tab
    /// keeps whichever Text was set when AddTabPage ran.
    /// </summary>
    public class Sup_SupplyRequtBillList : Pub_Class.Frm_Base { }
}
