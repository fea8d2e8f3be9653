/*
 * Popup for one friend, with actions to start a chat, delete the friend or add them to the
 * blacklist. The opener fills info and type and may call LoadIcon. A singleton reference is set in
 * Awake and cleared in OnDestroy. Each action closes the popup once it is done.
 */
using UnityEngine;

/// <summary>
/// 好友弹出框
/// </summary>
public class SI_FriendWindowItem : MonoBehaviour
{
    public UITexture Texture;
    public UISprite icon;
    public UILabel Name;
    public UILabel level;
    public UILabel word;
    public UISprite headFrame;

    public Relation info;
    public SocialController.RELATION_TYPE type;

    static SI_FriendWindowItem m_Instance = null;

    static public SI_FriendWindowItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // The word label starts hidden.
        word.gameObject.SetActive(false);
    }

    public void LoadIcon(ulong iconId)
    {
        LoadTextureController.LoadTexture(iconId, LoadTextureController.BucketType.Head, Texture, icon, this.OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// Called back by LoadTextureController. The fallback sprite is hidden whenever this object and
    /// the texture still exist, whatever bSucc says.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == is true here once this component has been destroyed.
        if (this == null)
        {
            return;
        }
        if (Texture == null)
        {
            return;
        }

        icon.gameObject.SetActive(false);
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
        UIManager.CloseUI(UIInfo.SI_FriendWindowItem);
    }

    /// <summary>
    /// Runs only from the OK button of the confirm box opened in OnDelete.
    /// </summary>
    private void SendDelFriend()
    {
        if (info == null)
        {
            return;
        }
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

    public void OnBlackList()
    {
        if (info == null)
        {
            return;
        }
        // The blacklist request passes the friend's guid, name, icon, level and head frame from
        // info.
        Games.Utils.ReqAddBlack(info.Guid, info.Name, info.Icon, info.Level, info.HeadFrame);
        OnClose();
    }
};
