// 模块界面(PlanM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace PlanM
{
    /// <summary>
    /// Empty Frm_Base subclass, so its Name and initial Text are the type name,
    /// Gy_DataIn_RoutingBill.
    /// </summary>
    public class Gy_DataIn_RoutingBill : Pub_Class.Frm_Base { }
    public class Gy_ICBomBill : Pub_Class.Frm_Base { }
    public class Gy_ICBomBillList : Pub_Class.Frm_Base { }
    public class Gy_RoutingBill : Pub_Class.Frm_Base { }
    public class Gy_RoutingBillList : Pub_Class.Frm_Base { }
    /// <summary>
    /// No members: it has only the inherited BillStatus, ModCaption and ModName.
    /// </summary>
    public class Sc_ProductionLineList : Pub_Class.Frm_Base { }
}
