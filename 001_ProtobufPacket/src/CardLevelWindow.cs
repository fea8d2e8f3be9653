/*
 * Runs a card level-up panel. The player picks one target card, then selects up to eight material
 * cards from the bag, and the panel previews the experience gain, coin cost and resulting level
 * before it sends a CG_CARD_EXP_PAK. Bag clicks go through HandleCardItemClick, which validates
 * the card and adds or removes its GUID in m_MaterialGuidList. Each change is followed by
 * RefreshMaterialCardItem, which redraws the slots, and UpdateLevelUpInfo, which recomputes the
 * labels through CalCost. Pressing level-up starts a chain of OK/Cancel prompts that ends in
 * TryAddExp and AddExpOK. The selection survives a disable while CardGrowthWindow reports IsHide.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class CardLevelWindow : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance is null whenever the panel is inactive
    /// and outside callers must null-check it.
    /// </summary>
    private static CardLevelWindow m_Instance = null;
    public static CardLevelWindow Instance
    {
        get { return m_Instance; }
    }

    public UILabel m_LevelLabel;
    public GameObject m_LevelUpObject;
    public UILabel m_UpLevelCurLabel;
    public UILabel m_UpLevelNextLabel;

    public UILabel m_ExpLabel;
    public UISlider m_ExpSlider;
    public UILabel m_CostMoneyLabel;
    public UISprite m_levelUpBtnSprite;
    public GameObject m_ChangeCardBtn;

    /// <summary>
    /// Slot widgets. RefreshMaterialCardItem fills slot i from the i-th selected GUID, and the
    /// selection is capped at eight in HandleCardItemClick and OnLevelUpClick.
    /// </summary>
    public CardLittleItem[] m_MaterialCardItem = new CardLittleItem[8];

    /// <summary>
    /// Ordered GUIDs of the chosen materials. The order decides which slot each card occupies, and
    /// every cost, experience and skill-up count is recomputed from this list.
    /// </summary>
    private List<ulong> m_MaterialGuidList = new List<ulong>();
    public List<ulong> MaterialGuidList
    {
        get { return m_MaterialGuidList; }
    }

    /// <summary>
    /// Target card, looked up in the player's card bag by the GUID chosen in CardGrowthWindow. It
    /// is null until a choice exists, and most handlers return early in that case.
    /// </summary>
    private Card m_Card = null;

    /// <summary>
    /// Copy of the target taken in AddExpOK right after the packet is sent, exposed through
    /// CardBuffer and cleaned in OnDisable.
    /// </summary>
    private Card m_CardBuffer = new Card();
    public Card CardBuffer
    {
        get { return m_CardBuffer; }
    }

    /// <summary>
    /// Set by UpdateLevelUpInfo once the added experience reaches GetLevelMaxNeedExp. While it is
    /// true, the experience and level preview is skipped. Removing materials so the total drops
    /// below that threshold clears it, as do OnDisable and HandleUpdateCardBagChoose.
    /// </summary>
    private bool m_CurExpFull = false;

    /// <summary>
    /// Holds the clicked bag item while the skill-max confirmation is open, so SkillMaxBox_OK can
    /// add it. It is cleared only when that callback succeeds.
    /// </summary>
    private CardBagItemLogic cacheItem;

    /// <summary>
    /// UpdateLevelUpInfo is hooked to gold changes so the cost label tracks the player's coins.
    /// State is rebuilt only when m_Card is null, meaning on first open or after OnDisable cleared
    /// it. When the panel was merely hidden, the earlier selection and slots are kept.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;

        PlayerData.delegateGoldCoinChanged += UpdateLevelUpInfo;

        if (m_Card == null)
        {
            if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
            {
                m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid);
            }

            InitMaterialCard(true);
            InitChooseCardAttr();

            // Shown only when the bag controller's card list holds more than one card.
            m_ChangeCardBtn.SetActive(CardBagController.Instance != null && CardBagController.Instance.CardList.Count > 1);
        }
    }

    /// <summary>
    /// The unsubscribe must mirror OnEnable, otherwise the static gold-change delegate would keep
    /// calling into a disabled or destroyed window.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;

        PlayerData.delegateGoldCoinChanged -= UpdateLevelUpInfo;

        // Selection, full flag and buffer are reset unless CardGrowthWindow exists and reports
        // IsHide. In that case the next OnEnable finds m_Card set and keeps everything.
        if (CardGrowthWindow.Instance == null || !CardGrowthWindow.Instance.IsHide)
        {
            m_Card = null;

            m_CurExpFull = false;

            m_MaterialGuidList.Clear();

            m_CardBuffer.CleanUp();
        }
    }

    /// <summary>
    /// Clears the selection and empties every slot. With bEnable true (opening or a target change),
    /// slots are emptied quietly. With false (HandleCardUpdate), slots that held a valid card also
    /// play the up effect.
    /// </summary>
    private void InitMaterialCard(bool bEnable = false)
    {
        m_MaterialGuidList.Clear();
        for (int i = 0; i < m_MaterialCardItem.Length; i++)
        {
            if (bEnable)
            {
                m_MaterialCardItem[i].InitEmpty();
            }
            else
            {
                if (m_MaterialCardItem[i].IsValid())
                {
                    m_MaterialCardItem[i].InitEmpty();
                    m_MaterialCardItem[i].PlayUpEffect();                    
                }
                else
                {
                    m_MaterialCardItem[i].InitEmpty();
                }
            }
        }
    }

    private void InitChooseCardAttr()
    {
        // Comparing this to null uses Unity's overloaded equality, which is also true for a
        // destroyed component.
        if (m_Card == null || this == null)
        {
            return;
        }

        m_LevelLabel.gameObject.SetActive(true);
        m_LevelLabel.text = StrDictionary.GetDicByID(8181, m_Card.Level);

        m_LevelUpObject.SetActive(false);

        if (m_Card.IsLevelMax())
        {
            m_ExpLabel.text = StrDictionary.GetDicByID(7763);
        }
        else
        {
            m_ExpLabel.text = string.Format("{0}/{1}", m_Card.GetExp_UIShow(), m_Card.GetLevelUpNeedExp_UIShow());
        }

        // The slider shows the same ratio as the label, with no material experience added.
        m_ExpSlider.value = (float)m_Card.GetExp_UIShow() / (float)m_Card.GetLevelUpNeedExp_UIShow();

        m_CostMoneyLabel.text = "0";
    }

    public void HandleCardItemClick(CardBagItemLogic item)
    {
        // The tutorial is updated before any early return, so it advances even when the click is
        // then rejected.
        UpdateTutorialOnCardItemClick();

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
        // Dispatched guild cards are refused for both adding and removing.
        if (GameManager.PlayerDataPool.GuildData.Valid
            && GameManager.PlayerDataPool.GuildData.SelfMember != null
            && GameManager.PlayerDataPool.GuildData.SelfMember.DispatchCard.Contains(item.Card.Guid))
        {//派遣时不可操作
            Utils.CenterNotice(6733);
            return;
        }

        // A second click removes the card. If the remaining materials can no longer reach max
        // level, the full flag is cleared so the preview is drawn again.
        if (m_MaterialGuidList.Contains(item.Card.Guid))
        {
            m_MaterialGuidList.Remove(item.Card.Guid);

            int nTotalExp = GetMaterialTotalExp();

            if (nTotalExp < m_Card.GetLevelMaxNeedExp())
            {
                m_CurExpFull = false;
            }
        }
        else
        {
            // Rejection checks run in this order: slot limit, lock, logic lock (which returns
            // silently), love bond, experience cap, then skill-card rarity.
            if (m_MaterialGuidList.Count >= 8)
            {
                Utils.CenterNotice(5088);
                return;
            }

            if (item.Card.Locked)
            {//卡已锁定
                Utils.CenterNotice(5226);
                return;
            }
			
			if(item.Card.IsLogicLock(true))
				return;

            if (GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(item.Card.Guid))
            {//卡已锁定
                Utils.CenterNotice("#{6696}");
                return;
            }

            int nTotalExp = GetMaterialTotalExp();

            // Once the materials already reach max level, or the target is at max level, extra
            // experience is useless. Only skill-up cards are then accepted, and only while the
            // skill-up count is below GetSkillCanLevelUpCount.
            if (nTotalExp >= m_Card.GetLevelMaxNeedExp() || m_Card.IsLevelMax())
            {
                if (!m_Card.IsSkillUpCard(item.Card))
                {//不提供卡牌经验，经验已经满了
                    Utils.CenterNotice(9370);
                    return;
                }
                if (GetSkillUpCountInMaterial() >= m_Card.GetSkillCanLevelUpCount())
                {//你的技能已经无法精通啦
                    Utils.CenterNotice(5089);
                    return;
                }
            }
            else
            {
                // Below the cap, a skill-up card beyond the skill limit is not refused outright.
                // The click is parked in cacheItem and added only if the player confirms in
                // SkillMaxBox_OK.
                if (m_Card.IsSkillUpCard(item.Card) && GetSkillUpCountInMaterial() >= m_Card.GetSkillCanLevelUpCount())
                {
                    cacheItem = item;
                    CardTool.ShowSkillMaxBox(CardTool.SKILL_BOX_TYPE.LEVEL, SkillMaxBox_OK);
                    return;
                }
            }

            // NPC卡不能用品质大于自己的技能卡吃
            if (item.Card.GetClassId() == (int)Card.CLASS_TYPE.SKILL && item.Card.GetTable_Card() != null)
            {
                Tab_CardGrowthSkill csgs = TableManager.GetCardGrowthSkillByID(item.Card.GetTable_Card().SubClassId, 0);
                if (csgs != null && csgs.Rare < m_Card.GetRare())
                {//你的卡品质过高，不可作为材料
                    Utils.CenterNotice(6851);
                    return;
                }
            }
            
            m_MaterialGuidList.Add(item.Card.Guid);
        }

        // The flag is re-read from the list, so it is true after an add and false after a remove.
        // The skill-up hint on the bag item shows only while the item is unselected.
        bool bCheck = m_MaterialGuidList.Contains(item.Card.Guid);

        item.UpdateCheck(bCheck);
        //能生效，但不用科学计算每张卡的材料卡是不是真的生效了
        item.UpdateSkillUpIcon(!bCheck && m_Card.IsCanSkillUp(item.Card));

        RefreshMaterialCardItem();
        UpdateLevelUpInfo();
    }

    /// <summary>
    /// Removal from the slot side, mirroring the removal branch of HandleCardItemClick. Afterwards
    /// the GUID is forwarded to CardGrowthWindow.HandleMaterialItemCancel.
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

        int nTotalExp = GetMaterialTotalExp();
        if (nTotalExp < m_Card.GetLevelMaxNeedExp())
        {
            m_CurExpFull = false;
        }

        RefreshMaterialCardItem();
        UpdateLevelUpInfo();

        if(CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.HandleMaterialItemCancel(cardGuid);
        }
    }

    /// <summary>
    /// OK callback of the skill-max box. The card is re-checked for null and validity. The
    /// slot-count, lock and bond checks already passed in HandleCardItemClick before the prompt
    /// opened.
    /// </summary>
    void SkillMaxBox_OK()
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
        UpdateLevelUpInfo();

        cacheItem = null;
    }

    /// <summary>
    /// Slot i shows the i-th GUID. Slots past the list's end, and GUIDs whose card is missing or
    /// invalid, show empty. Without a star table row for the target's star, nothing is redrawn.
    /// </summary>
    private void RefreshMaterialCardItem()
    {
        if (m_Card == null)
        {
            return;
        }

        Tab_CardStar csTab = TableManager.GetCardStarByID(m_Card.Star, 0);
        if (csTab == null)
        {
            return;
        }

        for (int i = 0; i < m_MaterialCardItem.Length; i++)
        {
            if (i < m_MaterialGuidList.Count)
            {
                Card item = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
                if (item != null && item.IsValid())
                {
                    m_MaterialCardItem[i].Init(item, CardLittleItem.ItemType.CardLevel);
                    m_MaterialCardItem[i].UpdateUpIcon(m_Card.IsCanSkillUp(item));
                }
                else
                {
                    m_MaterialCardItem[i].InitEmpty();
                }
            }
            else
            {
                m_MaterialCardItem[i].InitEmpty();
            }
        }
    }

    /// <summary>
    /// Also the gold-change handler. The cost label is always updated, but the experience and level
    /// preview is drawn only below max level and while the full flag is false.
    /// </summary>
    void UpdateLevelUpInfo()
    {
        if (this == null || m_Card == null)
        {
            return;
        }
        int nAddExp = 0, nCost = 0;
        CalCost(out nAddExp, out nCost);

        m_CostMoneyLabel.text = Utils.GetPriceStr((int)COST_TYPE.GoldCoin, nCost);

        if (!m_Card.IsLevelMax() && !m_CurExpFull)
        {
            if (nAddExp > 0)
            {
                m_ExpLabel.text = string.Format("{0}/{1}", (int)(m_Card.GetExp_UIShow() + nAddExp), m_Card.GetLevelUpNeedExp_UIShow());
                m_ExpSlider.value = (float)(m_Card.GetExp_UIShow() + nAddExp) / m_Card.GetLevelUpNeedExp_UIShow();
            }
            else
            {
                m_ExpLabel.text = string.Format("{0}/{1}", m_Card.GetExp_UIShow(), m_Card.GetLevelUpNeedExp_UIShow());
                m_ExpSlider.value = (float)m_Card.GetExp_UIShow() / m_Card.GetLevelUpNeedExp_UIShow();
            }

            Tab_CardLevel clTab = TableManager.GetCardLevelByID(m_Card.Level, 0);
            if (clTab == null)
            {
                return;
            }
            Tab_CardStar csTab = TableManager.GetCardStarByID(m_Card.Star, 0);
            if (csTab == null)
            {
                return;
            }

            // This loop simulates level-ups. Example: Level 10, Star 3, Exp 40 and nAddExp 100
            // give 140. If the level 10 row needs 100 at index 2, nLevelUp becomes 1 with 40 left.
            // If the level 11 row needs 120, then 40 < 120 and the loop stops, so the preview
            // shows 10 to 11.
            int nLevelUp = 0;
            int nCombinExp = nAddExp + m_Card.Exp;
            while (nCombinExp > 0)
            {
                // The experience columns are indexed by star, with star 1 at index 0. A -1 entry,
                // or reaching the star's LevelMax, ends the loop.
                if (nCombinExp >= clTab.GetExpNeedbyIndex(m_Card.Star - 1))
                {
                    if (clTab.GetExpNeedbyIndex(m_Card.Star - 1) == -1 || m_Card.Level + nLevelUp >= csTab.LevelMax)
                    {
                        break;
                    }

                    ++nLevelUp;
                    nCombinExp -= clTab.GetExpNeedbyIndex(m_Card.Star - 1);

                    clTab = TableManager.GetCardLevelByID(m_Card.Level + nLevelUp, 0);
                    if (clTab == null)
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            if (nLevelUp <= 0)
            {
                m_LevelLabel.gameObject.SetActive(true);
                m_LevelLabel.text = StrDictionary.GetDicByID(8181, m_Card.Level);
                m_LevelUpObject.SetActive(false);
            }
            else
            {
                m_LevelLabel.gameObject.SetActive(false);
                m_LevelUpObject.SetActive(true);
                m_UpLevelCurLabel.text = StrDictionary.GetDicByID(8181, m_Card.Level);
                // If the simulated level exceeds GetLevelMax, the next-level label falls back to
                // the current level.
                m_UpLevelNextLabel.text = StrDictionary.GetDicByID(8181, m_Card.Level + nLevelUp > m_Card.GetLevelMax() ? m_Card.Level : m_Card.Level + nLevelUp);
            }

            // The flag is set only after this call has drawn the preview. Later calls skip the
            // preview until it is cleared. Only nAddExp is compared here, not nAddExp plus the
            // card's current Exp.
            if (nAddExp >= m_Card.GetLevelMaxNeedExp())
            {
                m_CurExpFull = true;
            }
        }
    }

    /// <summary>
    /// Requires 1 to 8 materials, then scans them in order and stops at the first card that needs a
    /// warning. For a high-rarity card, OK continues into TryAddExp_Rare. For a pet card, or a
    /// skill card whose rarity differs from the target's, OK jumps straight to TryAddExp and skips
    /// the later prompts.
    /// </summary>
    public void OnLevelUpClick()
    {
        UpdateTutorialOnLevelUpClick();

        if (m_Card == null)
        {
            return;
        }

        if (m_MaterialGuidList.Count <= 0)
        {
            Utils.CenterNotice(5575);
            return;
        }
        if (m_MaterialGuidList.Count > 8)
        {
            Utils.CenterNotice(5088);
            return;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return;
        }

        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (card == null)
            {
                continue;
            }

            if (card.GetRare() >= (int)Card.RARE_TYPE.MORE_GREAT)
            {
                MessageBoxController.OpenOKCancel(6423, -1, TryAddExp_Rare);
                return;
            }

            Tab_Card table = card.GetTable_Card();
            if (table != null && table.ClassId == (int)Card.CLASS_TYPE.PET)
            {//你确定使用宠物作为升级卡牌的材料吗
                MessageBoxController.OpenOKCancel(6850, -1, TryAddExp);
                return;
            }

            // NPC卡不能用品质大于自己的技能卡吃
            if (card.GetClassId() == (int)Card.CLASS_TYPE.SKILL && card.GetTable_Card() != null)
            {
                Tab_CardGrowthSkill csgs = TableManager.GetCardGrowthSkillByID(card.GetTable_Card().SubClassId, 0);
                if (csgs != null)
                {
                    if (csgs.Rare < m_Card.GetRare())
                    {
                        MessageBoxController.OpenOKCancel(6852, -1, TryAddExp);
                        return;
                    }
                    else if(csgs.Rare > m_Card.GetRare())
                    {
                         MessageBoxController.OpenOKCancel(6853, -1, TryAddExp);
                        return;
                    }
                }
            }
        }
        TryAddExp_Rare();
    }

    /// <summary>
    /// If any material has a skill level above 1, a prompt opens whose OK continues to
    /// TryAddExp_MaxLevel. Otherwise it falls through directly.
    /// </summary>
    void TryAddExp_Rare()
    {
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (card == null)
            {
                continue;
            }

            for (int iSkillIndex = 0; iSkillIndex < card.SkillLevel.Length; iSkillIndex++)
            {
                if (card.SkillLevel[iSkillIndex] > 1)
                {
                    MessageBoxController.OpenOKCancel(10556, -1, TryAddExp_MaxLevel);
                    return;
                }
            }
        }
        TryAddExp_MaxLevel();
    }

    /// <summary>
    /// A material already at max level opens a prompt whose OK continues to TryAddExp_Star. The
    /// check sits inside the per-skill loop, so a card with an empty SkillLevel array never
    /// triggers it.
    /// </summary>
    void TryAddExp_MaxLevel()
    {
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (card == null)
            {
                continue;
            }

            for (int iSkillIndex = 0; iSkillIndex < card.SkillLevel.Length; iSkillIndex++)
            {
                if (card.IsLevelMax())
                {                    
                    MessageBoxController.OpenOKCancel(11196, -1, TryAddExp_Star);
                    return;
                }
            }
        }
        TryAddExp_Star();
    }
    
    /// <summary>
    /// Last prompt in the chain. It is raised for Five stars or more, with the text formatted using
    /// the Complete star value, and OK goes to TryAddExp.
    /// </summary>
    void TryAddExp_Star()
    {
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (card == null)
            {
                continue;
            }

            for (int iSkillIndex = 0; iSkillIndex < card.SkillLevel.Length; iSkillIndex++)
            {
                if (card.Star >= (int)(Card.STAR_TYPE.Five))
                {
                    string str = StrDictionary.GetDicByID(11197, (int)(Card.STAR_TYPE.Complete));
                    MessageBoxController.OpenOKCancel(str, string.Empty, TryAddExp);
                    return;
                }
            }
        }
        TryAddExp();
    }

    /// <summary>
    /// The cost is recomputed at confirm time from the current list, and AddExpOK becomes the
    /// callback of the recharge tip.
    /// </summary>
    void TryAddExp()
    {
        int nAddExp = 0, nCost = 0;
        CalCost(out nAddExp, out nCost);
        UIRechargeTipEx.ShowTips(nCost, AddExpOK);
    }

    /// <summary>
    /// The cost type comes from the tip callback and defaults to gold coins. Entries equal to
    /// ulong.MaxValue are left out of the packet. The selection is not cleared here; it stays until
    /// HandleCardUpdate or a target change resets it.
    /// </summary>
    void AddExpOK(COST_TYPE eCostType = COST_TYPE.GoldCoin)
    {
        CG_CARD_EXP_PAK pak = new CG_CARD_EXP_PAK();
        pak.data.Guid = m_Card.Guid;
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            if (m_MaterialGuidList[i] == ulong.MaxValue)
            {
                continue;
            }
            pak.data.MaterialGuid.Add(m_MaterialGuidList[i]);
        }
        pak.data.CostType = (int)eCostType;
        pak.SendPacket();

        m_CardBuffer.CopyFrom(m_Card);
    }

    /// <summary>
    /// Calls InitMaterialCard with its default false, so filled slots play the up effect before the
    /// target's refreshed attributes are shown. m_CurExpFull is not reset here.
    /// </summary>
    public void HandleCardUpdate()
    {
        InitMaterialCard();
        InitChooseCardAttr();
    }

    /// <summary>
    /// Sums GetTotalExp over every material still in the bag, whatever its class. The callers
    /// compare this sum with GetLevelMaxNeedExp to decide the full state.
    /// </summary>
    public int GetMaterialTotalExp()
    {
        int nAddExp = 0;
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card item = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (item != null)
            {
                nAddExp += item.GetTotalExp();
            }
        }
        return nAddExp;
    }

    /// <summary>
    /// A material counts toward skill-up when it shares the target's CardId or its GetClassId is
    /// SKILL. It also counts when its table class is SKILL and the growth-skill row's Rare is at
    /// least the material's own rarity. Returns 0 with no target.
    /// </summary>
    public int GetSkillUpCountInMaterial()
    {
        if (m_Card == null)
        {
            return 0;
        }
        int nNum = 0;
        for (int i = 0; i < m_MaterialGuidList.Count; i++)
        {
            Card item = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
            if (item == null)
            {
                continue;
            }

            if (item.CardId == m_Card.CardId || item.GetClassId() == (int)Card.CLASS_TYPE.SKILL)
            {
                ++nNum;
            }
            else if (item.GetTable_Card().ClassId == (int)Card.CLASS_TYPE.SKILL)
            {
                Tab_CardGrowthSkill csgs = TableManager.GetCardGrowthSkillByID(item.GetTable_Card().SubClassId, 0);
                if (csgs != null && csgs.Rare >= item.GetRare())
                {
                    ++nNum;
                }
            }
        }
        return nNum;
    } 
     /// <summary>
     /// Forwards to CardBagController and does nothing when no controller exists.
     /// </summary>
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
     /// If no choice is available in CardGrowthWindow, the previous m_Card is kept. The selection
     /// is cleared quietly either way and the full flag reset.
     /// </summary>
     public void HandleUpdateCardBagChoose()
            {
                if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
                {
                    m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid);
                }

                InitMaterialCard(true);
                InitChooseCardAttr();
                m_CurExpFull = false;
            }

            /// <summary>
            /// Non-MATERIAL cards add their experience and cost that experience times
            /// m_nCardExpCoinRate. MATERIAL cards add their experience plus a fixed CoinCost from
            /// their growth-exp row. Example: a normal card with 200 exp at rate 0.5 costs 100, and
            /// a material card with 300 exp and CoinCost 50 adds 50, giving nAddExp 500 and nCost
            /// 150. The int cast truncates.
            /// </summary>
            public void CalCost(out int nAddExp, out int nCost)
            {
                nAddExp = 0;
                nCost = 0;
                int nNormalAddExp = 0;
                int nMaterialExp = 0;
                for (int i = 0; i < m_MaterialGuidList.Count; i++)
                {
                    Card item = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_MaterialGuidList[i]);
                    if (item != null)
                    {
                        if (item.GetTable_Card().ClassId != (int)Card.CLASS_TYPE.MATERIAL)
                        {
                            nNormalAddExp += item.GetTotalExp();
                        }
                        else
                        {
                            Tab_CardGrowthExp cgTab = TableManager.GetCardGrowthExpByID(item.GetTable_Card().SubClassId, 0);
                            if (cgTab != null)
                            {
                                nMaterialExp += cgTab.CoinCost;
                            }
                            nAddExp += item.GetTotalExp();
                        }
                    }
                }
                nAddExp += nNormalAddExp;
                nCost = (int)(nNormalAddExp * GlobeVar._GameConfig.m_nCardExpCoinRate + nMaterialExp);
            }

            private void UpdateTutorialOnCardItemClick()
            {
                // At the ClickLittleCard step, the tutorial is pointed at the level-up button
                // sprite using its width and height.
                if(TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, (int)Step_Level.ClickLittleCard))
                {
                    TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 11,m_levelUpBtnSprite.gameObject,m_levelUpBtnSprite.width,m_levelUpBtnSprite.height,null,false);
                }
            }

            private void UpdateTutorialOnLevelUpClick()
            {
                // At the ClickLevelUpButton step, the current tutorial ends, and the CardLevelUp
                // group and ClickCloseButton step are stored in CardLevelUpWindow's on-close
                // fields.
                if (TutorialRoot.IsGroupStep(TutorialGroup.CardLevelUp, (int)Step_Level.ClickLevelUpButton))
                {
                    TutorialRoot.TutorialOver();

                    CardLevelUpWindow.m_TutorialGroupOnClose = TutorialGroup.CardLevelUp;
                    CardLevelUpWindow.m_TutorialStepOnClose = (int)Step_Level.ClickCloseButton;
                }
            }
        }
