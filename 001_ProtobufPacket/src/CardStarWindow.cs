/*
 * Drives the card star-upgrade panel. On enable it loads the card chosen in CardGrowthWindow,
 * sizes the material slots from the star table's MaterialCount, and lights the star sprites.
 * Clicks in the card bag toggle GUIDs in m_MaterialGuidList, and each change redraws the slots in
 * the order the cards were picked. The upgrade button runs a chain of confirmations (rarity, skill
 * level, max level) and a recharge tip, then sends CG_CARD_STAR_PAK. The gold-coin delegate is
 * subscribed in OnEnable and removed in OnDisable, and the static Instance is set and cleared at
 * the same two points.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.HeroTaskNS;
using Games.Table;


public class CardStarWindow : MonoBehaviour
{
	/// <summary>
	/// Group and step recorded before the window opens; UpdateTutorialOnShow reads them once and
	/// then resets both to Invalid and -1.
	/// </summary>
	public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
	// 如果 OnEnable 时检测到同时存在预先教学组或步，则要记录下来以便在 InitData 之后再检测
	public static int m_TutorialStepOnShow = -1;

	/// <summary>
	/// Non-null only between OnEnable and OnDisable, so callers must check it before use.
	/// </summary>
	public static CardStarWindow Instance
	{
		get { return m_Instance; }
	}
	private static CardStarWindow m_Instance = null;

	public GameObject[] m_StarSprite;
	public UILabel m_StarLabel;
	public UILabel m_CostMoneyLabel;
	public GameObject[] m_StarMaxSign;
	public GameObject[] m_StarNormalSign;
	/// <summary>
	/// Slot i shows m_MaterialGuidList[i]; the length of this array bounds every slot loop.
	/// </summary>
	public CardLittleItem[] m_MaterialCardItem = new CardLittleItem[5];
	public GameObject m_ChangeCardBtn;

	private Card m_Card = null;

	/// <summary>
	/// Picked material GUIDs in click order; RefreshMaterialCardItem maps entry i to slot i.
	/// </summary>
	List<ulong> m_MaterialGuidList = new List<ulong>();
	public List<ulong> MaterialGuidList
	{
		get
		{
			return m_MaterialGuidList;
		}
	}

	/// <summary>
	/// Snapshot of m_Card taken in TryCardStar and again after the packet is sent, exposed through
	/// CardBuffer for other code to compare against.
	/// </summary>
	private Card m_CardBuffer = new Card();
	public Card CardBuffer
	{
		get
		{
			return m_CardBuffer;
		}
	}
	/// <summary>
	/// Clicked item held while the skill-max confirmation is open; SkillMaxBox_OK consumes it and
	/// sets it back to null.
	/// </summary>
	private CardBagItemLogic cacheItem;

   	void OnEnable()
    {
		m_Instance = this;
		PlayerData.delegateGoldCoinChanged += UpdateMaterialCardCost;

		// Initialization runs only when m_Card is null, so a window re-enabled after OnDisable
		// kept its state (growth window hidden) keeps its card and picks.
		if (m_Card == null)
		{
            if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
            {
                m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid, true);
            }
            InitMaterialCard(true);
            InitChooseCardAttr();
            // Change-card button is shown only when the bag controller lists more than one card.
            m_ChangeCardBtn.SetActive(CardBagController.Instance != null && CardBagController.Instance.CardList.Count > 1);
			
			// Runs after the data is set up, so a tutorial step recorded before show can display
			// against filled slots.
			UpdateTutorialOnShow();
		}
	}

	void OnDisable()
    {
		m_Instance = null;
		PlayerData.delegateGoldCoinChanged -= UpdateMaterialCardCost;

        // State is cleared unless CardGrowthWindow exists and is hidden; hiding the growth window
        // keeps the chosen card, the picks and the buffer.
        if (CardGrowthWindow.Instance == null || !(CardGrowthWindow.Instance.IsHide))
        {
            m_Card = null;
            m_MaterialGuidList.Clear();
            m_CardBuffer.CleanUp();
        }
	}

	private void UpdateMaterialCardCost()
    {
        int _cost = 0;
        // When CalStarCost fails, _cost stays 0 and the label shows a zero price.
        CalStarCost(out _cost);
        m_CostMoneyLabel.text = Games.Utils.GetPriceStr(28, _cost);
	}
    /// <summary>
    /// 初始化默认材料卡牌
    /// </summary>
	private void InitMaterialCard(bool bEnable = false)
    {
        if (m_Card == null || this == null)
        {
            return;
        }
        m_MaterialGuidList.Clear();
        Tab_CardStar tCard = TableManager.GetCardStarByID(m_Card.Star, 0);
        if (tCard == null)
        {
            return;
        }
        for (int i = 0; i < m_MaterialCardItem.Length; i++)
        {
            if (bEnable)
            {
                m_MaterialCardItem[i].InitEmpty(i < tCard.MaterialCount ? true : false);
            }
            else
            {
                if (m_MaterialCardItem[i].IsValid())
                {
                    m_MaterialCardItem[i].InitEmpty(i < tCard.MaterialCount ? true : false);
                    m_MaterialCardItem[i].PlayUpEffect();
                }
                else
                {
                    m_MaterialCardItem[i].InitEmpty(i < tCard.MaterialCount ? true : false);
                }
            }
        }
        UpdateMaterialCardCost();
	}
    /// <summary>
    /// 计算升星消耗
    /// </summary>
    private bool CalStarCost(out int nCost)
    {
        nCost = 0;
        if (m_Card == null)
        {
            return false;
        }

        Tab_CardStar tCardStar = TableManager.GetCardStarByID(m_Card.Star, 0);
		if (tCardStar == null)
		{
			return false;
		}
		nCost = GlobeVar._GameConfig.m_nCardStarPerCoin * tCardStar.MaterialCount;
		return true;
    }

    /// <summary>
    /// 初始化卡牌属性
    /// </summary>
    private void InitChooseCardAttr()
    {
        if (m_Card == null)
        {
            return;
        }

        // At max star the max signs replace the normal ones and m_StarLabel keeps its old text.
        if (m_Card.IsStarMax())
        {
            for (int i = 0; i < m_StarNormalSign.Length; i++)
            {
                if (m_StarNormalSign[i] != null)
                {
                    m_StarNormalSign[i].SetActive(false);
                }
            }

            for (int i = 0; i < m_StarMaxSign.Length; i++)
            {
                if (m_StarMaxSign[i] != null)
                {
                    m_StarMaxSign[i].SetActive(true);
                }
            }
        }
        else
        {
            for (int i = 0; i < m_StarMaxSign.Length; i++)
            {
                if (m_StarMaxSign[i] != null)
                {
                    m_StarMaxSign[i].SetActive(false);
                }
            }

            for (int i = 0; i < m_StarNormalSign.Length; i++)
            {
                if (m_StarNormalSign[i] != null)
                {
                    m_StarNormalSign[i].SetActive(true);
                }
            }

            m_StarLabel.text = StrDictionary.GetClientDictionaryString("#{5057}", m_Card.GetNextLevelMax());
        }


        // The first Star sprites are lit; Star 3 lights indices 0–2 and hides the rest.
        for (int i = 0; i < m_StarSprite.Length; i++)
        {
            if (i < m_Card.Star)
            {
                m_StarSprite[i].SetActive(true);
            }
            else
            {
                m_StarSprite[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// 卡牌点击
    /// </summary>
    public void HandleCardItemClick(CardBagItemLogic item)
    {
        if (m_Card == null)
        {
            return;
        }
        if (item == null)
        {
            return;
        }
        if (item.Card == null || !item.Card.IsValid())
        {
            return;
        }

		if (GameManager.PlayerDataPool == null)
		{
			return;
		}

        if (item.Card.Locked) //不能选择上阵卡牌
        {
            Games.Utils.CenterNotice(5226, false);
            return;
        }

        if(item.Card.IsLogicLock(true))//不能选择正在进行逻辑操作的卡片
            return;

		if (GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(item.Card.Guid))
		{
			Games.Utils.CenterNotice("#{6734}", false);
			return;
		}

        Tab_Card tM = TableManager.GetCardByID(m_Card.CardId, 0);
        if (tM == null)
        {
            return;
        }
        Tab_CardStar tStar = TableManager.GetCardStarByID(m_Card.Star, 0);
        if (tStar == null)
        {
            return;
        }
        if (m_MaterialGuidList.Contains(item.Card.Guid))
        {
            m_MaterialGuidList.Remove(item.Card.Guid);
        }
        else
        {
            if (m_MaterialGuidList.Count >= tStar.MaterialCount)
            {
                Games.Utils.CenterNotice(5088, false);
                return;
            }
            // 升为卡片的满级技能

            if (m_Card.IsSkillUpCard(item.Card))
            {
                if (GetSkillUpCountInMaterial() >= m_Card.GetSkillCanLevelUpCount())
                {
                    cacheItem = item;
                    CardTool.ShowSkillMaxBox(CardTool.SKILL_BOX_TYPE.STAR, SkillMaxBox_OK);
                    return;
                }
            }

            m_MaterialGuidList.Add(item.Card.Guid);

        }
        bool bChecked = m_MaterialGuidList.Contains(item.Card.Guid);
        item.UpdateCheck(bChecked);
        // The skill-up hint shows only on unpicked cards that could raise the main card's skill.
        item.UpdateSkillUpIcon(!bChecked && m_Card.IsCanSkillUp(item.Card));
        RefreshMaterialCardItem();
    }

    /// <summary>
    /// Called from a slot's cancel. After removing the card it tells CardGrowthWindow, so the
    /// matching bag item can update too.
    /// </summary>
    public void HandleMaterialItemCancel(ulong cardGuid)
    {
        if (m_Card == null)
        {
            return;
        }
        if (!m_MaterialGuidList.Contains(cardGuid))
        {
            return;
        }
        m_MaterialGuidList.Remove(cardGuid);

        RefreshMaterialCardItem();
        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.HandleMaterialItemCancel(cardGuid);
        }
    }
    /// <summary>
    /// Confirmation callback of the skill-max box: it adds the cached card without rerunning the
    /// click checks, then clears cacheItem.
    /// </summary>
    private void SkillMaxBox_OK()
    {
        if (m_Card == null)
        {
            return;
        }
        if (cacheItem == null)
        {
            return;
        }
        if (cacheItem.Card == null || !cacheItem.Card.IsValid())
        {
            return;
        }
        m_MaterialGuidList.Add(cacheItem.Card.Guid);

        cacheItem.UpdateCheck(m_MaterialGuidList.Contains(cacheItem.Card.Guid));
        RefreshMaterialCardItem();
        cacheItem = null;
    }

    /// <summary>
    /// 刷新卡牌材料信息
    /// </summary>
    private void RefreshMaterialCardItem()
    {
        if (m_Card == null)
        {
            return;
        }
        Tab_CardStar tStar = TableManager.GetCardStarByID(m_Card.Star, 0);
        if (tStar == null)
        {
            return;
        }

        for (int i = 0; i < m_MaterialCardItem.Length; i++)
        {
            if (i < m_MaterialGuidList.Count)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i], true);
                if(card != null && card.IsValid())
                {
                    m_MaterialCardItem[i].Init(card, CardLittleItem.ItemType.CardStar);
                    m_MaterialCardItem[i].UpdateUpIcon(m_Card.IsCanSkillUp(card));
                }
                else
                {
                    m_MaterialCardItem[i].InitEmpty(i < tStar.MaterialCount ? true : false);
                }
            }
            else
            {
                m_MaterialCardItem[i].InitEmpty(i < tStar.MaterialCount ? true : false);
                
            }
        }
    }

    /// <summary>
    /// 升星
    /// </summary>
    public void OnStarClick()
    {
        if (m_Card == null)
        {
            return;
        }
        if (m_Card.IsStarMax())//当前是否允许升级卡牌星级
        {
            return;
        }
        if (m_MaterialGuidList.Count <= 0)
        {
            Games.Utils.CenterNotice(5575, false);
            return;
        }
        if (m_MaterialGuidList.Count > 5)
        {
            Games.Utils.CenterNotice(5088, false);
            return;
        }

		// 判断每张卡的稀有度是否大于等于3
		for (int i = 0; i < m_MaterialGuidList.Count; i++ )
		{
			Card matCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard( m_MaterialGuidList[i], true );
			if ( matCard == null )
			{
				continue;
			}

			if ( matCard.GetRare() >= 3 )
			{
				MessageBoxController.OpenOKCancel( 6423, -1, TryCardStar_Rare );
				return;
			}

		}

		TryCardStar_Rare();

    }

	/// <summary>
	/// Second step: a material with any skill level above 1 asks confirmation 10556 before
	/// TryCardStar_MaxLevel.
	/// </summary>
	private void TryCardStar_Rare()
	{
		//如果材料卡有技能升级过的
		for ( int i = 0; i < m_MaterialGuidList.Count; i++ )
		{
			Card matCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard( m_MaterialGuidList[i], true );
			if ( matCard == null )
			{
				continue;
			}

			for ( int t = 0; t < matCard.SkillLevel.Length; t++ )
			{
				if ( matCard.SkillLevel[t] > 1 )
				{
					MessageBoxController.OpenOKCancel( 10556, -1, TryCardStar_MaxLevel );
					return;
				}
			}
		}

		TryCardStar_MaxLevel();
	}

	/// <summary>
	/// Third step: a material at max level asks confirmation 11196 before TryCardStar.
	/// </summary>
	private void TryCardStar_MaxLevel()
	{
		//如果材料卡有满级的
		for ( int i = 0; i < m_MaterialGuidList.Count; i++ )
		{
			Card matCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard( m_MaterialGuidList[i], true );
			if ( matCard == null )
			{
				continue;
			}

			for ( int t = 0; t < matCard.SkillLevel.Length; t++ )
			{
				if ( matCard.IsLevelMax() )
				{
					MessageBoxController.OpenOKCancel( 11196, -1, TryCardStar );
					return;
				}
			}
		}

		TryCardStar();
	}

	/// <summary>
	/// Snapshots the card, then hands the table-based cost to the recharge tip, which calls
	/// DoCardStar with the chosen cost type.
	/// </summary>
	public void TryCardStar()
	{
		m_CardBuffer.CopyFrom( m_Card );

		int nCost;
		if ( !CalStarCost( out nCost ) )
		{
			return;
		}

		UIRechargeTipEx.ShowTips( nCost, DoCardStar );
	}

	/// <summary>
	/// Builds the request from the main card GUID and each picked GUID except ulong.MaxValue
	/// entries, sends it, then snapshots the card again.
	/// </summary>
	public void DoCardStar( Games.GlobeDefine.COST_TYPE eCostType = COST_TYPE.GoldCoin )
	{
		CG_CARD_STAR_PAK cgCardStar = new CG_CARD_STAR_PAK();
		cgCardStar.data.Guid = m_Card.Guid;
		for ( int i = 0; i < m_MaterialGuidList.Count; i++ )
		{
			if ( m_MaterialGuidList[i] == ulong.MaxValue )
			{
				continue;
			}
			cgCardStar.data.MaterialGuid.Add( m_MaterialGuidList[i] );
		}
		cgCardStar.data.CostType = (int)eCostType;
		cgCardStar.SendPacket();
		m_CardBuffer.CopyFrom( m_Card );
	}

    /// <summary>
    /// Redraw after a card update: InitMaterialCard(false) clears the picks, and slots that held a
    /// card play the up effect.
    /// </summary>
    public void HandleCardUpdate()
    {
        InitMaterialCard(false);
        InitChooseCardAttr();
    }
    public void OnLeftClick()
    {
        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.OnGrowthLeftCardClick();
        }
    }
    public void OnRightClick()
    {
        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.OnGrowthRightCardClick();
        }
    }

    /// <summary>
    /// Reloads the chosen card after the bag selection changes and resets the slots and the picks.
    /// </summary>
    public void HandleUpdateCardBagChoose()
    {
        if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
        {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid, true);
        }
		InitMaterialCard(true);
		InitChooseCardAttr();
    }
    /// <summary>
    /// Counts picked cards that feed skill-up: same CardId or GetClassId() 3, or table ClassId 3
    /// whose growth-skill row's Rare is at least the card's rarity. A class-3 card of rarity 4
    /// whose row has Rare 5 counts; with Rare 3 it does not. Cards missing from the bag are
    /// skipped.
    /// </summary>
    public int GetSkillUpCountInMaterial()
    {
        if (m_Card == null)
        {
            return 0;
        }
        int nCount = 0;
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i], true);
            if (card == null)
            {
                continue;
            }
            //同门派
            if (card.CardId == m_Card.CardId || card.GetClassId() == 3)
            {
                nCount++;
            }
            else if (card.GetTable_Card().ClassId == 3)
            {
                Tab_CardGrowthSkill tSkill = TableManager.GetCardGrowthSkillByID(card.GetTable_Card().SubClassId, 0);
                if (tSkill != null && tSkill.Rare >= card.GetRare())
                {
                    nCount++;
                }
            }
        }
        return nCount;
    }

    /// <summary>
    /// Only a record of CardStarUp step 4 replays that step; the record is reset in every case.
    /// </summary>
    private void UpdateTutorialOnShow()
    {
	    if (m_TutorialGroupOnShow == TutorialGroup.CardStarUp
			&& m_TutorialStepOnShow == 4 )
		{
			TutorialRoot.ShowTutorial( TutorialGroup.CardStarUp, 4 );
		}

		// 清掉记录
		m_TutorialGroupOnShow = TutorialGroup.Invalid;
		m_TutorialStepOnShow = -1;
    }

    // 卡牌星级界面 底部辅助按钮点击时，如果记下状态，则做状态跳转
	public void UpdateTutorialOnTutorialBottomClick()
	{
		// Ends the tutorial only while it sits at CardStarUp step 4.
		if ( TutorialRoot.IsGroupStep( TutorialGroup.CardStarUp, 4 ) )
		{
			TutorialRoot.TutorialOver();
		}
	}

    /// <summary>
    /// Award items are filled only if the info root exists after ShowUI.
    /// </summary>
    public void OnAwardPvwClick()
    {
        UIManager.ShowUI(UIInfo.CardStarAwardInfoRoot);
        if(CardStarAwardInfoRoot.Instance!=null)
        {
            CardStarAwardInfoRoot.Instance.InitAwardItem();
        }
    }
}
