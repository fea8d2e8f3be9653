using UnityEngine;

/// <summary>
/// One row of the group chat list: the group's name and its member count.
/// </summary>
public class GroupItem : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_MemberCount;

    private GroupChat m_GroupChat;
    private SocialIntercourseFriendsNode m_Node;

    public void Init(GroupChat chat, SocialIntercourseFriendsNode node)
    {
        m_GroupChat = chat;
        m_Node = node;
        if (chat == null)
        {
            return;
        }
        if (m_Name != null)
        {
            m_Name.text = chat.name;
        }
        if (m_MemberCount != null)
        {
            m_MemberCount.text = chat.members.Count.ToString();
        }
    }

    /// <summary>
    /// The row's click: the group's menu opens with this group; its click opens the group's conversation.
    /// </summary>
    public void OnClick()
    {
        if (m_GroupChat == null)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.SI_GroupWindowItem, OnOpenGroupWindow);
    }

    void OnOpenGroupWindow(bool bSuccess, object param)
    {
        SI_GroupWindowItem window = SI_GroupWindowItem.Instance();
        if (!bSuccess || window == null || m_GroupChat == null)
        {
            return;
        }
        window.groupChat = m_GroupChat;
        window.Name.text = m_GroupChat.name;
    }
}
