/*
 * Renames the group chat that is currently open. Awake registers the singleton and sets a name
 * filter on the input. OnClickChange checks the group, the new value and the word filter, then
 * sends a rename packet and closes.
 */
using UnityEngine;


/// <summary>
/// 修改名字
/// </summary>
public class SI_ChangeNameItem : MonoBehaviour
{
    public UIInput input;
    public UILabel lable;

    /// <summary>
    /// Set by the opener to the current name. An empty or unchanged entry puts it back into the box
    /// instead of sending anything.
    /// </summary>
    public string cacheName = string.Empty;

    static SI_ChangeNameItem m_Instance = null;

    static public SI_ChangeNameItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        input.onValidate = GameInputFilter.OnNameValidator;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClickChange()
    {
        // Only a group chat can be renamed; for any other chat, or none, the click does nothing.
        if (null == SocialController.Instance() || SocialController.Instance().CurChatHistory == null || !SocialController.Instance().CurChatHistory.IsGroup())
        {
            return;
        }

        string value = input.value;
        if (string.IsNullOrEmpty(input.value) || cacheName == input.value)
        {
            input.value = cacheName;
            return;
        }

        // A name caught by the filter shows notice 5414 and keeps the window open.
        if (ChatFilter.IsStrFilter_Name(input.value))
        {
            Games.Utils.CenterNotice(5414);
            return;
        }

        CG_GROUP_CHAT_CHANGE_NAME_PAK packet = new CG_GROUP_CHAT_CHANGE_NAME_PAK();
        packet.data.groupguid = SocialController.Instance().CurChatHistory.m_TargetGuid;
        packet.data.name = value;
        packet.SendPacket();

        OnClose();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_ChangeNameItem);
    }
}
