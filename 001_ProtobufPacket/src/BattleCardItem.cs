using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class BattleCardItem : MonoBehaviour
{
    public UILabel lv;
    public StarIconList starRoot;
    public UITexture icon;
    public GameObject HighLight;
    public GameObject levelFull;
    public GameObject battleMask;
    public UISprite awakenLv;
    public UISprite qualityBg;
    public UISprite qualityBgTop;
    public UISprite cardEnvironment;
    public UILabel cardName;
    public string[] awakenSpriteList = null;
    public GameObject mask;
    public GameObject selectMask;
    public GameObject loveObj;
    public UILabel m_OwnerNameLabel;
    public UILabel m_BattleTimesLabel;

    public delegate void OnClickCard(Card card, BattleCardItem item);

    public OnClickCard onClickCard;

    public delegate void OnDragCard(Card card, BattleCardItem item, bool start);

    public OnDragCard onDragCard;

    public OnClickCard onDraggingCard;

    public GameObject _already;
    public GameObject _noReady;
    public GameObject restMask;


    bool mDragging;
    public bool handleLongPress = true;
    private bool isBorrow = false;

    /// <summary>
    /// Subscribes only while enabled, so hidden tiles do not react to ban/pick events, and the
    /// handler is always removed again.
    /// </summary>
    void OnEnable()
    {
        UIDelegate.OnBanPick += UpdateBattleMask;
    }

    void OnDisable()
    {
        UIDelegate.OnBanPick -= UpdateBattleMask;
    }

    public Card ItemCard
    {
        get;
        private set;
    }

    /// <summary>
    /// Borrowed, in-battle and rest states are recomputed on every call. Null card input is
    /// ignored.
    /// </summary>
    public void Refresh(Card card, bool meleeModel = false)
    {
        if (null == card)
            return;

        // Battle result type 28 is the roguelike mode. It hides the level and uses roguelike rules
        // for rest and borrowing.
        bool isRoguelike = BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == 28;
        //隐藏借牌遮罩
        if (mask != null)
        {
            mask.SetActive(false);
            isBorrow = false;
            // A card is treated as borrowed if it is not in our bag, is not a hire card, and we
            // are not in roguelike mode. The mask shows only when it was borrowed today.
            bool isNotBag = GameManager.PlayerDataPool.PlayerCardBag.GetCard(card.Guid) == null;
            bool isNotTHireCard = CardThemeTool.IsHireCard(card.Guid)==false;
            if (!isRoguelike && isNotBag && isNotTHireCard)
            {
                isBorrow = true;
                if (GameManager.PlayerDataPool.GuildData.TodayBorrowCard != null && GameManager.PlayerDataPool.GuildData.TodayBorrowCard.Contains(card.Guid))
                    mask.SetActive(true);
            }
        }
        ItemCard = card;
        starRoot.SetNum(card.Star);
        AssetManager.SetFulingTexture(icon, card.GetHeadIcon());
        if (isRoguelike)            
        {
            lv.text = string.Empty;
        }
        else
        {
            lv.text = card.Level.ToString();
            //FAE16C
            if (card.IsLevelMax())
                lv.text = "[FAE16C]" + lv.text;
        }

        if (levelFull != null)
            levelFull.gameObject.SetActive(false);
        int star = card.GetRare();
        qualityBg.spriteName = CardTool.GetColorBG(card.GetRare());
        qualityBgTop.spriteName = CardTool.GetStarColorBG(star);
        if (card.Awakening > 0)
        {
            awakenLv.gameObject.SetActive(true);
            int tIndex = card.Awakening - 1;
            // Awakening level N maps to sprite N-1. Levels above the list length keep the old
            // sprite.
            if(tIndex >= 0 && tIndex < awakenSpriteList.Length)
            {
                awakenLv.spriteName = awakenSpriteList[card.Awakening - 1];
            }
        }
        else
        {
            awakenLv.gameObject.SetActive(false);
        }

        bool isInCurBattle = false;
        if(BattleController.CurBattleController != null)
        {
            // Borrowed cards are checked against the assist list, and owned cards against the
            // battle roster.
            if (isBorrow)
            {
                isInCurBattle = BattleController.CurBattleController.AssistInCard.Contains(card.Guid);
            }
            else
            {
                isInCurBattle = BattleController.CurBattleController.IsInBattle(card.Guid);
            }
            
            if(restMask != null)
            {
                if (isRoguelike)
                {
                    restMask.SetActive(!GameManager.PlayerDataPool.RoguelikeData.IsRoguelikeCardCanBattle(card.Guid));
                }
                else
                    restMask.SetActive(BattleController.CurBattleController.IsNeedRestById(card.Guid));
            }            
        }

        if(battleMask != null)
        {
            battleMask.SetActive(isInCurBattle);
        }

        // In melee mode the battle mask instead reflects membership in the melee team, overriding
        // the value set above.
        if (meleeModel)
        {
            MeleeFulingDualController ctrl = UIControllerBase<MeleeFulingDualController>.Instance();
            if (ctrl!=null && battleMask != null)
            {
                battleMask.SetActive(ctrl.mTeam.Contains(card));
            }
        }

        //心动
        if (loveObj != null)
            loveObj.SetActive(GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(card.Guid));

        // The first tile refreshed that is not in battle becomes the tutorial target. It is static
        // and stays set until it is cleared elsewhere.
        if (!isInCurBattle && null == tutorialIns)
            tutorialIns = this;

        cardEnvironment.spriteName = CardTool.GetCardEnvironmentIcon(card.GetEnvironmentType());
        cardName.text = card.GetName();

        //客串卡 显示某某
        if (m_OwnerNameLabel != null)
            m_OwnerNameLabel.gameObject.SetActive(false);

        // The owner name is shown only for borrowed cards whose lender is still a guild member.
        if (isBorrow && UIBattlePrepareChoose.Ins != null && UIBattlePrepareChoose.Ins.LoanCardOwnerDic.ContainsKey(card.Guid))
        {
            ulong GuildMemberGuid = UIBattlePrepareChoose.Ins.LoanCardOwnerDic[card.Guid];
            if (GameManager.PlayerDataPool.GuildData.Members.ContainsKey(GuildMemberGuid))
            {
                GuildMember member = GameManager.PlayerDataPool.GuildData.Members[GuildMemberGuid];
                if (null != member && m_OwnerNameLabel != null)
                {
                    m_OwnerNameLabel.gameObject.SetActive(true);
                    m_OwnerNameLabel.text = member.Name;
                }
            }
        }

        UpdateBattleTimes();
    }

    /// <summary>
    /// Called by the ban/pick event. It reuses the isBorrow value cached by the last Refresh.
    /// </summary>
    private void UpdateBattleMask()
    {
        if (battleMask == null)
            return;

        battleMask.SetActive(IsInBattle());
    }

    private bool IsInBattle()
    {
        if (null == ItemCard)
            return false;

        BattleController battleController = BattleController.CurBattleController;
        if (null == battleController)
            return false;

        bool isInCurBattle = false;

        if (isBorrow)
        {
            isInCurBattle = battleController.AssistInCard.Contains(ItemCard.Guid);
        }
        else
        {
            isInCurBattle = battleController.IsInBattle(ItemCard.Guid);
        }

        return isInCurBattle;
    }

    public void SetSelected(bool selected)
    {
        if (selectMask != null)
            selectMask.SetActive(selected);
    }

    void OnClick()
    {
        // Cards that are resting show a notice and do not fire the click callback. ItemCard must
        // have been set by Refresh.
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.IsNeedRestById(ItemCard.Guid))
        {
            Utils.CenterNotice(9552);
            return;
        }
        if (onClickCard != null)
            onClickCard(ItemCard, this);
    }

    public void OnPress(bool bPress)
    {
        if (!handleLongPress)
            return;

        if (bPress)
        {
            // Holding for 0.5 s opens the detail window. Releasing early or starting a drag
            // cancels it.
            Invoke("DelayTipsSkill", 0.5f);
        }
        else
        {
            CancelInvoke("DelayTipsSkill");
        }
    }

    public bool Dragging
    {
        get { return mDragging; }
    }

    public void OnDrag()
    {
        CancelInvoke("DelayTipsSkill");

        if (mDragging && onDraggingCard != null)
            onDraggingCard(ItemCard, this);
    }

    /// <summary>
    /// The guard keeps duplicate start or end events from notifying twice.
    /// </summary>
    public void OnDragStart1()
    {
        if (mDragging)
            return;
        mDragging = true;

        if (onDragCard != null)
            onDragCard(ItemCard, this, mDragging);
    }

    public void OnDragEnd1()
    {
        if (!mDragging)
            return;
        mDragging = false;

        if (onDragCard != null)
            onDragCard(ItemCard, this, mDragging);
    }

    void DelayTipsSkill()
    {
        if(ItemCard == null)
        {
            return;
        }
        
        // Each open context shows its own window, so more than one call can fire if several are
        // active.
        if (UIBattlePrepareChoose.Ins != null)
            CardDynamicInfoWindow.Show(ItemCard, UIBattlePrepareChoose.Ins.CardList, true);

        if (StarOfflineTeampPeviewController.Instance != null)
           CardDynamicInfoWindow.Show(ItemCard, StarOfflineTeampPeviewController.Instance.CardList, true);

		if (null != GVGCardListController._Ins)
			CardDynamicInfoWindow.Show(ItemCard, null, false, false);
	}

    public void SetHighLight(bool val)
    {
        HighLight.SetActive(val);
    }

    public void RefreshSuitState(Card card)
    {
        bool finish = Melee.Melee.IsEquipSuitFinish(card);
        if (_already != null && _noReady)
        {
            _already.SetActive(finish);
            _noReady.SetActive(!finish);
        }
    }

    public static BattleCardItem tutorialIns = null;

    public UIWidget _tutorialConfigWidget;

    public UIWidget GetTutorialConfigWidget()
    {
        return _tutorialConfigWidget;
    }

    private void UpdateBattleTimes()
    {
        if (ItemCard == null)
        {
            return;
        }
        if(m_BattleTimesLabel != null)
        {            
            // The battle count appears only on hire cards. If the theme data is missing, the label
            // keeps its current state.
            if(CardThemeTool.IsHireCard(ItemCard.Guid))
            {
                var card_theme = CardThemeTool.Data();
                if(card_theme == null)
                {
                    return;
                }
                m_BattleTimesLabel.text = StrDictionary.GetDicByID(11334, card_theme.BattleCount);
                m_BattleTimesLabel.gameObject.SetActive(true);
            }
            else
            {
                m_BattleTimesLabel.gameObject.SetActive(false);
            }            
        }
    }
}
