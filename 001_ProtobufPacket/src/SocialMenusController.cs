/*
 * A popup menu for the current chat that forwards each button to the matching SocialController
 * handler and then hides itself. Which sub-menu appears depends on the chat's channel type. The
 * static Ins is set in Awake and cleared in OnDestroy, which lets other code hide the menu through
 * HideMenuRoot. On enable it refreshes the TopTalk and MessageFree labels from the current chat
 * history's flags.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SocialMenusController : MonoBehaviour
{
    public static SocialMenusController Ins = null;
    public GameObject[] m_menus = null;
    public UILabel[] TopTalks = null;
    public UILabel[] MessageFrees = null;
    /// <summary>
    /// Looked up on every access rather than cached, so each handler checks it for null before use.
    /// </summary>
    SocialController _controller
    {
        get
        {
            return SocialController.Instance();
        }
    }

    void Awake(){ Ins = this; }
    void OnDestroy(){ Ins = null; }
    void OnEnable()
    {
        if (_controller == null || _controller.CurChatHistory == null)
        {
            return;
        }

        UpdateTopTalks(_controller.CurChatHistory.TopTalk);
        UpdateMessageFrees(_controller.CurChatHistory.MessageFree);
    }

    public void UpdateTopTalks(bool v)
    {
        // Text comes from string dictionary ids: 5005 when the flag is off and 7502 when it is on.
        // Every non-null label in TopTalks gets the same string.
        int index = 5005;
        if (v)
        {
           index = 7502;
        }
        foreach (UILabel label in TopTalks)
        {
            if (label == null)
            {
                continue;
            }

            label.text = StrDictionary.GetDicByID(index);
        }
    }

    public void UpdateMessageFrees(bool v)
    {
        // Same pattern as UpdateTopTalks, using ids 5006 and 7503 for the MessageFrees labels.
        int index = 5006;
        if (v)
        {
            index = 7503;
        }

        foreach (UILabel label in MessageFrees)
        {
            if (label == null)
            {
                continue;
            }

            label.text = StrDictionary.GetDicByID(index);
        }
    }

    public void OnClearHistoryClick()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnClearHistoryClick();
        HideMenuRoot();
    }

    public void OnDelHistoryClick()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnDelHistoryClick();
        HideMenuRoot();
    }

    public void OnClickMessageFree()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnClickMessageFree();
        HideMenuRoot();
    }

    public void OnClickTopTalk()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnClickTopTalk();
        HideMenuRoot();
    }

    public void OnClickAddBlackList()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnClickAddBlackList();
        HideMenuRoot();
    }

    public void OnClickChangeGroupName()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnClickChangeGroupName();
        HideMenuRoot();
    }

    public void OnDelGroupClick()
    {
        if (_controller == null)
        {
            return;
        }

        _controller.OnDelGroupClick();
        HideMenuRoot();
    }

    public void Hide(GameObject go)
    {
        HideMenuRoot();
    }

    public void OnClickInvaiteGroupChat()
    {
        if (_controller == null)
        {
            return;
        }

        // This handler differs from the others: it hides the menu first and then hands off to
        // SocialTopInviteListRoot instead of SocialController. If that root's Ins is null, nothing
        // further happens.
        HideMenuRoot();
        if (SocialTopInviteListRoot.Ins != null)
        {
            SocialTopInviteListRoot.Ins.OnClickInvaiteGroupChat();
        }
    }

    public void _ActiveMenuRoot(bool b)
    {
        this.gameObject.SetActive(b);
    }
    /// <summary>
    /// The default b = true means hide, because the root is set active to !b. HideMenuRoot(false)
    /// shows the menu instead. The call does nothing while no instance exists.
    /// </summary>
    static public void HideMenuRoot(bool b = true)
    {
        if (Ins == null)
        {
            return;
        }
        Ins._ActiveMenuRoot(!b);
    }
    public void OnClickActiveMenu()
    {
        if (_controller == null)
        {
            return;
        }

        ChatHistory curChatStack = _controller.CurChatHistory;
        if (curChatStack == null)
        {
            // With no current chat, the menu is closed rather than toggled.
            HideMenuRoot();
            return;
        }

        int menu_index = GetMenuIndexByChannle(curChatStack.m_type);
        // Works as a toggle. The root turns on only when the index is within m_menus and the root
        // is currently off, so a second click closes it. An index of -1 or one past the end always
        // closes it.
        _ActiveMenuRoot((menu_index < m_menus.Length) && (menu_index >= 0) && !this.gameObject.activeSelf);
        // Only the sub-menu at menu_index stays active, and all others are switched off, even when
        // the root is closing.
        for (int i = 0; i < m_menus.Length; i++)
        {
            if (m_menus[i] != null)
            {
                m_menus[i].SetActive(i == menu_index);
            }
        }
    }

    /// <summary>
    /// Maps channel types to menu slots around CHANNELTYPE_GIVEUP. Values below it map to
    /// themselves, and values above it shift down by 2, so a channel two above GIVEUP gets GIVEUP's
    /// own number. GIVEUP itself returns -1.
    /// </summary>
    public int GetMenuIndexByChannle(ProtobufPacket.CHANNELTYPE eType)
    {
        if ((int)eType < (int)ProtobufPacket.CHANNELTYPE.CHANNELTYPE_GIVEUP)
        {
            return (int)eType;
        }

        if ((int)eType > (int)ProtobufPacket.CHANNELTYPE.CHANNELTYPE_GIVEUP)
        {
            return (int)eType - 2;
        }

        return -1;
    }
}
