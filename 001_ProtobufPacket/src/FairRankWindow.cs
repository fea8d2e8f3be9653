/*
 * Fair rank popup. Each enable clears the display and sends CG_FAIR_RANK_PAK. HandlePacket copies
 * the returned list and rebuilds the wrap list, or shows the no-rank object when the list is
 * empty, then writes the player's own position. The wrap list calls OnUpdateRankItem for each
 * visible row, which hands the entry at that index to its FairRankItem.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class FairRankWindow : MonoBehaviour
{
    private static FairRankWindow m_Instance = null;
    public static FairRankWindow Instance
    {
        get { return m_Instance; }
    }

    public GameObject m_NoRankObject;
    public ListWrapController m_RankWrap;
    public UILabel m_MyPosLabel;
    
    private List<_FairRankItem> m_RankList = new List<_FairRankItem>();

    void OnEnable()
    {
        m_Instance = this;
        m_NoRankObject.SetActive(false);
        // Starts with zero rows so old entries are not shown while waiting for the reply.
        m_RankWrap.InitList(0, OnUpdateRankItem, true);
        m_MyPosLabel.text = string.Empty;

        CG_FAIR_RANK_PAK packet = new CG_FAIR_RANK_PAK();
        packet.SendPacket();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void HandlePacket(GC_FAIR_RANK packet)
    {
        if (packet == null)
        {
            return;
        }

        m_RankList.Clear();
        m_RankList.AddRange(packet.RankList);
        // For an empty list the wrap list is not re-initialised and keeps its previous count,
        // which after OnEnable is zero.
        if (m_RankList.Count > 0)
        {
            m_NoRankObject.SetActive(false);
            m_RankWrap.InitList(m_RankList.Count, OnUpdateRankItem, true);
        }
        else
        {
            m_NoRankObject.SetActive(true);
        }

        // A PlayerPos of -1 means the player is unranked and gets a different text.
        if (packet.PlayerPos == -1)
        {
            m_MyPosLabel.text = StrDictionary.GetDicByID(11250);
        }
        else
        {
            m_MyPosLabel.text = StrDictionary.GetDicByID(7511, packet.PlayerPos);
        }
    }

    void OnUpdateRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        // Guards against wrap indices beyond the copied list, for example after a shorter packet
        // arrives.
        if (index < 0 || index >= m_RankList.Count)
        {
            return;
        }
        FairRankItem controller = item.GetComponent<FairRankItem>();
        if (controller == null)
        {
            return;
        }
        controller.Init(m_RankList[index], index);
    }

    // UI EVENT
    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
