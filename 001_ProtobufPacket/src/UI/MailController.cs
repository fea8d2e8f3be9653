using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mail box: a list of the player's mails, newest first, and the open mail's title and text.
/// Opening a mail marks it read; its items are taken, and the mails read and emptied deleted, through
/// CG_MAIL_OPERATION, whose reply GC_MAIL_OPERATION_Handler applies.
/// </summary>
public class MailController : MonoBehaviour
{
    private static MailController m_Instance = null;

    public ListWrapController m_MailListWrap;
    public UILabel m_TitleLabel;
    public UILabel m_ContentLabel;
    public GameObject m_EmptyObj;
    public GameObject m_GetItemBtn;

    private ulong m_CurMailGuid = ulong.MaxValue;

    public static MailController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        UpdateMails(true);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    List<ProtobufPacket._Mail> Mails
    {
        get { return GameManager.PlayerDataPool.Mails.Mails; }
    }

    /// <summary>
    /// bReload rebuilds the list for a changed mail count and goes back to its top; otherwise the
    /// shown rows are redrawn in place.
    /// </summary>
    public void UpdateMails(bool bReload)
    {
        if (m_MailListWrap != null)
        {
            if (bReload)
            {
                m_MailListWrap.InitList(Mails.Count, OnUpdateMailItem);
            }
            else
            {
                m_MailListWrap.UpdateAllItem();
            }
        }
        if (m_EmptyObj != null)
        {
            m_EmptyObj.SetActive(Mails.Count == 0);
        }
        ShowMail(GameManager.PlayerDataPool.Mails.Get(m_CurMailGuid));
    }

    /// <summary>
    /// A deleted mail that is open is closed.
    /// </summary>
    public void HandleDel(ulong guid)
    {
        if (guid == m_CurMailGuid)
        {
            m_CurMailGuid = ulong.MaxValue;
            ShowMail(null);
        }
    }

    void OnUpdateMailItem(GameObject item, int index)
    {
        if (item == null || index < 0 || index >= Mails.Count)
        {
            return;
        }
        ProtobufPacket._Mail mail = Mails[index];
        UILabel title = item.GetComponentInChildren<UILabel>();
        if (title != null && mail.publicData != null)
        {
            title.text = mail.publicData.title;
        }
        UIEventListener.Get(item).onClick = delegate(GameObject go)
        {
            if (mail.publicData != null)
            {
                m_CurMailGuid = mail.publicData.guid;
            }
            ShowMail(mail);
            if (mail.publicData != null && mail.privateData != null && mail.privateData.readTime <= 0)
            {
                SendOperation(ProtobufPacket.CG_MAIL_OPERATION.OPTYPE.OP_SETREAD, mail.publicData.guid);
            }
        };
    }

    // items that are not yet taken
    static bool HasItem(ProtobufPacket._Mail mail)
    {
        return mail.publicData.attachment.Count > 0 && (mail.privateData == null || mail.privateData.receivedTime <= 0);
    }

    void SendOperation(ProtobufPacket.CG_MAIL_OPERATION.OPTYPE type, ulong guid)
    {
        CG_MAIL_OPERATION_PAK pak = new CG_MAIL_OPERATION_PAK();
        pak.data.OperationType = type;
        pak.data.MailGuid = guid;
        pak.SendPacket();
    }

    /// <summary>
    /// Takes the open mail's items; a mail without items to take sends nothing.
    /// </summary>
    public void OnClickGetItem()
    {
        ProtobufPacket._Mail mail = GameManager.PlayerDataPool.Mails.Get(m_CurMailGuid);
        if (mail == null || mail.publicData == null || !HasItem(mail))
        {
            return;
        }
        SendOperation(ProtobufPacket.CG_MAIL_OPERATION.OPTYPE.OP_GETITEM, m_CurMailGuid);
    }

    /// <summary>
    /// Deletes the mails that are read and have no items left to take.
    /// </summary>
    public void OnClickDelete()
    {
        SendOperation(ProtobufPacket.CG_MAIL_OPERATION.OPTYPE.OP_DELALL, ulong.MaxValue);
    }

    void ShowMail(ProtobufPacket._Mail mail)
    {
        bool bShow = mail != null && mail.publicData != null;
        if (m_TitleLabel != null)
        {
            m_TitleLabel.text = bShow ? mail.publicData.title : string.Empty;
        }
        if (m_ContentLabel != null)
        {
            m_ContentLabel.text = bShow ? mail.publicData.content : string.Empty;
        }
        if (m_GetItemBtn != null)
        {
            m_GetItemBtn.SetActive(bShow && HasItem(mail));
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.MailRoot);
    }
}
