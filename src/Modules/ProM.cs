// 模块界面(ProM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace ProM
{
    /// <summary>
    /// Every class here declares nothing. The inherited constructor sets Name and Text to the type
    /// name, e.g. Cg_CgDetailReport.
    /// </summary>
    public class Cg_CgDetailReport : Pub_Class.Frm_Base { }
    public class Cg_CgPOOrderBillList : Pub_Class.Frm_Base { }
    public class Cg_CgPOOrderProcReport : Pub_Class.Frm_Base { }
    public class Cg_CgPriceAnalyseReport : Pub_Class.Frm_Base { }
    public class Cg_CgSumReport : Pub_Class.Frm_Base { }
    /// <summary>
    /// ModCaption and ModName are the same Text property under two names, so setting one changes
    /// what the other returns.
    /// </summary>
    public class Cg_ContractBill : Pub_Class.Frm_Base { }
    public class Cg_ContractBillList : Pub_Class.Frm_Base { }
    public class Cg_InvoiceBill : Pub_Class.Frm_Base { }
    public class Cg_InvoiceBillList : Pub_Class.Frm_Base { }
    public class Cg_InvoiceSpecBill : Pub_Class.Frm_Base { }
    public class Cg_InvoiceSpecBillList : Pub_Class.Frm_Base { }
    public class Cg_POInStockBackBill : Pub_Class.Frm_Base { }
    public class Cg_POInStockBackBillList : Pub_Class.Frm_Base { }
    public class Cg_POInStockBill : Pub_Class.Frm_Base { }
    public class Cg_POInStockBillList : Pub_Class.Frm_Base { }
    /// <summary>
    /// Until BillStatus is assigned it holds 0, outside the single value 1 that every
    /// Enum_BillStatus name carries.
    /// </summary>
    public class Cg_POOrderBill : Pub_Class.Frm_Base { }
    public class Cg_POOrderBillList : Pub_Class.Frm_Base { }
    public class Cg_PORequestBill : Pub_Class.Frm_Base { }
    public class Cg_PORequestBillList : Pub_Class.Frm_Base { }
    public class Cg_PORequestPriceBill : Pub_Class.Frm_Base { }
    public class Cg_PORequestPriceBillList : Pub_Class.Frm_Base { }
    /// <summary>
    /// A tab for this form shows its Text as of the AddTabPage call, and later title changes leave
    /// the tab as it was.
    /// </summary>
    public class WW_EntrustOrderBillList : Pub_Class.Frm_Base { }
}
