// 模块界面(WarM.条码打印)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace WarM.条码打印
{
    public class Gy_PackBarCodeBill_automaticallyByPLC : Pub_Class.Frm_Base { }
}
