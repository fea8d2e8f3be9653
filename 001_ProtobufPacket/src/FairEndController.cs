/*
 * Builds the end-of-round result screen for the fair mode. The static Show packs its arguments
 * into a list and asks UIManager to open the window, and the OnFairEndShow callback unpacks them
 * into Init on the instance that Awake registered. Init shows the award title, score, record flag
 * and current hero. It then fills the drop slots from the static m_DropListPacket. The augur
 * packet opens a separate window. Both static packets outlive a single window and are cleared only
 * in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class FairEndController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static callback reads it and does nothing when no
    /// window instance exists.
    /// </summary>
    private static FairEndController m_Instance = null;
    public static FairEndController Instance
    {
        get { return m_Instance; }
    }

    public PaintNormalizer m_HeroPaint;
    public UITexture m_AwardTitleIcon;

    public DropItem[] m_DropItem;
    public ToggleActive m_AwardToggle;
    public GameObject m_FailLabel;
    public UILabel m_ScoreLabel;
    public GameObject m_NewRecord;
    public UILabel m_HistoryScoreLabel;

    /// <summary>
    /// Static so a packet can be stored before the window instance exists; Init reads it when the
    /// window opens, and OnDestroy nulls both fields so a later window does not show stale drops.
    /// </summary>
    public static GC_DROP_LIST m_DropListPacket = null;
    public static GC_DROP_LIST m_AugurDropListPacket = null;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_DropListPacket = null;
        m_AugurDropListPacket = null;
    }

    public static void Show(int nAwardId, int nScore, bool bNewRecord, int nPreferCardId = -1, int nCardPieceCount = 0)
    {
        // OnFairEndShow reads these back by position and unboxes them, so the order and types here
        // must match its casts or it throws an InvalidCastException.
        List<object> paramList = new List<object>() { nAwardId, nScore, bNewRecord, nPreferCardId, nCardPieceCount };
        UIManager.ShowUI(UIInfo.FairEnd, OnFairEndShow, paramList);
    }

    static void OnFairEndShow(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null || param == null)
        {
            return;
        }
        List<object> paramList = param as List<object>;
        // The count check guards the five index reads below.
        if (paramList == null || paramList.Count != 5)
        {
            return;
        }
        int nAwardId = (int)paramList[0];
        int nScore = (int)paramList[1];
        bool bNewRecord = (bool)paramList[2];
        int nPreferCardId = (int)paramList[3];
        int nCardPieceCount = (int)paramList[4];
        m_Instance.Init(nAwardId, nScore, bNewRecord, nPreferCardId, nCardPieceCount);

        // Show Augur Drop Window
        if (m_AugurDropListPacket != null)
        {
            AugurDropWindow.Show(m_AugurDropListPacket);
        }
    }

    void Init(int nAwardId, int nScore, bool bNewRecord, int nPreferCardId, int nCardPieceCount)
    {
        // A missing award row returns before anything is drawn. A missing current hero returns
        // after the score but before the drop slots, toggle and history label, leaving those in
        // their prior state.
        Tab_FairAward tFairAward = TableManager.GetFairAwardByID(nAwardId, 0);
        if (tFairAward == null)
        {
            return;
        }

        AssetManager.SetTexture(m_AwardTitleIcon, tFairAward.TitlePic);
        m_ScoreLabel.text = nScore.ToString();
        m_NewRecord.SetActive(bNewRecord);

        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (hero == null)
        {
            return;
        }
        m_HeroPaint.Setup(hero.GetCharModelId());

        // Every slot is hidden first so slots left unused by this packet stay hidden.
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }
        if (m_DropListPacket != null)
        {
            // nUseItem is the next free slot. Each source fills one slot only while one remains,
            // and extra sources are silently dropped. Sources are taken in fixed order: yuanbao,
            // bindyuanbao, gold, exp, stamina, luck, item drops, yun1 to yun3, then the card
            // piece. For example, with 4 slots and a packet holding gold, exp and 3 item drops,
            // gold takes slot 0, exp slot 1, and the first two drops slots 2 and 3, so the third
            // drop is not shown.
            int nUseItem = 0;
            if (m_DropListPacket.drop.has_yuanbao && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(29, m_DropListPacket.drop.yuanbao);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_bindyuanbao && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(644, m_DropListPacket.drop.bindyuanbao);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_gold && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(28, m_DropListPacket.drop.gold);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_exp && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(134, m_DropListPacket.drop.exp);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_stamina && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(30, m_DropListPacket.drop.stamina);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_luck && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(144, m_DropListPacket.drop.luck);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            for (int i = 0; i < m_DropListPacket.drop.drops.Count; ++i)
            {
                if (nUseItem < m_DropItem.Length)
                {
                    m_DropItem[nUseItem].Refresh(m_DropListPacket.drop.drops[i]);
                    m_DropItem[nUseItem].gameObject.SetActive(true);
                    ++nUseItem;
                }
            }
            if (m_DropListPacket.drop.has_yun1 && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(190, m_DropListPacket.drop.yun1);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_yun2 && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(191, m_DropListPacket.drop.yun2);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            if (m_DropListPacket.drop.has_yun3 && nUseItem < m_DropItem.Length)
            {
                m_DropItem[nUseItem].Refresh(192, m_DropListPacket.drop.yun3);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
            // A card piece is added only for award ids up to 2 and when a prefer card was passed
            // (-1 means none). It is built locally from the Show arguments, not taken from the
            // packet, and only when a drop packet exists.
            if (nAwardId <= 2 && nPreferCardId != -1 && nUseItem < m_DropItem.Length)
            {
                Games.Item.Item cardPieceItem = new Games.Item.Item();
                cardPieceItem.InitAsCardPiece(nPreferCardId, nCardPieceCount);
                m_DropItem[nUseItem].Refresh(cardPieceItem);
                m_DropItem[nUseItem].gameObject.SetActive(true);
                ++nUseItem;
            }
        }
        
        // A ReqScore of 0 or less marks the failed tier. The toggle switches to index 1 and the
        // fail label shows; any positive requirement uses index 0.
        if (tFairAward.ReqScore <= 0)
        {
            m_AwardToggle.Index = 1;
            m_FailLabel.SetActive(true);
        }
        else
        {
            m_AwardToggle.Index = 0;
            m_FailLabel.SetActive(false);
        }
        m_HistoryScoreLabel.text = GameManager.PlayerDataPool.FairData.HistoryScore.ToString();
    }

    // UI EVENT
    public void OnCloseClick()
    {
        // Closing returns the player to the main fair screen.
        UIManager.CloseUI(UIInfo.FairEnd);
        FairController.ShowFair();
    }
}
