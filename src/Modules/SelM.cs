// 模块界面(SelM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace SelM
{
    /// <summary>
    /// No members here, so Name and starting Text both equal the type name, e.g. Xs_ContractBill,
    /// as set by the Frm_Base constructor.
    /// </summary>
    public class Xs_ContractBill : Pub_Class.Frm_Base { }
    public class Xs_ContractBillList : Pub_Class.Frm_Base { }
    public class Xs_InvoiceBill : Pub_Class.Frm_Base { }
    public class Xs_InvoiceBillList : Pub_Class.Frm_Base { }
    public class Xs_InvoiceSpecBill : Pub_Class.Frm_Base { }
    public class Xs_InvoiceSpecBillList : Pub_Class.Frm_Base { }
    public class Xs_SeOrderBill : Pub_Class.Frm_Base { }
    public class Xs_SeOrderBillList : Pub_Class.Frm_Base { }
    public class Xs_SeOutStockBackBill : Pub_Class.Frm_Base { }
    public class Xs_SeOutStockBackBillList : Pub_Class.Frm_Base { }
    public class Xs_SeOutStockBill : Pub_Class.Frm_Base { }
    public class Xs_SeOutStockBillList : Pub_Class.Frm_Base { }
    public class Xs_SellPlanBill : Pub_Class.Frm_Base { }
    public class Xs_SellPlanBillList : Pub_Class.Frm_Base { }
    public class Xs_SellPlanExecuteBill : Pub_Class.Frm_Base { }
    /// <summary>
    /// BillStatus reads 0 until set, while every named Enum_BillStatus value is 1. A tab made by
    /// AddTabPage keeps the Text the form had at that moment.
    /// </summary>
    public class Xs_SellPlanExecuteBillList : Pub_Class.Frm_Base { }
}
