/*
 * Shows the plain ranking from a GC_CSRANK_REQ reply in a recycled list. HandlePacket copies the
 * entries, sizes the list, and centres it on the local player's row; if the player is absent, it
 * shows m_NoRankObject with the player's name. Rows are filled on demand through OnUpdateRankItem.
 * Instance is set only while the component is enabled, and HandleSendRankReq empties the list
 * while a new request is pending.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;

public class CSRankWindow : MonoBehaviour
{
    public ListWrapController m_RankListWrap;
    public UILabel m_SelfRankLabel;
    public UILabel m_SelfNameLabel;
    public GameObject m_NoRankObject;

    private List<ProtobufPacket._CSRankItem> m_RankList = new List<ProtobufPacket._CSRankItem>();

    private static CSRankWindow m_Instance = null;
    public static CSRankWindow Instance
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
        m_RankList.Clear();
    }
    #endregion
    
    public void HandlePacket(ProtobufPacket.GC_CSRANK_REQ packet)
    {
        if (packet == null)
        {
            return;
        }
        if (packet.CSRank == null || packet.CSRank.RankInfo == null)
        {
            return;
        }
        // The logged-in user is needed below to find the player's own row and name.
        if (LoginData.user == null)
        {
            return;
        }
        m_RankList.Clear();
        m_RankList.AddRange(packet.CSRank.RankInfo);

        m_RankListWrap.InitList(m_RankList.Count, OnUpdateRankItem,true);

        int findIndex = -1;
        for (int i = 0; i < m_RankList.Count; i++)
        {
            if (m_RankList[i] == null)
            {
                continue;
            }

            if (m_RankList[i].PlayerGuid == LoginData.user.guid)
            {
                findIndex = i;
                break;
            }
        }
        if (findIndex != -1)
        {
            m_NoRankObject.SetActive(false);
            m_RankListWrap.CenterOn(findIndex, true, false);
        }
        else
        {
            m_NoRankObject.SetActive(true);
            m_SelfNameLabel.text = LoginData.user.name;
        }
    }
    
    private void OnUpdateRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= m_RankList.Count)
        {
            return;
        }
        CSRankItem rankItem = item.GetComponent<CSRankItem>();
        if (rankItem == null)
        {
            return;
        }
        // Positions are 1-based: data index 0 is place 1, which also selects the medal sprite in
        // CSRankItem.
        rankItem.Init(m_RankList[index], index + 1);
    }

    public void HandleSendRankReq()
    {
        m_RankListWrap.InitList(0, OnUpdateRankItem, true);
    }
}
