/*
 * Popup for one recent contact, with actions to start a chat or delete the contact. The opener
 * fills info and type. A singleton reference is set in Awake and cleared in OnDestroy. Deleting a
 * NORMAL relation first asks for confirmation and then sends a delete request; any other type just
 * closes.
 */
using UnityEngine;

/// <summary>
/// 最近联系人弹出框
/// </summary>
public class SI_RecentlyWindowItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel Name;
    public UILabel level;
    public UILabel word;
    public UISprite HeadFrame;

    public Relation info;
    public SocialController.RELATION_TYPE type;

    static SI_RecentlyWindowItem m_Instance = null;

    static public SI_RecentlyWindowItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // The word label starts hidden.
        word.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClickTalk()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        SocialController.Instance().OnMyFriendItemClick(info);

        OnClose();
    }

    public void OnClickTeam()
    {
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_RecentlyWindowItem);
    }

    /// <summary>
    /// Runs only from the OK button of the confirm box opened in OnDelete, using info's guid.
    /// </summary>
    private void SendDelFriend()
    {
        CG_DEL_FRIEND_PAK packet = new CG_DEL_FRIEND_PAK();
        packet.data.guid = info.Guid;
        packet.SendPacket();
        OnClose();
    }

    public void OnDelete()
    {
        // 删除选中的玩家,通知服务器
        if (type == SocialController.RELATION_TYPE.NORMAL)
        {
			MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{5915}"), string.Empty, SendDelFriend);
        }
        else
        {
            OnClose();
        }
    }
};
