/*
 * Drives the friend page's tab bar. Selecting a tab shows the matching panel and its selected
 * marker, copies the tab's label into the title, and turns on a right-hand background unless the
 * panel is listed in m_LongBg_RightList. Awake hooks the tab-change delegate, selects the first
 * tab, and fills the count label and two badges. The badges count pending friend-point actions for
 * in-game friends and for platform friends. Selecting the tab whose object is named "QQWXFriends"
 * clears that list and requests fresh platform data.
 */
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using UnityEngine;

public class FriendOptionListWIndow : MonoBehaviour
{
    static FriendOptionListWIndow m_Instance = null;

    public TabController m_PageController;
    public TabButton[] m_PageButton;
    public GameObject[] m_FriendsOptions;

    public UILabel[] m_PageLable;
    public GameObject[] m_FriendsOptionsSelected;
	public UILabel m_NumLab;
	public UILabel m_title;

    public GameObject m_FriendPiontRoot; //好友点数量的Root
    public UILabel m_FriendPiontNum;//好友点数量

    public GameObject m_PlatformFriendPiontRoot;//平台好友数量的Root
    public UILabel m_PlatformFriendPiontNum;//平台好友点数量

    public GameObject m_LongBg_Right;
    public GameObject[] m_LongBg_RightList;
    public int m_CurPage = -1;
    
    public static FriendOptionListWIndow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        Init();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void Init()
    {
        // If this data is missing, Init returns before the delegate is hooked, so tab clicks never
        // reach OnPageTabChanged and the badges stay unfilled.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.CardLoveBag == null || GameManager.PlayerDataPool.CardLoveBag.CardLoves == null)
        {
            return;
        }

        m_PageController.delTabChanged = OnPageTabChanged;
        OnPageTabChanged(m_PageButton[0]);

		if (m_NumLab != null) {
			m_NumLab.text = GameManager.PlayerDataPool.CardLoveBag.CardLoves.Count.ToString();
		}
        UpdateFriendPiont();
        UpdatePlatformFriendPiont();
	}

    public void ActiveTabContent(int index)
    {
        bool isLongBg_RightActive = false;
        for (int i = 0; i < m_FriendsOptions.Length; ++i)
        {
            m_FriendsOptions[i].SetActive(index == i);
            // The LINQ Contains compares object references. When the index matches no panel, the
            // flag stays false and the background is hidden.
            if (index == i && !m_LongBg_RightList.Contains(m_FriendsOptions[i]))
            {
                isLongBg_RightActive = true;
            }
        }
        m_LongBg_Right.SetActive(isLongBg_RightActive);
    }

    public void ActiveTabSelected(int index)
    {
        // Both arrays are indexed by the same tab index, so m_FriendsOptionsSelected must be at
        // least as long as m_FriendsOptions.
        for (int i = 0; i < m_FriendsOptions.Length; ++i)
        {
            m_FriendsOptionsSelected[i].SetActive(index == i);
        }
    }

    public void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        // Linear search for the tab's position. If the tab is not in m_PageButton, index ends at
        // the array length: all panels and markers are hidden, and ChangeTitle's bounds check
        // leaves the title unchanged.
        int index = 0;
        foreach (TabButton button in m_PageButton)
        {
            if (button == tab)
            {
                break;
            }

            ++index;
        }

        m_CurPage = index;

        ActiveTabContent(m_CurPage);

        ChangeTitle(m_CurPage);
        ActiveTabSelected(m_CurPage);

        if (IsCurTabQQWXFriend() == true)
        {
            if (SocialQQWXFriendListWindow.Ins != null)
                SocialQQWXFriendListWindow.Ins.ClearQQWXFriendList();

            GameManager.AccountRoleManager.ReqQQWXFriendAccountRole();
        }
    }

    void ChangeTitle(int index)
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        if (m_PageLable.Length > index && index >= 0)
        {
            m_title.text = m_PageLable[index].text;

        }
    }

    bool IsCurTabQQWXFriend()
    {
        // The tab is recognised by its GameObject name, so renaming that object in the scene stops
        // the platform-friend refresh.
        return m_PageController.GetHighlightTab() != null && m_PageController.GetHighlightTab().name == "QQWXFriends";
    }

    public void UpdatePlatformFriendPiont()
    {
        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.Friends == null
            || GameManager.PlayerDataPool.DailyCanGetFriendPointGuids == null
            || LoginData.user == null)
        {
            m_PlatformFriendPiontRoot.SetActive(false);
            return;
        }

        int num = 0;
        // Each platform role other than the player's own counts up to twice. It counts once if a
        // friend point can be claimed from it and has not been, and once if no point has been
        // given to it today.
        foreach (ProtobufPacket._AccountRole role in GameManager.PlayerDataPool.QQWXAccountRoleList)
        {
            if (role == null)
                continue;
            ulong guid = role.Guid;

            if (LoginData.user.guid == guid)
                continue;

            if (RelationTool.IsInDailyCanGetFriendPointGuids(guid)
                && !RelationTool.IsInDailyGetFriendPointGuids(guid)) //自己能领奖数+1
                num++;

            if (!RelationTool.IsInDailyGiveFriendPointGuids(guid))
                num++; //每日可赠数+1
        }

        m_PlatformFriendPiontRoot.SetActive(num > 0);

        // Counts at or above GlobeVar.UserMessageMaxNum show the fixed text "99+" instead of the
        // number.
        if (num >= GlobeVar.UserMessageMaxNum)
        {
            m_PlatformFriendPiontNum.text = "99+";
        }
        else
        {
            m_PlatformFriendPiontNum.text = num.ToString();
        }
    }

    public void UpdateFriendPiont()
    {
        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.Friends == null
            || GameManager.PlayerDataPool.Friends.SortedList == null
            || GameManager.PlayerDataPool.DailyCanGetFriendPointGuids == null)
        {
            m_FriendPiontRoot.SetActive(false);
            return;
        }

        int num = 0;
        // Same tally as the platform version, over the friend list. Example: three friends, none
        // given a point today and one with an unclaimed point, gives 3 + 1 = 4.
        foreach (Relation relation in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (relation == null)
                continue;
            ulong guid = relation.Guid;

            if (RelationTool.IsInDailyCanGetFriendPointGuids(guid)
                && !RelationTool.IsInDailyGetFriendPointGuids(guid)) //自己能领奖数+1
                num++;

            if (!RelationTool.IsInDailyGiveFriendPointGuids(guid))
                num++; //每日可赠数+1   
        }

        m_FriendPiontRoot.SetActive(num > 0);

        if (num >= GlobeVar.UserMessageMaxNum)
        {
            m_FriendPiontNum.text = "99+";
        }
        else
        {
            m_FriendPiontNum.text = num.ToString();
        }
    }

    public void OnShowXiaoyue()
    {
        GRobotController.OpenGRobotGlobal();
    }
}
