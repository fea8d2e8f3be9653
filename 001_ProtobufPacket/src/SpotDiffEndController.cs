/*
 * Fills and runs the end-of-match screen. Show opens it through UIManager, and the open callback
 * passes the finish packet to Init on the instance. Init finds the blue and red teams through
 * SpotDiffTools and decides each round and the match by rounds won. It then shows everything from
 * the side of whichever team contains the local player. Closing shows the pending drop list if
 * there is one.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Mail;
using Games.Item;
using Games;

/// <summary>
/// 找不同结束管理器
/// </summary>
public class SpotDiffEndController : MonoBehaviour 
{
    // 我方队员
    public SpotDiffEndTeamItem m_MyTeam = null;
    // 对方队员
    public SpotDiffEndTeamItem m_OppoTeam = null;

    // 胜平负
    public GameObject m_WinIcon = null;
    public GameObject m_LoseIcon = null;
    public GameObject m_DrawIcon = null;

    public SpotDiffRoundItem[] m_RoundItem = null;

    /// <summary>
    /// Static, and cleared in OnDestroy. OnCloseClick chooses between the drop list and a plain
    /// close based on it.
    /// </summary>
    public static GC_DROP_LIST m_DropListPacket = null;

    static SpotDiffEndController m_Instance = null;

    public static SpotDiffEndController Instance { get { return m_Instance; } }

	void Awake () 
    {
        m_Instance = this;
	}

    void OnDestroy() 
    {
        m_Instance = null;
        m_DropListPacket = null;
    }

    public static void Show(GC_SPOTDIFF_FINISH packet)
    {
        UIManager.ShowUI(UIInfo.SpotDiffEnd, OnSpotDiffEndOpen, packet );
    }
    private static void OnSpotDiffEndOpen(bool bSuccess, System.Object param)
    {
        if (false == bSuccess || null == m_Instance)
            return;

        GC_SPOTDIFF_FINISH packet = param as GC_SPOTDIFF_FINISH;
        m_Instance.Init(packet);
    }

    private void Init(GC_SPOTDIFF_FINISH packet)
    {
        if (null == packet)
            return;

        int nBlueTeamIndex = SpotDiffTools.GetTeamIndex(SpotDiffTeamColor.Blue);
        // Any team index out of range, or any null team, aborts and leaves the screen unfilled.
        if (nBlueTeamIndex < 0 || nBlueTeamIndex >= packet.TeamInfo.Count)
            return;

        _SpotDiffTeam blueTeam = packet.TeamInfo[nBlueTeamIndex];
        if (null == blueTeam)
            return;

        int nRedTeamIndex = SpotDiffTools.GetTeamIndex(SpotDiffTeamColor.Red);
        if (nRedTeamIndex < 0 || nRedTeamIndex >= packet.TeamInfo.Count)
            return;

        _SpotDiffTeam redTeam = packet.TeamInfo[nRedTeamIndex];
        if (null == redTeam)
            return;

        int nBlueTeamWinCount = 0;
        int nRedTeamWinCount = 0;
        List<int> winCountRecord = new List<int>();
        // Compares only as many rounds as both lists hold, recording 1 for a blue win, -1 for a
        // red win and 0 for a tie. For example, blue 5,3,4 against red 4,3,6 gives 1,0,-1, one win
        // each, and so a draw.
        for (int i = 0; i < blueTeam.RoundScore.Count && i < redTeam.RoundScore.Count; ++i)
        {
            if (blueTeam.RoundScore[i] > redTeam.RoundScore[i])
            {
                nBlueTeamWinCount++;
                winCountRecord.Add(1);
            }
            else if (blueTeam.RoundScore[i] < redTeam.RoundScore[i])
            {
                nRedTeamWinCount++;
                winCountRecord.Add(-1);
            }
            else if (blueTeam.RoundScore[i] == redTeam.RoundScore[i])
            {
                winCountRecord.Add(0);
            }
        }

        // The result counts rounds won, not total score. "My" means blue here; the red branch
        // below swaps the sides.
        SpotDiffRoundResult myRoundResult = SpotDiffRoundResult.SpotDiff_Win;
        SpotDiffRoundResult oppoRoundResult = SpotDiffRoundResult.SpotDiff_Win;
        if (nBlueTeamWinCount > nRedTeamWinCount)
        {
            myRoundResult = SpotDiffRoundResult.SpotDiff_Win;
            oppoRoundResult = SpotDiffRoundResult.SpotDiff_Lose;
        }
        else if (nBlueTeamWinCount < nRedTeamWinCount)
        {
            myRoundResult = SpotDiffRoundResult.SpotDiff_Lose;
            oppoRoundResult = SpotDiffRoundResult.SpotDiff_Win;
        }
        else
        {
            myRoundResult = SpotDiffRoundResult.SpotDiff_Draw;
            oppoRoundResult = SpotDiffRoundResult.SpotDiff_Draw; 
        }

        // 清除所有回合结果
        for (int i = 0; i < m_RoundItem.Length; ++i)
        {
            // Markers for rounds beyond the compared ones stay at -1.
            m_RoundItem[i].Init(-1);
        }

        // If the local player is in neither team, the icons and team rows are not set.
        if (IsMyTeam(blueTeam))
        {
            InitResult(myRoundResult);
            m_MyTeam.Init(blueTeam, myRoundResult);
            m_OppoTeam.Init(redTeam, oppoRoundResult);

            for (int i = 0; i < m_RoundItem.Length && i < winCountRecord.Count; ++i)
            {
                if (1 == winCountRecord[i])
                {
                    // Round item codes follow the local player's side: 0 won, 1 lost, 2 tie. The
                    // red branch flips the record's signs to keep this.
                    m_RoundItem[i].Init(0);
                }
                else if (-1 == winCountRecord[i])
                {
                    m_RoundItem[i].Init(1);
                }
                else if (0 == winCountRecord[i])
                {
                    m_RoundItem[i].Init(2);
                }
            }
        }
        else if (IsMyTeam(redTeam))
        {
            InitResult(oppoRoundResult);
            m_MyTeam.Init(redTeam, oppoRoundResult);
            m_OppoTeam.Init(blueTeam, myRoundResult);

            for (int i = 0; i < m_RoundItem.Length && i < winCountRecord.Count; ++i)
            {
                if (-1 == winCountRecord[i])
                {
                    m_RoundItem[i].Init(0);
                }
                else if (1 == winCountRecord[i])
                {
                    m_RoundItem[i].Init(1);
                }
                else if (0 == winCountRecord[i])
                {
                    m_RoundItem[i].Init(2);
                }
            }
        }
    }

    /// <summary>
    /// 是否是我队
    /// </summary>
    /// <param name="team"></param>
    /// <returns></returns>
    private bool IsMyTeam(_SpotDiffTeam team)
    {
        if (null == team)
            return false;

        // Without a logged-in user, neither team counts as the local player's.
        if (null == LoginData.user)
            return false;

        for (int i = 0; i < team.MemberList.Count; ++i)
        {
            if (null == team.MemberList[i])
                continue;

            if (team.MemberList[i].PlayerGuid == LoginData.user.guid)
            {
                return true;
            }
        }
        return false;
    }

    private void InitResult(SpotDiffRoundResult result)
    {
        // Each icon is optional; only the one matching the result is shown.
        if (null != m_WinIcon)
            m_WinIcon.SetActive(result == SpotDiffRoundResult.SpotDiff_Win);
        if (null != m_LoseIcon)
            m_LoseIcon.SetActive(result == SpotDiffRoundResult.SpotDiff_Lose);
        if (null != m_DrawIcon)
            m_DrawIcon.SetActive(result == SpotDiffRoundResult.SpotDiff_Draw);
    }

    /// <summary>
    /// 当点击关闭
    /// </summary>
    public void OnCloseClick()
    {
        // With drops pending, the drop window opens and this screen is left open.
        if (m_DropListPacket != null)
        {
            DropListWindow.Show(m_DropListPacket);
        }
        else
        {
            UIManager.CloseUI(UIInfo.SpotDiffEnd);
        }
    }
}
