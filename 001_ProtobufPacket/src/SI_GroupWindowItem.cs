/*
 * Popup for one group chat, with actions to open it or leave it. The opener fills groupChat. A
 * singleton reference is set in Awake and cleared in OnDestroy. Both actions go through
 * SocialController or a confirm box and then close.
 */
using UnityEngine;

/// <summary>
/// 群聊弹出框
/// </summary>
public class SI_GroupWindowItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel Name;

    public GroupChat groupChat;

    static SI_GroupWindowItem m_Instance = null;

    static public SI_GroupWindowItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClick()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }
        SocialController.Instance().OnGroupItemClick(groupChat);

        OnClose();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_GroupWindowItem);
    }

    public void OnDelete()
    {
        if (groupChat == null)
        {
            return;
        }

		// The group name fills the confirm text. The lambda reads the groupChat field only when OK
		// is pressed, and only then are the leave packet sent and the popup closed.
		MessageBoxController.OpenOKCancel(StrDictionary.GetString(7534, groupChat.name), string.Empty,
		    () => 
			{
		        CG_GROUP_LEAVE_PAK packet = new CG_GROUP_LEAVE_PAK();
		        packet.data.GroupGuid = groupChat.guid;
		        packet.SendPacket();
                OnClose();
		    } 
		);
    }
};
