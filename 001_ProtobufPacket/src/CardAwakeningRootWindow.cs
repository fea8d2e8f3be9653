/*
 * Drives the card awakening screen: one tab per awakening level of the current card, the material
 * slots and extra mission for the selected level, and the awakening request. The card is taken
 * from CardGrowthWindow's chosen card on enable or when the card-bag choice changes.
 * InitAwakeningTab builds the tabs and selects the next level through HandleTabItemClick, which
 * fills materials through InitAwakeningMaterial; that method is also subscribed to pack changes
 * while the window is enabled. OnAwakeningClick sends the awakening packet directly, or, for a
 * card's final level with several ultimate skills, goes through the skill window and a confirm box
 * whose OK sends the chosen skill. Static fields carry state across story mode and tutorial steps.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Item;

public class CardAwakeningRootWindow : MonoBehaviour
{
    // 突破界面实例
    private static CardAwakeningRootWindow m_Instance = null;

    public CardAwakeningTabItem[] m_AwakeningTabItem;
    public UIGrid m_MaterialGrid = null;
    public CardAwakeningMatItem[] m_MaterialItem = null;
    public GameObject m_MissionBtn = null;
    public UISlider m_MissionSlider = null;
    public UILabel m_MissionSliderLabel = null;
    public UISprite m_MissionIcon = null;
    public GameObject m_AwakeningMaterial = null;
    public GameObject m_AwakeningMax = null;
    public CardAwakeFormulaWindow m_ComposeWindow = null;
    public GameObject m_AwakeningBtn = null;
    public GameObject m_AwakeningDisBtn = null;
    public CardMissionWindow m_CardMisWindow = null;
    public UISprite m_Tutorial_AwakeningBtnSprite = null;
    public GameObject m_ChangeCardBtn = null;
    public CardAwakeningAttrWindow m_AwakeningAttrWindow = null;
    public CardAwakeningSkinWindow m_AwakeningSkinWindow = null;

    // 当前卡牌
    private Card m_Card = null;
    // 突破前的缓存卡牌
    private Card m_CardBuffer = new Card();

    // 当前选择突破等级
    private int m_ChooseAwakening = -1;
    // 当前选择的技能
    private int m_ChooseAwakeningSkill = -1;
    // 突破剧情需要的信息
    public static int m_AwakeningStoryLine = -1;
    /// <summary>
    /// Static, so these survive while the window is away for the awakening story started in
    /// OnAwakenExUpdate.
    /// </summary>
    public static ulong m_AwakeningCardGuid = ulong.MaxValue;
    public static bool m_AwakeningRecover = false;
    /// <summary>
    /// Holds the skill choice across the story; OnEnable moves it back into m_ChooseAwakeningSkill
    /// and resets it to -1.
    /// </summary>
    private static int m_ChooseSkillCache = -1;
    // 教学相关
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    /// <summary>
    /// Set by other code before the window opens, and used once by UpdateTutorialOnShow, which then
    /// resets both.
    /// </summary>
    public static int m_TutorialStepOnShow = -1;

    /*
     * 突破界面实例
     */
    public static CardAwakeningRootWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    /*
     * 突破前的缓存卡牌数据
     */
    public Card CardBuffer
    {
        get
        {
            return m_CardBuffer;
        }
    }

    void OnEnable()
    {
        // 保存实例
        m_Instance = this;
        // 更新卡牌
        if (m_Card == null && CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
        {
            // A card is fetched only when none is held; OnDisable clears it, so each opening
            // follows the growth window's current choice.
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid);
        }
        // 初始化突破TAB菜单
        InitAwakeningTab();
        // Material counts refresh on pack changes while enabled; OnDisable removes this handler.
        PlayerData.delegateCommonPackItemChanged += InitAwakeningMaterial;

        // 处理技能选择
        if (m_ChooseSkillCache != -1)
        {
            // Restores a skill chosen before entering the story, which OnDisable would otherwise
            // have cleared.
            m_ChooseAwakeningSkill = m_ChooseSkillCache;
            m_ChooseSkillCache = -1;
        }

        // 更换卡牌按钮
        m_ChangeCardBtn.SetActive(CardBagController.Instance != null && CardBagController.Instance.CardList.Count > 1);

        // 教学相关
        UpdateTutorialOnShow();
    }

    void OnDisable()
    {
        // 清空实例
        m_Instance = null;
        PlayerData.delegateCommonPackItemChanged -= InitAwakeningMaterial;
        m_Card = null;
        m_CardBuffer.CleanUp();
        m_ChooseAwakening = -1;
        m_ChooseAwakeningSkill = -1;
    }

    /*
     * 初始化TAB菜单
     */
    public void InitAwakeningTab()
    {
        // 判断数据
        if (m_Card == null)
        {
            return;
        }
        Tab_Card tabCard = m_Card.GetTable_Card();
        if (tabCard == null)
        {
            return;
        }
        // 刷新TAB菜单
        for (int i = 0; i < m_AwakeningTabItem.Length; i++)
        {
            // All tabs are hidden first, so a card with fewer levels leaves no stale tabs.
            m_AwakeningTabItem[i].gameObject.SetActive(false);
        }
        // Step index 0 is skipped, so tab i shows level i + 1, stopping at the first -1 step. With
        // steps [a, b, c, -1], tabs for levels 1 and 2 show.
        for (int i = 0; i + 1 < tabCard.getRoleBaseIDStepCount() && i < m_AwakeningTabItem.Length; i++)
        {
            if (tabCard.GetRoleBaseIDStepbyIndex(i + 1) == -1)
            {
                break;
            }
            m_AwakeningTabItem[i].gameObject.SetActive(true);
            m_AwakeningTabItem[i].Init(m_Card, i + 1);
        }

        // 刷新界面功能块显示
        if (m_Card.Awakening == m_Card.GetMaxAwakening())
        {
            // At the maximum level the materials are hidden, the disabled button is shown, and the
            // selection is cleared.
            m_AwakeningMax.SetActive(true);
            m_AwakeningMaterial.SetActive(false);
            m_AwakeningBtn.SetActive(false);
            m_AwakeningDisBtn.SetActive(true);
            // 重置
            m_ChooseAwakening = -1;
        }
        else
        {
            m_AwakeningMax.SetActive(false);
            m_AwakeningMaterial.SetActive(true);
            // With no selection, the tab for the level after the current one is clicked in code.
            // If no tab has that level, nothing is selected.
            if (m_ChooseAwakening == -1)
            {
                for (int i = 0; i < m_AwakeningTabItem.Length; i++)
                {
                    if (m_AwakeningTabItem[i].Awakening == m_Card.Awakening + 1)
                    {
                        HandleTabItemClick(m_AwakeningTabItem[i].Awakening);
                        break;
                    }
                }
            }
            else
            {
                // 当前选择层数不变 刷新突破材料界面
                InitAwakeningMaterial();
            }
        }
    }

    /*
     * 初始化突破材料界面
     */
    private void InitAwakeningMaterial()
    {
        // 卡牌数据
        if (m_Card == null)
        {
            return;
        }
        Tab_Card tabCard = m_Card.GetTable_Card();
        if (tabCard == null)
        {
            return;
        }

        // 查找对应层数的突破物品
        for (int i = 0; i < m_MaterialItem.Length; i++)
        {
            // Slots are hidden first; only materials with a valid id and a count above 0 are shown
            // again.
            m_MaterialItem[i].gameObject.SetActive(false);
        }

        Tab_CardAwakening tabAwakening = null;
        // Uses the first row of each list that matches the card's environment type, rarity and
        // chosen level.
        foreach (var itemList in TableManager.GetCardAwakening())
        {
            if (itemList.Value == null || itemList.Value.Count < 1)
            {
                continue;
            }
            Tab_CardAwakening tab = itemList.Value[0];
            if (tab == null)
            {
                continue;
            }
            if (tab.CardEnvironmentType != tabCard.EnvironmentType || tab.CardRare != tabCard.Rare 
                || tab.Awakening != m_ChooseAwakening)
            {
                continue;
            }
            tabAwakening = tab;
            break;
        }

        if (tabAwakening != null)
        {   
            // Slot i always shows material i, so skipped entries leave gaps that Reposition
            // closes. Slots open only when the chosen level is the next one.
            for (int i = 0; i < m_MaterialItem.Length && i < tabAwakening.getMaterialIdCount(); i++)
            {
                if (tabAwakening.GetMaterialIdbyIndex(i) != -1 && tabAwakening.GetMaterialCountbyIndex(i) > 0)
                {
                    m_MaterialItem[i].gameObject.SetActive(true);
                    m_MaterialItem[i].Init(tabAwakening.GetMaterialIdbyIndex(i), tabAwakening.GetMaterialCountbyIndex(i), m_ChooseAwakening == m_Card.Awakening + 1);
                }
            }
        }

        if (m_ChooseAwakening == m_Card.GetMaxAwakening())
        {
            
            // 是否有额外任务
            Tab_CardAwakeningEx tabEx = TableManager.GetCardAwakeningExByID(m_Card.CardId, 0);
            // The mission button appears only on the final level, and only when the card's extra
            // row names a mission other than -1.
            if (tabEx != null && tabEx.Mission != -1)
            {
                m_MissionBtn.SetActive(true);
                Tab_Mission tabMis = TableManager.GetMissionByID(tabEx.Mission, 0);
                if (tabMis != null)
                {
                    // 图片
                    m_MissionIcon.spriteName = tabMis.Icon;
                    // 判断完成情况
                    bool bDone = GameManager.PlayerDataPool.m_MisData.IsMisDone(tabMis.Id, m_Card.Guid);
                    // Completion is checked per card guid, so the same mission can be done for one
                    // card and not another.
                    m_MissionSlider.value = bDone ? 1 : 0;
                    m_MissionSliderLabel.text = bDone ? "1/1" : "0/1";
                }
            }
            else
            {
                m_MissionBtn.SetActive(false);
            }
            
        }
        else
        {
            m_MissionBtn.SetActive(false);
        }
        
        // Re-lays out the grid after slots were shown or hidden above.
        m_MaterialGrid.Reposition();
    }

    /*
     * 突破TAB页按钮被选择
     */
    public void HandleTabItemClick(int nAwakening)
    {
        if (m_Card == null)
        {
            return;
        }
        // 如果已经是最大层
        if (m_Card.Awakening == m_Card.GetMaxAwakening())
        {
            return;
        }
        // 点击的按钮层数已经突破
        if (nAwakening <= m_Card.Awakening)
        {
            // Levels already reached show notice 7255 and keep the current selection.
            Games.Utils.CenterNotice(7255, false);
            return;
        }

        // 刷新突破按钮状态
        m_AwakeningBtn.SetActive(nAwakening == m_Card.Awakening + 1);
        // Later levels can be browsed, but only the next level gets the working button. For a card
        // at level 1, tab 3 shows closed materials and the disabled button.
        m_AwakeningDisBtn.SetActive(!(nAwakening == m_Card.Awakening + 1));

        // 突破按钮刷新状态
        for (int i = 0; i < m_AwakeningTabItem.Length; i++)
        {
            m_AwakeningTabItem[i].UpdateChoose(m_AwakeningTabItem[i].Awakening == nAwakening);
        }
        // Must be set before InitAwakeningMaterial, which reads it to pick the table row and the
        // open flag.
        m_ChooseAwakening = nAwakening;

        InitAwakeningMaterial();
    }

    /*
     * 当前卡牌突破
     */
    public void HandleCardAwakening()
    {
        // 重置选择的层数
        m_ChooseAwakeningSkill = -1;
        // Both selections are cleared so InitAwakeningTab selects the new next level.
        m_ChooseAwakening = -1;
        // 重新初始化
        InitAwakeningTab();
    }

    // 左侧卡牌
    public void OnLeftClick()
    {
        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.OnGrowthLeftCardClick();
        }
    }

    // 右侧卡牌
    public void OnRightClick()
    {
        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.OnGrowthRightCardClick();
        }
    }

    // 卡牌成长页切换卡牌
    public void HandleUpdateCardBagChoose()
    {
        // 获取当前卡牌
        if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
        {
            // The selection is cleared for the new card, so InitAwakeningTab picks its next level.
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardGrowthWindow.Instance.ChooseCard.Guid);
        }
        m_ChooseAwakening = -1;
        m_ChooseAwakeningSkill = -1;
        InitAwakeningTab();
    }

    // 处理召唤合成
    public void HandleItemComposeClick(Item item)
    {
        // Opens the compose panel for the clicked material.
        m_ComposeWindow.Show(item);
    }

    // 突破点击
    public void OnAwakeningClick()
    {
        // 教学相关
        UpdateTutorialOnAwakeBtnClick();

        // 判断数据
        if (m_Card == null || !m_Card.IsValid())
        {
            return;
        }
        // 如果已经是最大层
        if (m_Card.Awakening >= m_Card.GetMaxAwakening())
        {
            // Notice 5062 is shown when the card is already at its maximum level.
            Games.Utils.CenterNotice(5062, false);
            return;
        }
        // 判断当前显示层数
        if (m_ChooseAwakening > m_Card.Awakening + 1)
        {
            // A level beyond the next one is refused with notice 7257.
            Games.Utils.CenterNotice(7257, false);
            return;
        }

        // 进入终极技能选择
        if (m_Card.Awakening == m_Card.GetMaxAwakening() - 1 && m_Card.IsHaveMultiAwakeningSkill())
        {
            // The last step for a card with several ultimate skills: a skill already chosen goes
            // straight to the confirm box; otherwise the skill window opens in Awakening mode.
            if (m_ChooseAwakeningSkill != -1)
            {
                Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(m_ChooseAwakeningSkill, 0);
                if (tabSkillEx == null)
                {
                    return;
                }
                Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.BaseID, 0);
                if (tabSkillBase == null)
                {
                    return;
                }
                // String 7251 is formatted with the skill's base name for the confirm text.
                string strId = StrDictionary.GetDicByID(7251, tabSkillBase.Name);
                MessageBoxController.OpenOKCancel(strId, string.Empty, AwakeningSkillOK, AwakeningSkillCancel,
                                string.Empty, string.Empty);
            }
            else
            {
                CardAwakeningSkillWindow.Show(m_Card, CardAwakeningSkillTips.ShowType.Awakening, m_ChooseAwakeningSkill);
            }
        }
        else
        {
            // 直接突破
            CG_CARD_AWAKENING_PAK pak = new CG_CARD_AWAKENING_PAK();
            // Only the guid is sent on this path, with no skill field set.
            pak.data.Guid = m_Card.Guid;
            pak.SendPacket();
            // Keeps a copy of the card as it was when the request was sent, readable through
            // CardBuffer.
            m_CardBuffer.CopyFrom(m_Card);
        }
    }

    private void AwakeningSkillOK()
    {
        CG_CARD_AWAKENING_PAK pak = new CG_CARD_AWAKENING_PAK();
        pak.data.Guid = m_Card.Guid;
        // Unlike the direct path, this one also sends the chosen skill, then closes the
        // skill-choose UI.
        pak.data.AwakeningSkill = m_ChooseAwakeningSkill;
        pak.SendPacket();
        m_CardBuffer.CopyFrom(m_Card);
        UIManager.CloseUI(UIInfo.AwakeningSkillChoose);
    }

    private void AwakeningSkillCancel()
    {
        // Cancelling clears the choice, so the next awakening click reopens the skill window.
        m_ChooseAwakeningSkill = -1;
    }

    // 突破扩展发生变化
    public void OnAwakenExUpdate(ulong guid)
    {
        if (m_Card == null)
        {
            return;
        }
        // Updates for any other card are ignored.
        if (guid != m_Card.Guid)
        {
            return;
        }

        // 看是否有任务
        Tab_CardAwakeningEx tabEx = TableManager.GetCardAwakeningExByID(m_Card.CardId, 0);
        if (tabEx == null)
        {
            return;
        }

        // 任务表
        Tab_Mission tabMis = TableManager.GetMissionByID(tabEx.Mission, 0);
        if (tabMis == null)
        {
            return;
        }

        // 如果任务是剧情任务
        if (tabMis.MisLogic == 5)
        {
            // For a story mission (logic 5), parameter 0 is the story-line id; a missing story row
            // stops here.
            int nStory = tabMis.GetParambyIndex(0);
            Tab_StoryLine storyLine = TableManager.GetStoryLineByID(nStory, 0);
            if (storyLine == null)
            {
                return;
            }
            // 关闭任务界面
            m_CardMisWindow.OnCloseClick();
            // 剧情恢复的信息
            m_AwakeningStoryLine = nStory;
            // These statics record which story and card to resume after the story.
            m_AwakeningCardGuid = m_Card.Guid;
            m_AwakeningRecover = true;
            // 进入剧情
            m_ChooseSkillCache = m_ChooseAwakeningSkill;
            // The skill choice is copied to the static cache first, since OnDisable clears the
            // instance field if the window is disabled, and OnEnable restores it.
            GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.NORMAL, -1);
            StoryHandler.ReqEnterStory(nStory, true);
        }
    }

    // 任务点击
    public void OnMissionItemClick()
    {
        if (m_Card == null)
        {
            return;
        }
        // Works only while the final level is selected, the same case in which the mission button
        // is shown.
        if (m_ChooseAwakening != m_Card.GetMaxAwakening())
        {
            return;
        }
        // 是否有额外任务
        Tab_CardAwakeningEx tabEx = TableManager.GetCardAwakeningExByID(m_Card.CardId, 0);
        if (tabEx == null)
        {
            return;
        }
        // 显示任务界面
        m_CardMisWindow.Show(m_Card, tabEx.Mission);
    }

    // 终极技能选择点击
    public void HandleAwakeningSkillClick()
    {
        // Info mode only shows skills; the choice returns through HandleAwakeningSkillChoose.
        CardAwakeningSkillWindow.Show(m_Card, CardAwakeningSkillTips.ShowType.Info, m_ChooseAwakeningSkill);
    }

    // 终极技能被选择
    public void HandleAwakeningSkillChoose(int nSkillId, CardAwakeningSkillTips.ShowType showType)
    {
        // Stored for both modes. Info forwards the choice to the open skill window, and Awakening
        // opens the same confirm box as OnAwakeningClick.
        m_ChooseAwakeningSkill = nSkillId;
        if (showType == CardAwakeningSkillTips.ShowType.Info)
        {
            if (CardAwakeningSkillWindow.Instance != null)
            {
                CardAwakeningSkillWindow.Instance.HandleAwakeningSkillChoose(nSkillId);
            }
        }
        else if (showType == CardAwakeningSkillTips.ShowType.Awakening)
        {
            Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(m_ChooseAwakeningSkill, 0);
            if (tabSkillEx == null)
            {
                return;
            }
            Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.BaseID, 0);
            if (tabSkillBase == null)
            {
                return;
            }
            string strId = StrDictionary.GetDicByID(7251, tabSkillBase.Name);
            MessageBoxController.OpenOKCancel(strId, string.Empty, AwakeningSkillOK, AwakeningSkillCancel,
                string.Empty, string.Empty);
        }
    }

    // 教学相关
    private void UpdateTutorialOnShow()
    {
        // Runs only when both a group and a step were requested.
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid || m_TutorialStepOnShow == -1)
        {
            return;
        }

        // Group 1 step 12 is shown without pointing at the button.
        if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_1 && m_TutorialStepOnShow == 12)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 12);
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_2 && m_TutorialStepOnShow == 6)
        {
            // Groups 2 and 3 point at the awakening button only if awakening is possible now;
            // otherwise the tutorial ends.
            if (TutorialIsCanAwake())
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_2, 6, m_Tutorial_AwakeningBtnSprite.gameObject,
                    m_Tutorial_AwakeningBtnSprite.width, m_Tutorial_AwakeningBtnSprite.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.CardAwaken_3 && m_TutorialStepOnShow == 6)
        {
            if (TutorialIsCanAwake())
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_3, 6, m_Tutorial_AwakeningBtnSprite.gameObject,
                    m_Tutorial_AwakeningBtnSprite.width, m_Tutorial_AwakeningBtnSprite.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
        }

        // Cleared so the requested step is handled once.
        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    private bool TutorialIsCanAwake()
    {
        if (m_Card == null)
        {
            return false;
        }
        // 如果已经是最大层
        if (m_Card.Awakening >= m_Card.GetMaxAwakening())
        {
            return false;
        }
        // 卡牌数据
        Tab_Card tabCard = m_Card.GetTable_Card();
        if (tabCard == null)
        {
            return false;
        }

        // Checks the next level whatever tab is selected, using the same table search as
        // InitAwakeningMaterial.
        int nAwa = m_Card.Awakening + 1;
        Tab_CardAwakening tabAwakening = null;
        foreach (var itemList in TableManager.GetCardAwakening())
        {
            if (itemList.Value == null || itemList.Value.Count < 1)
            {
                continue;
            }
            Tab_CardAwakening tab = itemList.Value[0];
            if (tab == null)
            {
                continue;
            }
            if (tab.CardEnvironmentType != tabCard.EnvironmentType || tab.CardRare != tabCard.Rare 
                || tab.Awakening != nAwa)
            {
                continue;
            }
            tabAwakening = tab;
            break;
        }
        if (tabAwakening == null 
            || GameManager.PlayerDataPool == null 
            || GameManager.PlayerDataPool.CommonPack == null)
        {
            return false;
        }

        for (int i = 0; i < tabAwakening.getMaterialIdCount(); i++)
        {
            if (tabAwakening.GetMaterialIdbyIndex(i) != -1 && tabAwakening.GetMaterialCountbyIndex(i) > 0)
            {
                // 需要的数量
                int nNeed = tabAwakening.GetMaterialCountbyIndex(i);
                // 目前拥有
                int nHave = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(tabAwakening.GetMaterialIdbyIndex(i));
                // Every valid material must be owned in full; needing 5 and owning 3 returns
                // false.
                if (nHave < nNeed)
                {
                    return false;
                }
            }
        }

        // The final level also needs its extra mission done, if the card has one.
        if (nAwa == m_Card.GetMaxAwakening())
        {
            // 是否有额外任务
            Tab_CardAwakeningEx tabEx = TableManager.GetCardAwakeningExByID(m_Card.CardId, 0);
            if (tabEx != null && tabEx.Mission != -1)
            {
                Tab_Mission tabMis = TableManager.GetMissionByID(tabEx.Mission, 0);
                if (tabMis != null)
                {
                    if (GameManager.PlayerDataPool.m_MisData == null)
                    {
                        return false;
                    }
                    bool bDone = GameManager.PlayerDataPool.m_MisData.IsMisDone(tabMis.Id, m_Card.Guid);
                    if (!bDone)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }

    // 突破属性提升点击
    public void HandleAwakeningTabAttrClick(int nAwakening)
    {
        // Passes m_Card as it is; the attribute window returns early for a null card.
        m_AwakeningAttrWindow.Show(m_Card, nAwakening);
    }

    // 突破皮肤点击
    public void HandleAwakeningTabSkinClick()
    {
        m_AwakeningSkinWindow.Show(m_Card);
    }

    // 教学相关
    private void UpdateTutorialOnAwakeBtnClick()
    {
        // Each branch sets the step that the next window resumes, then ends the current tutorial
        // step.
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 13))
        {
            CardAwakeningUpWindow.m_TutorialGroupOnClose = TutorialGroup.CardAwaken_1;
            CardAwakeningUpWindow.m_TutorialStepOnClose = 14;
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_2, 6))
        {
            CardAwakeningUpWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_2;
            CardAwakeningUpWindow.m_TutorialStepOnShow = 7;
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_3, 6))
        {
            CardAwakeningUpExWindow.m_TutorialGroupOnShow = TutorialGroup.CardAwaken_3;
            CardAwakeningUpExWindow.m_TutorialStepOnShow = 7;
            TutorialRoot.TutorialOver();
        }
    }

    // 教学相关
    public void UpdateTutorialOnTutoriaComicClose()
    {
        // When group 1 step 12 closes, it moves to step 13 on the button only if awakening is
        // possible; otherwise the tutorial ends.
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardAwaken_1, 12))
        {
            if (TutorialIsCanAwake())
            {
                TutorialRoot.ShowTutorial(TutorialGroup.CardAwaken_1, 13, m_Tutorial_AwakeningBtnSprite.gameObject,
                    m_Tutorial_AwakeningBtnSprite.width, m_Tutorial_AwakeningBtnSprite.height);
            }
            else
            {
                TutorialRoot.TutorialOver();
            }
            
        }
    }
}
