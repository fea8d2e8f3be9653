/*
 * Lists the weekdays the guild can choose for the defend activity by filling a fixed pool of
 * DefenderDateItem slots from the date list in GuildData. The static Instance lets other code call
 * HandleDefenderGuildUpdate to rebuild the list after guild data changes.
 */
using Games.GlobeDefine;
using Games.Table;
using Games;
using System.Collections.Generic;
using UnityEngine;

public class DefenderDateWindow : MonoBehaviour
{
    public DefenderDateItem[] m_DateItem = null;
    public UIGrid m_DateGrid = null;
    public GameObject[] m_UpdateAnchor = null;

    private static DefenderDateWindow m_Instance = null;

    //property
    public static DefenderDateWindow Instance
    {
        get { return m_Instance; }
    }

    private void Awake()
    {
        m_Instance = this;
    }

    private void Start()
    {
        Init();
    }

    private void OnDestroy()
    {
        m_Instance = null;
    }

    private void Init()
    {
        if (!Guild.InGuild())
            return;

        // All slots are hidden first; one slot is shown per date up to the number of slots, and
        // extra dates are dropped.
        for (int i = 0; i < m_DateItem.Length; ++i)
        {
            m_DateItem[i].gameObject.SetActive(false);
        }

        List<int> dateList = GameManager.PlayerDataPool.GuildData.GetCanOpenDefenderDateList();
        if (dateList == null)
            return;

        for (int i = 0, j = 0; i < dateList.Count && j < m_DateItem.Length; ++j, ++i)
        {
            m_DateItem[j].gameObject.SetActive(true);
            m_DateItem[j].Init(dateList[i]);
        }

        m_DateGrid.Reposition();

        // Each anchor object is switched off and on so its enable-time behaviour runs again after
        // the grid has moved.
        for (int i = 0; i < m_UpdateAnchor.Length; ++i)
        {
            m_UpdateAnchor[i].SetActive(false);
            m_UpdateAnchor[i].SetActive(true);
        }
    }

    public void HandleDefenderGuildUpdate()
    {
        Init();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.DefenderDate, false);
    }
}
