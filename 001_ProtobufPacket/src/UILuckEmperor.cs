/*
 * Runs the ranking panel, which shows card scores for either the local player or a chosen rank
 * entry. On enable it shows the player's score, hides all card items, clears every player slot and
 * requests data with CG_LUCKEMPEROR_CARD_PAK. HandlePacket then stores the player's card lists,
 * fills the slots from RankList and sets the rank label. ShowMyCardScoreList and
 * ShowRankCardScoreList both draw through ShowCardScoreList. m_showother records which view is up,
 * so OnShowMyInfoClick acts only while another player's cards are shown. The static Ins exists
 * only while the panel is enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class UILuckEmperor : MonoBehaviour
{
    public LuckEmperorCardItem[] itemList;
    public UIGrid uiCardGrid;
    public LuckEmperorPlayerItem[] playerList;
    public UILabel score;
    public UILabel m_myrankLabel;

    /// <summary>
    /// Parallel lists: the score at index i belongs to the card id at index i. They are replaced
    /// only when a reply carries both lists.
    /// </summary>
    private List<int> m_MyCardIdList;
    private List<int> m_MyCardScoreList;

    /// <summary>
    /// Becomes true on the first non-null reply, and nothing here sets it back to false.
    /// </summary>
    private bool m_getdata = false;
    private bool m_showother = false;

    private static UILuckEmperor _Ins = null;

    public static UILuckEmperor Ins
    {
        get { return _Ins; }
    }

    void OnEnable()
    {
        _Ins = this;

        score.text = string.Empty;
        m_myrankLabel.text = StrDictionary.GetClientDictionaryString("#{5511}");
        //获取己方信息
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
        {
            _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (data != null)
            {
                score.text = data.score.ToString();
            }
        }

        for (int i = 0; i < itemList.Length; i++)
        {
            if (itemList[i] != null)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < playerList.Length; i++)
        {
            if (playerList[i] != null)
            {
                playerList[i].Clear();
            }
        }

        CG_LUCKEMPEROR_CARD_PAK packet = new CG_LUCKEMPEROR_CARD_PAK();
        packet.SendPacket();
    }
   
    void OnDisable()
    {
        _Ins = null;
    }

    public void HandlePacket(GC_LUCKEMPEROR_CARD packet)
    {
        if (packet != null)
        {
            m_getdata = true;
            // If either list is null, the previously stored lists are kept. When none were stored,
            // ShowCardScoreList shows no cards.
            if (packet.cardList!= null && packet.cardScore != null)
            {
                m_MyCardIdList = packet.cardList;
                m_MyCardScoreList = packet.cardScore;
            }

            ShowMyCardScoreList();

            // Rank entries beyond playerList.Length are dropped. Slots past RankList.Count keep
            // the cleared state set in OnEnable.
            for (int i = 0; i < packet.RankList.Count; i++)
            {
                if ( i< playerList.Length && playerList[i] != null)
                {
                    playerList[i].SetPlayerData(packet.RankList[i]);
                }
            }

            // A MyRankPos of -1 is treated as unranked. Other values are zero-based and shown plus
            // one, so 0 displays as 1.
            if (packet.MyRankPos != -1)
            {
                m_myrankLabel.text = StrDictionary.GetClientDictionaryString("#{7511}", (packet.MyRankPos + 1));
            }
            else
            {
                m_myrankLabel.text = StrDictionary.GetClientDictionaryString("#{5511}");
            }
        }
    }

    public void OnCloseBtnClick()
    {
        UIManager.CloseUI(UIInfo.AugurLuckyKingRoot);
    }

    public void OnRankBtnClick()
    {
        //打开排行榜
        RankUniteEntryController.m_DefaultOpenType = Games.GlobeDefine.RANK_TYPE.LUCKEMPEROR;
        // The default type is assigned before the rank UI is shown, and the current panel is
        // closed afterwards.
        UIManager.ShowUI(UIInfo.RankRoot, null, null, UIStack.StackType.PushAndPop);
        UIManager.CloseUI(UIInfo.AugurLuckyKingRoot);
    }

    public void ShowMyCardScoreList()
    {
        // Switching back to the player's own view resets m_showother, so OnShowMyInfoClick goes
        // idle again.
        m_showother = false;
        score.text = string.Empty;
        //获取己方信息
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null)
        {
            _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (data != null)
            {
                score.text = StrDictionary.GetClientDictionaryString("#{9998}", data.score);
            }
        }
        ShowCardScoreList(m_MyCardIdList,m_MyCardScoreList);
    }

    public void ShowRankCardScoreList(_LuckEmperorRankItem rankitem)
    {
        if (rankitem == null)
            return;
        m_showother = true;
        score.text = StrDictionary.GetClientDictionaryString("#{10382}", rankitem.PlayerName, rankitem.Score);
        ShowCardScoreList(rankitem.cardList, rankitem.cardScore);
    }

    /// <summary>
    /// All items are hidden first, so cards from the previous view never stay visible when the new
    /// list is shorter.
    /// </summary>
    private void ShowCardScoreList(List<int> CardIdList,  List<int> ScoreList)
    {
        for (int i = 0; i < itemList.Length; i++)
        {
            if (itemList[i] != null)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }

        if (CardIdList == null || ScoreList == null)
        {
            return;
        }

        // The card count is driven by CardIdList. With 3 ids and 2 scores, the third card shows
        // score 0. Ids beyond itemList.Length are dropped.
        for (int i = 0; i < CardIdList.Count; i++)
        {
            if (i < itemList.Length && itemList[i] != null)
            {
                itemList[i].gameObject.SetActive(true);
                int score = 0;
                if (i < ScoreList.Count)
                {
                    score = ScoreList[i];
                }
                itemList[i].SetItemData(CardIdList[i], score);
            }
        }

        // The grid is repositioned after items are activated, so the layout uses only the visible
        // cards.
        uiCardGrid.Reposition();
    }

    public void OnShowMyInfoClick()
    {
        if (m_showother)
        {
            // If no reply has arrived yet, the request is sent again. HandlePacket then calls
            // ShowMyCardScoreList itself.
            if (!m_getdata)
            {
                CG_LUCKEMPEROR_CARD_PAK packet = new CG_LUCKEMPEROR_CARD_PAK();
                packet.SendPacket();
            }
            else
            {
                ShowMyCardScoreList();
            }
        }
    }
}
