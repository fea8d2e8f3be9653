/*
 * Runs the spot-diff leaderboard panel as a singleton. Start empties the list and sends a rank
 * request, and HandlePacket later replaces the cached rank list and re-initialises the wrap list
 * with the new count. The wrap list then asks OnUpdateRankItem to bind each visible row by index.
 * The player's own position label shows the position from the packet, or one of two messages when
 * the player is unranked.
 */
using ProtobufPacket;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using System.Collections.Generic;

// spotdiff的排行榜界面
public class SpotDiffRankController : MonoBehaviour
{
    private static SpotDiffRankController m_Instance = null;
    public static SpotDiffRankController Instance { get { return m_Instance; } }
    public ListWrapController m_RankWrap = null;
    public GameObject m_NoRankObject = null;
    public UILabel m_MyPosLabel = null;

    /// <summary>
    /// Cache the wrap list reads from by index; it is replaced whole on each response.
    /// </summary>
    private List<_SpotDiffRankItem> m_RankList = new List<_SpotDiffRankItem>();

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_RankList.Clear();
    }

    void Start()
    {
        m_NoRankObject.SetActive(false);
        // Starts with zero rows so nothing shows until the server responds.
        m_RankWrap.InitList(0, OnUpdateRankItem, true);
        m_MyPosLabel.text = string.Empty;

        CG_SPOTDIFF_RANK_PAK packet = new CG_SPOTDIFF_RANK_PAK();
        packet.SendPacket();
    }

    public void HandlePacket(GC_SPOTDIFF_RANK packet)
    {
        if (packet == null)
        {
            return;
        }

        // update rank item
        {
            // Cleared before adding so a repeated response replaces the rows rather than appending
            // to them.
            m_RankList.Clear();
            m_RankList.AddRange(packet.RankList);

            if (m_RankList.Count > 0)
            {
                m_NoRankObject.SetActive(false);
                // The wrap list is re-initialised only when rows exist; the no-rank object is
                // shown otherwise.
                m_RankWrap.InitList(m_RankList.Count, OnUpdateRankItem, true);
            }
            else
            {
                // no rank desc
                m_NoRankObject.SetActive(true);
            }
        }

        // update my pos
        {
            // -1 means the player is unranked; the message then depends on whether the player has
            // played this week.
            if (packet.PlayerPos == -1)
            {
                if (GameManager.PlayerDataPool.SpotDiffData.ProSpotDiff.IsWeekPlay)
                {
                    m_MyPosLabel.text = StrDictionary.GetDicByID(8660);
                }
                else
                {
                    m_MyPosLabel.text = StrDictionary.GetDicByID(8661);
                }
            }
            else
            {
                m_MyPosLabel.text = packet.PlayerPos.ToString();
            }
        }
    }

    private void OnUpdateRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        // Indexes outside the current list are ignored, which also covers rows left over from an
        // earlier larger list.
        if (index < 0 || index >= m_RankList.Count)
        {
            return;
        }

        SpotDiffRankItem spotDiffRankItem = item.GetComponent<SpotDiffRankItem>();
        if (spotDiffRankItem == null)
        {
            return;
        }

        spotDiffRankItem.Init(m_RankList[index], index);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.SpotDiffRank);
    }
}
