/*
 * Fills one card cell in the card lists and routes its clicks. Each Init method checks the card,
 * stores it with an ItemType, then mostly calls InitView, which draws the name, level, stars,
 * locks, rarity and awakening icons from the card and player data, with the type choosing the
 * head-icon style. Some initialisers then set the check mark or select frame after InitView, so
 * their values win over InitView's defaults. OnItemClick later uses the same type to pick which
 * open window gets the click, while OnClick only fires the OnChoose delegate.
 */
using UnityEngine;

// 卡牌背包中卡牌子项的显示逻辑.
public class CardBagItemLogic : MonoBehaviour
{
	/// <summary>
	/// Stored in m_ItemType by the Init methods. InitView reads it to choose a sprite or texture
	/// head icon, and OnItemClick reads it to route the click. Values with no branch there, such as
	/// SocialSpaceCard or ChatPage, get the texture icon, and a click only clears the new mark.
	/// </summary>
	public enum ItemType
	{
		Normal = 0,
		Growth = 1,
		MeleeCardDual = 2,
		ArenaRank = 3,						// 竞技场排行榜中卡牌列表，类型-排行榜.
		ArenaBattleStart = 4,				// 竞技场出战阵容选择
		CardLove = 5,						// 符灵情缘小页面
		SocialSpaceCard = 6,				// 社交圈空间卡牌类型
		SocialSpaceSelect = 7,			    // 社交圈选择卡牌类型
		ChatPage = 8,                       // 聊天小页面
		ChatCardBag  = 9,                   // 聊天卡牌的类型，为了区分图鉴界面
		CSRank = 10,                        // 跨服竞技场专用
		Recommand = 11,                        // 星推符灵.
		GuildDispatch = 12,                 // 公会战符灵派遣.
		OffLineMission = 13,				// 离线任务符灵派遣
		CardThemeDayContribute = 14,		// 卡牌皇冠贡献.
		CardThemeDayContributeLeft = 15,	// 卡牌皇冠贡献剩余次数.
		CardThemeDayContributeSelect = 16,	// 卡牌皇冠贡献符灵选择.
		Burn = 17,							// 符灵燃尽
	};

	/// <summary>
	/// Callback fired by OnClick with this cell; while it is unset, OnClick does nothing.
	/// </summary>
	public delegate void OnChooseItem(CardBagItemLogic cardItem);
	public OnChooseItem OnChoose;

    public UILabel m_NameLabel;
    public UISprite m_EnvironmentIcon;
    public UILabel m_LevelLabel;

    public UISprite m_HeadIcon;
    public UITexture m_HeadIconTex;

    /// <summary>
    /// Star objects in order; InitView shows the first Card.Star of them and hides the rest.
    /// </summary>
    public GameObject[] m_StarSprite;				// 星级.

    public GameObject m_SelectFrame;
    public GameObject m_SwitchCheck;
    public GameObject m_NewIcon;
    public GameObject m_LockedIcon;
	public GameObject m_LogicLockedIcon;
	public UISprite m_BGSprite;

	public UISprite m_StarBGSprite;
    public UISprite m_AwakeningIcon;
    public UISprite m_ColorIcon;
    public GameObject m_RedPoint;
    public UISprite m_LevelMaxSign;
	public GameObject m_LoveObj;
	public GameObject m_StarRoot;
	public GameObject m_LvBg;
    public UISprite m_NameBg;
	public GameObject m_DispatchIcon;				// 派遣符灵
	public GameObject m_SkillUpIcon;				// 可升技能符灵


    public UILabel m_BattleTimesLabel;

    /// <summary>
    /// Set only after a card passes validation, so a rejected Init keeps the previous card and
    /// view.
    /// </summary>
    private Card m_Card;
	/// <summary>
	/// Defaults to Normal until an Init method assigns a mode; the red point, head-icon style and
	/// click routing all read it.
	/// </summary>
	ItemType m_ItemType = ItemType.Normal;

	// 具体卡牌信息.
	public Card Card {
		get { return m_Card; }
	}

	public ulong GetGuid() {
        // ulong.MaxValue is the result for a cell that holds no card yet.
        return m_Card != null ? m_Card.Guid : ulong.MaxValue;
    }

