// 模块界面(BLL)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace BLL
{
    /// <summary>
    /// Empty subclass. MDIMain.AddTabPage copies Text into the tab only when the tab is made, so a
    /// ModCaption set after that call does not reach the tab.
    /// </summary>
    public class Gy_BarCodeRuleBill : Pub_Class.Frm_Base { }
    public class Gy_BillNumber : Pub_Class.Frm_Base { }
    public class Gy_DataInTmp : Pub_Class.Frm_Base { }
    public class Gy_MaxNum : Pub_Class.Frm_Base { }
    public class Gy_UserByOrgRelation : Pub_Class.Frm_Base { }
    public class KB_KanbanPlaySet : Pub_Class.Frm_Base { }
    /// <summary>
    /// By default both Name and Text read Xt_AccountPeriod.
    /// </summary>
    public class Xt_AccountPeriod : Pub_Class.Frm_Base { }
    public class Xt_SystemLog : Pub_Class.Frm_Base { }
    public class Xt_SystemParameter : Pub_Class.Frm_Base { }
    public class Xt_User : Pub_Class.Frm_Base { }
    public class Xt_Xtgnb : Pub_Class.Frm_Base { }
}
