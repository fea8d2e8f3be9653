/*
 * Shows the card-usage ranking for one copy scene. HandlePacket turns a GC_CSRANK_REQ reply into a
 * list of RankItemUI entries: first the server's ranked cards in order, then any cards from the
 * rank's RecommendForm row that are not already listed. Entry 0 fills the champion slot and entry
 * 1 the runner-up slot. Entries from 2 on fill m_RankList, with shown positions starting at 3. The
 * static Instance is set only while the component is enabled, so the controller can clear the
 * slots through HandleSendRankReq before it sends a new request.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;

public class CSCardRankWindow : MonoBehaviour
{
    /// <summary>
    /// One display row. It holds either a ranked card from the server (m_CSRankItem set) or a
    /// recommended card (m_RecommendCardId set, m_CSRankItem left null).
    /// </summary>
    public class RankItemUI
    {
        public ProtobufPacket._CSCardRankItem m_CSRankItem;
        public int m_RecommendCardId = -1;
    }
    private List<RankItemUI> m_RankItemUIList = new List<RankItemUI>();
    public CSCardRankSpecialItem m_ChampionItem;
    public CSCardRankSpecialItem m_RunUpItem;
    /// <summary>
    /// Slots for rank 3 and below; slot i shows list entry i + 2.
    /// </summary>
    public CSCardRankItem[] m_RankList;

    private static CSCardRankWindow m_Instance = null;
    public static CSCardRankWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    #region MonoBehaviour functions
    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
        m_RankItemUIList.Clear();
    }
    #endregion

    public void HandlePacket(ProtobufPacket.GC_CSRANK_REQ packet)
    {
        if (packet == null)
        {
            return;
        }
        if (packet.CSCardRank == null)
        {
            return;
        }

        // The list is rebuilt on each reply, so entries from an earlier copy scene never mix in.
        m_RankItemUIList.Clear();
        if (packet.CSCardRank.RankInfo != null)
        {
            for (int i = 0; i < packet.CSCardRank.RankInfo.Count; i++)
            {
                RankItemUI rankItem = new RankItemUI();
                rankItem.m_CSRankItem = packet.CSCardRank.RankInfo[i];
                m_RankItemUIList.Add(rankItem);
            }
        }
        // Recommended cards are appended after the server ranks, so they only take places the
        // server left empty. For example, 1 ranked card plus recommendations 7 and 9 puts the
        // ranked card in the champion slot, card 7 in the runner-up slot and card 9 at position 3.
        Games.Table.Tab_RecommendForm recommendForm = Games.Table.TableManager.GetRecommendFormByID(packet.CSCardRank.RankId, 0);
        if (recommendForm != null)
        {
            for (int i = 0; i < recommendForm.getCardIDCount(); i++)
            {
                if (!IsRankItemUIListContainCardId(recommendForm.GetCardIDbyIndex(i)))
                {
                    RankItemUI rankItem = new RankItemUI();
                    rankItem.m_RecommendCardId = recommendForm.GetCardIDbyIndex(i);
                    m_RankItemUIList.Add(rankItem);
                }
            }
        }

        // 冠军(第一名)
        if (m_RankItemUIList.Count > 0)
        {
            m_ChampionItem.gameObject.SetActive(true);
            m_ChampionItem.Init(m_RankItemUIList[0], packet.CSCardRank.PlayTimes);
        }
        else
        {
            m_ChampionItem.gameObject.SetActive(false);
        }

        // 亚军(第二名)
        if (m_RankItemUIList.Count > 1)
        {
            m_RunUpItem.gameObject.SetActive(true);
            m_RunUpItem.Init(m_RankItemUIList[1], packet.CSCardRank.PlayTimes);
        }
        else
        {
            m_RunUpItem.gameObject.SetActive(false);
        }


        for (int i = 0; i < m_RankList.Length; i++)
        {
            m_RankList[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_RankList.Length; i++)
        {
            // The offset is 2 because entries 0 and 1 sit in the champion and runner-up slots; the
            // shown position is nDataIndex + 1, so slot 0 reads 3.
            int nDataIndex = i + 2;
            if (nDataIndex < m_RankItemUIList.Count)
            {
                m_RankList[i].gameObject.SetActive(true);
                m_RankList[i].Init(m_RankItemUIList[nDataIndex], packet.CSCardRank.PlayTimes, nDataIndex + 1);
            }
            else
            {
                m_RankList[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Checks both server cards and recommendations added so far, so a card that is ranked, or
    /// listed twice in the form, appears only once.
    /// </summary>
    private bool IsRankItemUIListContainCardId(int nCardId)
    {
        // -1 is the empty-card marker and always counts as already present, so it is never added.
        if (nCardId == -1)
        {
            return true;
        }

        for (int i = 0; i < m_RankItemUIList.Count; i++)
        {
            if (m_RankItemUIList[i] != null)
            {
                // 使用了
                if (m_RankItemUIList[i].m_CSRankItem != null && m_RankItemUIList[i].m_CSRankItem.CardId == nCardId)
                {
                    return true;
                }

                // 推荐的
                if (m_RankItemUIList[i].m_RecommendCardId == nCardId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Hides every slot while a new request is pending, so the previous copy scene's ranking is not
    /// shown until HandlePacket runs.
    /// </summary>
    public void HandleSendRankReq()
    {
        m_ChampionItem.gameObject.SetActive(false);
        m_RunUpItem.gameObject.SetActive(false);
        for (int i = 0; i < m_RankList.Length; i++)
        {
            m_RankList[i].gameObject.SetActive(false);
        }
    }
}
