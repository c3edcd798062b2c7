// 模块界面(ProM.委外管理)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace ProM.委外管理
{
    public class WW_PPBomBillList : Pub_Class.Frm_Base { }
}
