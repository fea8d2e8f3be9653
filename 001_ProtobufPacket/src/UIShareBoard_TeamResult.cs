/*
 * Team result share board: each slot shows either a filled member item or its default placeholder,
 * based on the pre-info member list. The grid is then told to reposition.
 */
using UnityEngine;

public class UIShareBoard_TeamResult : UIShareBoardBase
{
    public UIShareBoard_TeamMemberItem[] m_memberList;
    public GameObject[] m_memberDefaultList;

    public UIGrid m_MemberGrid;

    private ShareController.ShareBoardPreInfo m_ShareBoardPreInfo;
    public override void InitOtherInfo()
    {
        if (ShareWindowControllor.Instance == null)
        {
            return;
        }
        if (ShareWindowControllor.Instance.m_ShareBoardPreInfo == null)
        {
            return;
        }

        m_ShareBoardPreInfo = ShareWindowControllor.Instance.m_ShareBoardPreInfo;
        InitTeamMember();
    }

    private void InitTeamMember()
    {
        // The loop runs over the shorter of the two arrays, so slot i pairs a member item with its
        // placeholder.
        for (int i = 0; i < m_memberList.Length&&i< m_memberDefaultList.Length; i++)
        {
            if(m_ShareBoardPreInfo == null || m_ShareBoardPreInfo.MemerList == null)
            {
                m_memberList[i].gameObject.SetActive(false);
                m_memberDefaultList[i].SetActive(true);
                continue;
            }
            // Slots beyond the member count show the placeholder; with 3 members and 5 slots,
            // slots 3 and 4 stay default.
            if(i >= m_ShareBoardPreInfo.MemerList.Count)
            {
                m_memberList[i].gameObject.SetActive(false);
                m_memberDefaultList[i].SetActive(true);
                continue;
            }
            m_memberList[i].gameObject.SetActive(true);
            m_memberDefaultList[i].SetActive(false);
            m_memberList[i].Init(m_ShareBoardPreInfo.MemerList[i]);
        }

        // The grid repositions on its next update, after slots have been toggled.
        m_MemberGrid.repositionNow = true;
    }
}
