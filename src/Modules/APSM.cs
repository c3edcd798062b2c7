// 模块界面(APSM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace APSM
{
    /// <summary>
    /// Has no members, like the other forms here. The Frm_Base constructor sets Name and Text to
    /// the type name, so this window is titled Gy_WorkTimes until ModCaption or ModName is set.
    /// </summary>
    public class Gy_WorkTimes : Pub_Class.Frm_Base { }
    public class K3_ICMOSetWorkCenterList : Pub_Class.Frm_Base { }
    public class Sc_ICMOAutoSortBill : Pub_Class.Frm_Base { }
    public class Sc_ICMOAutoSortBillList : Pub_Class.Frm_Base { }
    public class Sc_ICMOMonthAutoSortBill : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortBillHisList : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortBillHistoryList : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortBillList : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortBillList_Pay : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortChangeBillList : Pub_Class.Frm_Base { }
    public class Sc_ICMOSortCloseBill : Pub_Class.Frm_Base { }
    public class Sc_PlanMaterReadyAnalyse : Pub_Class.Frm_Base { }
    public class Sc_WorkBillSortSumByMaterial : Pub_Class.Frm_Base { }
    public class Sc_WorkBillSortSumBySource : Pub_Class.Frm_Base { }
    /// <summary>
    /// BillStatus holds 0 until assigned, and 0 is none of the Enum_BillStatus members, which all
    /// equal 1.
    /// </summary>
    public class Sc_WorkProcReport_New : Pub_Class.Frm_Base { }
}