	// 初始化卡牌的正常使用情况.
	public void InitNormal(Card card, bool bChoose, ItemType eType = ItemType.Normal) {
        // Null or invalid cards, and below them cards whose CardId has no table row, leave the
        // cell unchanged.
        if (card == null || !card.IsValid())
            return;
		// 根据id判断卡牌是否有效.
		Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId , 0);
        if (tabCard == null)
            return;
		m_Card = card;
		// The mode must be stored before InitView, because InitView picks the head icon from it.
		m_ItemType = eType;
        
        InitView();

        UpdateBattleTimes();

        // Applied after InitView, which always hides the select frame, so bChoose decides what
        // finally shows.
        if (null != m_SelectFrame)
            m_SelectFrame.SetActive(bChoose);

        // Called last so the red point reads the newly stored type; the other Init methods leave
        // the red point as it was.
        UpdateRedPoint();
	}

    private void UpdateRedPoint()
    {
        if (null == m_RedPoint || null == m_Card || !m_Card.IsValid())
            return;

        m_RedPoint.SetActive(IsShowRedPoint());
    }

    /// <summary>
    /// The red point shows only while no special UI is open, either when the card's intimacy can
    /// level up or, for Normal cells only, when a new skin exists for it. ChatPage cells never show
    /// it.
    /// </summary>
    private bool IsShowRedPoint()
    {
        if (m_ItemType == ItemType.ChatPage) return false;

        if (null == m_RedPoint || null == m_Card || !m_Card.IsValid())
            return false;

        if (SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE)
        {
            if (m_Card.IsIntimacyCanLevelUp())
            {
                return true;
            }
            else if (m_ItemType == ItemType.Normal && GameManager.PlayerDataPool.PlayerCardBag.IsHaveNewCardSkin(m_Card)) // 增加判断类型为普通的是因为 在卡牌背包界面时，这里也会进来，外观时点击红点会报错（切换套装符灵材料数目可能不够。
            {
                return true;
            }
        }
        return false;
    }

    // 符灵成长阶段.
    public void InitGrowth(Card card, bool bCheck)
	{
        if (card == null || !card.IsValid())
            return;

		//---根据id判断卡牌是否有效.---
		Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId , 0);
        if (tabCard == null)
            return;
		m_Card = card;
		m_ItemType = ItemType.Growth;

        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(bCheck);
    }

    /// <summary>
    /// Builds a display-only card from the melee pool table instead of taking one from the bag;
    /// both the pool row and its card row must exist.
    /// </summary>
    public void InitMeleeCardDual(int meleeCardPoolId, bool bCheck)
    {
        Games.Table.Tab_MeleeCardPool meleeCardTab = Games.Table.TableManager.GetMeleeCardPoolByID(meleeCardPoolId, 0);
        if (meleeCardTab == null)
            return;

        Games.Table.Tab_Card cardTab = Games.Table.TableManager.GetCardByID(meleeCardTab.CardId, 0);
        if (cardTab == null)
            return;

        m_ItemType = ItemType.MeleeCardDual;

        ProtobufPacket._CARD protoCard = new ProtobufPacket._CARD();
        // The pool id becomes the Guid, so GetGuid returns it and InitView's new, love and
        // dispatch lookups are queried with it.
        protoCard.Guid = (ulong)meleeCardPoolId;
        protoCard.CardId = meleeCardTab.CardId;
        protoCard.Exp = 0;
        protoCard.Level = meleeCardTab.Level;
        protoCard.Star = meleeCardTab.Star;
        protoCard.Awakening = meleeCardTab.Awake;
        // Copies at most three skill levels; a row with five levels contributes only the first
        // three.
        for (int index = 0; index < meleeCardTab.getSkillLevelCount() && index < 3; ++index)
        {
            protoCard.SkillLevel.Add(meleeCardTab.GetSkillLevelbyIndex(index));
        }
        protoCard.Locked = false;
        m_Card = new Card();
        // Converted through BuildFromProtoCard so InitView can read it like any other card.
        m_Card.BuildFromProtoCard(protoCard, ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(bCheck);
    }

    /// <summary>
    /// Display-only mode: the check mark is always hidden and a click opens the card info window.
    /// </summary>
    public void InitArenaRank(Card card)
    {
        if (card == null || !card.IsValid())
            return;

        //---根据id判断卡牌是否有效.---
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
            return;
        m_Card = card;
        m_ItemType = ItemType.ArenaRank;

        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(false);
    }

    /// <summary>
    /// Like InitArenaRank, but a click is passed to the enclosing CSRankItem.
    /// </summary>
    public void InitCSRank(Card card)
    {
        if (card == null || !card.IsValid())
            return;

        //---根据id判断卡牌是否有效.---
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
            return;
        m_Card = card;
        m_ItemType = ItemType.CSRank;

        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(false);
    }


    /// <summary>
    /// Shows a card the player may not own, built from its table id at star 2 with the level cap of
    /// star row 2. It skips InitView, so only the head sprite, rarity colour, check mark and the
    /// hidden star and level parts change. Returns false and hides the whole object when either
    /// table row is missing.
    /// </summary>
    public bool InitRecommand(int tabCardId)
    {
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(tabCardId, 0);
        if (tabCard == null)
        {
            gameObject.SetActive(false);
            return false;
        }

        // 都搞成2星20级
        Games.Table.Tab_CardStar tabStar = Games.Table.TableManager.GetCardStarByID(2, 0);
        if (tabStar == null)
        {
            gameObject.SetActive(false);
            return false;
        }

        gameObject.SetActive(true);

        m_Card = new Card(tabCardId);
        m_Card.Star = 2;
        m_Card.Level = tabStar.LevelMax;
        m_ItemType = ItemType.Recommand;

        if (null != m_HeadIconTex)
        {
            m_HeadIconTex.gameObject.SetActive(false);
        }
        if (null != m_HeadIcon)
        {
            m_HeadIcon.gameObject.SetActive(true);
            m_Card.SetLittleHeadIcon(m_HeadIcon); 
        }


        if (null != m_SwitchCheck)
        {
            // The check mark shows when the player does not yet own this card id.
            bool bCheck = GameManager.PlayerDataPool.PlayerCardBag.IsHaveCard(tabCardId);
            m_SwitchCheck.SetActive(!bCheck);
        }

        if (null != m_ColorIcon)
        {
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tabCard.Rare);
        }

        if (null != m_StarRoot)
        {
            m_StarRoot.SetActive(false);
        }

        m_LevelLabel.text = string.Empty;

        if (null != m_LvBg)
        {
            m_LvBg.SetActive(false);
        }

        return true;
	}

    /// <summary>
    /// Only null is rejected here; a card that fails IsValid is still shown if its CardId has a
    /// table row.
    /// </summary>
    public void InitArenaBattleStart(Card card)
    {
        if (card == null)
            return;

        //---根据id判断卡牌是否有效.---
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
            return;
        m_Card = card;
        m_ItemType = ItemType.ArenaBattleStart;
        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(false);
    }

  
    /// <summary>
    /// The check mark set here later blocks dispatch: while it is active, OnItemClick shows a
    /// notice instead.
    /// </summary>
    public void InitGuildDispatch(Card card, bool bCheck)
    {
        if (card == null || !card.IsValid())
            return;

        //---根据id判断卡牌是否有效.---
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
            return;
        m_Card = card;
        m_ItemType = ItemType.GuildDispatch;

        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(bCheck);
    }

	/// <summary>
	/// Same checks as InitNormal, but it reports the result: false leaves the cell unchanged, true
	/// means the card was drawn.
	/// </summary>
	public bool InitCardThemeDayContribute(Card card)
	{
		if (card == null || !card.IsValid())
			return false;
		
		//---根据id判断卡牌是否有效.---
		Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
		if (tabCard == null)
			return false;
		m_Card = card;
		m_ItemType = ItemType.CardThemeDayContribute;
		InitView();
		
		if (null != m_SwitchCheck)
			m_SwitchCheck.SetActive(false);

		return true;
	}

	/// <summary>
	/// Same as InitCardThemeDayContribute except for the mode, under which a click only clears the
	/// new mark.
	/// </summary>
	public bool InitCardThemeDayContributeLeft(Card card)
	{
		if (card == null || !card.IsValid())
			return false;
		
		//---根据id判断卡牌是否有效.---
		Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
		if (tabCard == null)
			return false;
		m_Card = card;
		m_ItemType = ItemType.CardThemeDayContributeLeft;
		InitView();
		
		if (null != m_SwitchCheck)
			m_SwitchCheck.SetActive(false);

		return true;
	}

	/// <summary>
	/// Selection mode for contributions: the check mark follows bCheck and a click goes to the
	/// contribute window.
	/// </summary>
	public void InitCardThemeDayContributeSelect(Card card, bool bCheck)
	{
		if (card == null || !card.IsValid())
			return;
		
		//---根据id判断卡牌是否有效.---
		Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
		if (tabCard == null)
			return;
		m_Card = card;
		m_ItemType = ItemType.CardThemeDayContributeSelect;
		
		InitView();
		
		if (null != m_SwitchCheck)
			m_SwitchCheck.SetActive(bCheck);
	}



    /// <summary>
    /// Draws every shared part of the cell from m_Card, so callers set m_Card and m_ItemType first.
    /// Parts whose references are unset are skipped, but the level label, star array and awakening
    /// icon are used directly, so prefabs must assign them.
    /// </summary>
    private void InitView()
    {
        if (m_Card == null)
            return;

        // These modes use the small sprite head icon; the other modes load the full texture. Only
        // one of the two head objects stays active.
        if (m_ItemType == ItemType.Growth ||
			m_ItemType == ItemType.ArenaBattleStart ||
			m_ItemType == ItemType.ArenaRank || 
			m_ItemType == ItemType.CardLove ||
			m_ItemType == ItemType.SocialSpaceSelect || 
			m_ItemType == ItemType.ChatCardBag || 
			m_ItemType == ItemType.CSRank ||
            m_ItemType == ItemType.GuildDispatch ||
            m_ItemType == ItemType.OffLineMission ||
			m_ItemType == ItemType.Burn ||
			m_ItemType == ItemType.CardThemeDayContribute ||
			m_ItemType == ItemType.CardThemeDayContributeLeft ||
			m_ItemType == ItemType.CardThemeDayContributeSelect)
        {
            if (null != m_HeadIconTex)
            {
                m_HeadIconTex.gameObject.SetActive(false);
            }
            if (null != m_HeadIcon)
            {
                m_HeadIcon.gameObject.SetActive(true);
                m_Card.SetLittleHeadIcon(m_HeadIcon);
            }
        }
        else 
        {
            if (null != m_HeadIconTex)
            {
                m_HeadIconTex.gameObject.SetActive(true);
                AssetManager.SetFulingTexture(m_HeadIconTex, m_Card.GetHeadIcon());
            }
            if (null != m_HeadIcon)
            {
                m_HeadIcon.gameObject.SetActive(false);
            }
        }


		if (null != m_NameLabel)
			m_NameLabel.text = m_Card.GetName();


        if (null != m_NameBg)
        {
            m_NameBg.UpdateAnchors();
        }

		if (m_EnvironmentIcon != null)
			m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon(m_Card.GetEnvironmentType());

		m_LevelLabel.text = m_Card.Level.ToString();
        if (m_Card.IsLevelMax())
        {
            // A capped level gets a colour tag in front of the number; the max-level sign below is
            // always hidden, so the tag alone marks the cap.
            m_LevelLabel.text = "[FAE16C]" + m_LevelLabel.text;
        }

        if (null != m_LevelMaxSign)
        {
            m_LevelMaxSign.gameObject.SetActive(false);
        }

		// Example: with five star objects and Star 3, indices 0–2 are shown and 3–4 hidden; stars
		// beyond the array length are not drawn.
		for (int i = 0; i < m_StarSprite.Length; ++i)
		{
			if(i < m_Card.Star)
			{
				m_StarSprite[i].SetActive(true);
			}
			else
			{
				m_StarSprite[i].SetActive(false);
			}
		}

        if (null != m_NewIcon)
        {
            m_NewIcon.SetActive(GameManager.PlayerDataPool.PlayerCardBag.IsHaveNewCardGuid(m_Card.Guid));
        }

        // The lock icons end up exclusive. With the logic-lock icon active, the manual lock icon
        // is hidden even if Locked is true; otherwise it follows Locked. The block below always
        // overrides this line.
        if (null != m_LockedIcon)
            m_LockedIcon.SetActive(m_Card.Locked || m_Card.IsLogicLock(false));

		if (null != m_LogicLockedIcon)
		{
			m_LogicLockedIcon.SetActive(m_Card.IsLogicLock(false));	// 逻辑锁定.
		}

		if (null != m_LockedIcon)
		{
			if (null != m_LogicLockedIcon && m_LogicLockedIcon.activeSelf)
				m_LockedIcon.SetActive(false);
			else
				m_LockedIcon.SetActive(m_Card.Locked);
		}

		// 卡牌背景.
		if (m_BGSprite != null)
			m_BGSprite.spriteName = CardTool.GetColorBG(m_Card.GetRare());

		




		if (m_StarBGSprite != null)
			m_StarBGSprite.spriteName = CardTool.GetStarColorBG(m_Card.GetRare());

        string awakenIcon = CardTool.GetAwakeningIcon(m_Card.Awakening);
        // An empty icon name means this awakening level has no icon, so the sprite is hidden.
        if (string.IsNullOrEmpty(awakenIcon))
            m_AwakeningIcon.gameObject.SetActive(false);
        else
        {
            m_AwakeningIcon.gameObject.SetActive(true);
            m_AwakeningIcon.spriteName = awakenIcon;
        }

        if (null != m_ColorIcon)
        {
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(m_Card.GetRare());
        }

		if (null != m_LoveObj)
		{
			m_LoveObj.SetActive(GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(m_Card.Guid));
		}


        // The select frame always starts hidden; InitNormal and UpdateChoose turn it on
        // afterwards.
        if (null != m_SelectFrame)
        {
            m_SelectFrame.SetActive(false);
        }

		if (null != m_DispatchIcon)
		{
			// 符灵派遣.
			GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
			// With no guild member, the dispatch icon keeps its previous state.
			if (null != member)
			{
				m_DispatchIcon.SetActive(member.DispatchCard.Contains(m_Card.Guid));
			}
		}

		if (null != m_SkillUpIcon)
		{
			// Hidden by default; only UpdateSkillUpIcon turns it on, so call that after any Init.
			m_SkillUpIcon.SetActive(false);
		}
	}

	public void UpdateSkillUpIcon(bool bShow)
	{
		if (null != m_SkillUpIcon)
		{
			m_SkillUpIcon.SetActive(bShow);
		}
	}

	/// <summary>
	/// Routes a click by mode to whichever windows are open, found through their static instances,
	/// then clears the card's new mark except in OffLineMission mode. The click event is recorded
	/// even for an empty cell.
	/// </summary>
	public void OnItemClick()
    {
		PlatformHelper.RecordEvent("符灵卡牌点击");
        if (m_Card == null)
        {
            return;
        }

        if (m_ItemType == ItemType.Normal)
        {
            // Both handlers can run: the bag controller and the quartz window each get the click
            // if present.
            if (CardBagController.Instance != null)
            {
                CardBagController.Instance.HandleCardItemClick(m_Card.Guid, true, false);
            }
            if (QuartzEquipWindow.Instance != null)
            {
                QuartzEquipWindow.Instance.HandleChooseCardItem(this);
            }
        }
        else if(m_ItemType == ItemType.Growth)
        {
            if (CardGrowthWindow.Instance != null)
            {
                CardGrowthWindow.Instance.HandleCardItemClick();
            }

            // The level window takes precedence; the star window is told only when no level window
            // is open.
            if (CardLevelWindow.Instance != null)
            {
                CardLevelWindow.Instance.HandleCardItemClick(this);
            }
            else if (CardStarWindow.Instance != null)
            {
                CardStarWindow.Instance.HandleCardItemClick(this);
            }
        }
        else if (m_ItemType == ItemType.SocialSpaceSelect)
        {
            if (SocialCircleWindow.Instance != null)
            {
                SocialCircleWindow.Instance.HandleCardItemClick(this);
            }
        }
        else if (m_ItemType == ItemType.MeleeCardDual)
        {
            // 对战卡牌
        }
        else if (m_ItemType == ItemType.ArenaRank)
        {
            CardDynamicInfoWindow.Show(m_Card, null, false, false, false);
        }
        else if (m_ItemType == ItemType.Recommand)
        {
            CardDynamicInfoWindow.Show(m_Card, null, false, true, false);
        }
        else if (m_ItemType == ItemType.CSRank)
        {
            CSRankItem csRankItem = GetComponentInParent<CSRankItem>();
            if (csRankItem != null)
            {
                csRankItem.HandleCardClick(m_Card);
            }
        }
        else if (m_ItemType == ItemType.GuildDispatch)
        {
            // An active check mark blocks dispatch and shows a notice instead.
            if (m_SwitchCheck.activeSelf)
            {
                Games.Utils.CenterNotice(8836);
            }
            else if (DispatchCardRootController.Instance != null)
            {
                DispatchCardRootController.Instance.HandleCardItemClick(m_Card);
            }
        }
        else if(m_ItemType == ItemType.Burn)
        {
            if (UIFuLingBurn.Ins != null)
                UIFuLingBurn.Ins.OnClicCard(this,this.Card);
        }
		    else if (m_ItemType == ItemType.CardThemeDayContribute)
		    {
			CardDynamicInfoWindow.Show(m_Card, null, false, false, false);
		    }
		    else if (m_ItemType == ItemType.CardThemeDayContributeLeft)
		    {
			// nothing..
		    }
		    else if (m_ItemType == ItemType.CardThemeDayContributeSelect)
		    {
			if (null != CardThemeDayMakeContribute.Ins)
				CardThemeDayMakeContribute.Ins.OnClicCard(this,this.Card);
		    }
		    // Runs for every mode that has a card, including modes with empty branches; in
		    // OffLineMission mode the mark and the stored new flag stay.
		    if (null != m_NewIcon)
            {
                if (m_NewIcon.activeSelf)
                {
                    if (m_ItemType != ItemType.OffLineMission)
                    {
                        GameManager.PlayerDataPool.PlayerCardBag.DelNewCardGuid(m_Card.Guid);
                        m_NewIcon.SetActive(false);
                    }
                }
            }
    }

    /// <summary>
    /// Separate from OnItemClick: it only notifies the OnChoose subscriber, with no routing and no
    /// clearing of the new mark.
    /// </summary>
    public void OnClick()
    {
        if (OnChoose != null)
        {
            OnChoose.Invoke(this);
        }
    }

    /// <summary>
    /// Lets a list toggle selection or the check mark without running an Init method again.
    /// </summary>
    public void UpdateChoose(bool bChoose)
    {
        if (null != m_SelectFrame)
            m_SelectFrame.SetActive(bChoose);
    }

    public void UpdateCheck(bool bCheck)
    {
        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(bCheck);
    }


    //fuling burn
    public void InitBurn(Card card, bool bCheck)
    {
        if (card == null || !card.IsValid())
            return;

        //---根据id判断卡牌是否有效.---
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
            return;
        m_Card = card;
        m_ItemType = ItemType.Burn;

        InitView();

        if (null != m_SwitchCheck)
            m_SwitchCheck.SetActive(bCheck);
    }





    /// <summary>
    /// Called only from InitNormal. Shows the remaining battle count for hired cards and hides the
    /// label for others; if the theme data is missing, the label keeps what it showed before.
    /// </summary>
    private void UpdateBattleTimes()
    {
        if (m_Card == null)
            return;

        // 显示剩余出战次数.
        if (null != m_BattleTimesLabel)
        {
			if (CardThemeTool.IsHireCard(m_Card.Guid))
			{
				CardTheme data = CardThemeTool.Data();
				if (data == null)
					return;
				m_BattleTimesLabel.text = StrDictionary.GetDicByID(11334, data.BattleCount);
				m_BattleTimesLabel.gameObject.SetActive(true);
			}
			else
			{
				m_BattleTimesLabel.gameObject.SetActive(false);
			}
        }
    }
}
