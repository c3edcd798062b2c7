// 模块界面(OAM)：菜单只用到构造、MdiParent、Show、ShowDialog 与 Dispose，
// 以及基类 Pub_Class.Frm_Base 的 ModCaption、ModName、BillStatus；界面内容(表格、查询)属于本代码之外的 ERP 部分。
namespace OAM
{
    /// <summary>
    /// Each class here is an empty Frm_Base subclass. Its window opens titled with its type name,
    /// e.g. HR_EmpChangeBill, until ModCaption or ModName replaces it.
    /// </summary>
    public class HR_EmpChangeBill : Pub_Class.Frm_Base { }
    /// <summary>
    /// Bill and BillList forms such as this one are separate types sharing nothing beyond Frm_Base,
    /// so their default Name values differ.
    /// </summary>
    public class HR_EmpChangeBillList : Pub_Class.Frm_Base { }
    public class HR_EmpChangeBillQuery : Pub_Class.Frm_Base { }
    public class HR_EmpDimissionBill : Pub_Class.Frm_Base { }
    public class HR_EmpDimissionBillList : Pub_Class.Frm_Base { }
    public class HR_EmpEngageRequestBill : Pub_Class.Frm_Base { }
    public class HR_EmpEngageRequestBillList : Pub_Class.Frm_Base { }
    public class OA_ComFileBill : Pub_Class.Frm_Base { }
    public class OA_ComFileBillList : Pub_Class.Frm_Base { }
    public class OA_EmpMessageBillMod : Pub_Class.Frm_Base { }
    public class OA_EmpMessageBillModList : Pub_Class.Frm_Base { }
    public class OA_ErrMsgBackBill : Pub_Class.Frm_Base { }
    public class OA_ErrMsgBackBillList : Pub_Class.Frm_Base { }
    public class OA_FieldToChange : Pub_Class.Frm_Base { }
    public class OA_FieldToChangeList : Pub_Class.Frm_Base { }
    public class OA_InformBill : Pub_Class.Frm_Base { }
    public class OA_InformBillList : Pub_Class.Frm_Base { }
    public class OA_Knowledge : Pub_Class.Frm_Base { }
    public class OA_KnowledgeList : Pub_Class.Frm_Base { }
    public class OA_ManagerEmail : Pub_Class.Frm_Base { }
    public class OA_ManagerEmailList : Pub_Class.Frm_Base { }
    public class OA_MeetNotifyBill : Pub_Class.Frm_Base { }
    public class OA_MeetNotifyBillList : Pub_Class.Frm_Base { }
    /// <summary>
    /// BillStatus starts as the enum's default 0, not 增加 (1), so any caller wanting that state has
    /// to assign it.
    /// </summary>
    public class OA_New : Pub_Class.Frm_Base { }
    public class OA_NewList : Pub_Class.Frm_Base { }
    public class OA_WorkLinkBill : Pub_Class.Frm_Base { }
    /// <summary>
    /// The tab MDIMain makes for this form keeps the Text present when AddTabPage runs.
    /// </summary>
    public class OA_WorkLinkBillList : Pub_Class.Frm_Base { }
}
