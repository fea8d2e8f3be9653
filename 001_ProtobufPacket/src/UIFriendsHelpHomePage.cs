/*
 * Fills the friend-help home page with one item per row of the friend-help table, up to the number
 * of item slots. Extra slots are hidden, and the grid is flagged for repositioning.
 */
using Games;
using Games.Table;
using UnityEngine;
using LitJson;

public class UIFriendsHelpHomePage : MonoBehaviour
{
    public static UIFriendsHelpHomePage _instance = null;

    public UIGrid m_PageGrid;
    public UIFriendsHelpHomePageItem[] m_uiFriendsHelpHomePageItems;

    void Awake()
    {
        _instance = this;
    }

    void Start()
    {
        Init();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public void Init()
    {
        int count = Games.Table.TableManager.GetFriendHelp().Count;

        for (int i = 0; i < m_uiFriendsHelpHomePageItems.Length; i++)
        {
            if (i >= count)
            {
                m_uiFriendsHelpHomePageItems[i].gameObject.SetActive(false);
                continue;
            }
            m_uiFriendsHelpHomePageItems[i].gameObject.SetActive(true);
            // Slot i shows the table row with id i+1, so the rows are read as ids 1 to count. A
            // missing row leaves the slot active without data.
            Games.Table.Tab_FriendHelp table = Games.Table.TableManager.GetFriendHelpByID(i + 1, 0);
            if (null == table)
            {
                continue;
            }
            m_uiFriendsHelpHomePageItems[i].InitData(table);
        }
        m_PageGrid.repositionNow = true;
    }
}
