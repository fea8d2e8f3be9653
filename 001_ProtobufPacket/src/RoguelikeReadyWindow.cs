/*
 * Runs the screen where the player picks a card for a roguelike run. On enable it hooks the rarity
 * option list's callbacks and chooses "All". Choosing an option filters the card bag by rarity,
 * sorts it, fills the wrap list and selects the first card if none is selected. Clicking a card
 * fills the detail panel, and the start button asks for confirmation before sending the start
 * packet with the card's Guid. The window also shows the same weekly countdown as
 * RoguelikePlayWindow and runs tutorial step 1, whose completion hands step 2 to that window
 * through its static fields.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games;

// 纯粹Roguelike玩法准备界面脚本
public class RoguelikeReadyWindow : MonoBehaviour
{
    public UILabel m_CountDownLabel = null;
    public OptionList m_RareOptionList = null;
    public ListWrapController m_CardListWrap = null;
    public UISprite m_CardRareIcon = null;
    public UILabel m_CardNameLabel = null;
    public PaintNormalizer m_CardPaint = null;
    public UISprite m_CardEnvIcon = null;
    public RoguelikeCardSkillItem[] m_CardSkillItem = null;

    /// <summary>
    /// Null until InitCardList runs, and set back to null on disable.
    /// </summary>
    private List<Card> m_CardList = null;
    /// <summary>
    /// Current selection. When it is null, InitCardList selects the first card of the new list.
    /// </summary>
    private Card m_Card = null;

    private static RoguelikeReadyWindow m_Instance = null;
    public static RoguelikeReadyWindow Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        m_Instance = this;
        StartCoroutine(UpdateCountDown());
        // The callbacks are set before ChooseOption("All"), so the option list has them when the
        // default is chosen.
        m_RareOptionList.delIsItemCanChoose = IsRareOptionItemCanChoose;
        m_RareOptionList.delOnOptionItemChoose = OnRareOptionItemChoose;
        m_RareOptionList.ChooseOption("All");

        UpdateTutorial();
    }

    void OnDisable()
    {
        m_Instance = null;
        if (m_CardList != null)
        {
            m_CardList.Clear();
            m_CardList = null;
        }
        m_Card = null;
    }

    //更新倒计时
    private IEnumerator UpdateCountDown()
    {
        DateTime curDateTime = Utils.GetServerDateTime();
        // Sunday counts as 7, so the deadline is the coming Sunday at 23:59:59. For example,
        // Saturday adds 1 day and Sunday adds 0.
        int nWeekDayInt = (curDateTime.DayOfWeek == DayOfWeek.Sunday) ? 7 : (int)curDateTime.DayOfWeek;
        DateTime endDateTime = curDateTime.AddDays(7 - nWeekDayInt);
        endDateTime = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 23, 59, 59);
        TimeSpan deltaTimeSpan = endDateTime - curDateTime;

        while (true)
        {
            string szDay = (deltaTimeSpan.Days < 10) ? ("0" + deltaTimeSpan.Days) : deltaTimeSpan.Days.ToString();
            string szHour = (deltaTimeSpan.Hours < 10) ? ("0" + deltaTimeSpan.Hours) : deltaTimeSpan.Hours.ToString();
            string szMinute = (deltaTimeSpan.Minutes < 10) ? ("0" + deltaTimeSpan.Minutes) : deltaTimeSpan.Minutes.ToString();
            string szSecond = (deltaTimeSpan.Seconds < 10) ? ("0" + deltaTimeSpan.Seconds) : deltaTimeSpan.Seconds.ToString();
            m_CountDownLabel.text = StrDictionary.GetDicByID(10790, szDay, szHour, szMinute, szSecond);
            yield return new WaitForSeconds(1);
            deltaTimeSpan -= new TimeSpan(0, 0, 1);
        }
    }

    //检查稀有度类型是否可选中
    private bool IsRareOptionItemCanChoose(OptionItem item)
    {
        // "All" can always be chosen. SR, SSR and UR can be chosen only if the bag holds a card of
        // that rarity; otherwise a notice is shown and false is returned. Any other name returns
        // false.
        if (item == null)
            return false;

        if (item.name == "All")
            return true;

        if (item.name == "SR")
        {
            if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.SR, new int[1]))
            {
                Utils.CenterNotice(10787);
                return false;
            }
        }
        else if (item.name == "SSR")
        {
            if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.SSR, new int[1]))
            {
                Utils.CenterNotice(10787);
                return false;
            }
        }
        else if (item.name == "UR")
        {
            if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.UR, new int[1]))
            {
                Utils.CenterNotice(10787);
                return false;
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    //处理稀有度类型按钮被点击
    private void OnRareOptionItemChoose(OptionItem item)
    {
        // Clears the selection so InitCardList picks the first card of the new filter.
        m_Card = null;
        InitCardList();
    }

    //初始化卡牌列表
    private void InitCardList()
    {
        // The filter reads the current option name through IsCardFilter, and the result is sorted
        // with RoguelikeTool.CardSort.
        m_CardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Invalid, this.IsCardFilter, new int[1]);
        if (m_CardList == null)
            return;

        m_CardList.Sort(RoguelikeTool.CardSort);
        m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem, true);
        if (m_Card == null && m_CardList.Count > 0)
            HandleCardItemClick(m_CardList[0]);
    }

    private bool IsCardFilter(Card card)
    {
        if (card == null)
            return false;

        // Rarity numbers used here: "All" keeps rarity 2 and above, SR keeps 2, SSR 3 and UR 4.
        if (m_RareOptionList.GetCurOptionName() == "All")
            return (card.GetRare() >= 2);
        else if (m_RareOptionList.GetCurOptionName() == "SR")
            return (card.GetRare() == 2);
        else if (m_RareOptionList.GetCurOptionName() == "SSR")
            return (card.GetRare() == 3);
        else if (m_RareOptionList.GetCurOptionName() == "UR")
            return (card.GetRare() == 4);
        else
            return false;
    }

    private void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null || m_CardList == null)
            return;

        if (index < 0 || index >= m_CardList.Count)
            return;

        var cardItem = item.GetComponent<RoguelikeChooseCardItem>();
        if (cardItem == null)
            return;

        if (m_CardList[index] == null)
            return;

        // An item is shown as chosen when its Guid matches the current selection.
        cardItem.Init(m_CardList[index], m_Card != null && m_CardList[index].Guid == m_Card.Guid);
    }

    //处理卡牌Item被点击
    public void HandleCardItemClick(Card card)
    {
        // The selection is set before the null check, so a null card clears it. After that,
        // visible items are marked, the detail panel is filled, and skill item i is shown only if
        // the card has skill i.
        m_Card = card;
        if (m_Card == null)
            return;

        var cardItemsArr = m_CardListWrap.GetComponentsInChildren<RoguelikeChooseCardItem>();
        for (int i = 0; i < cardItemsArr.Length; i++)
        {
            cardItemsArr[i].UpdateChoose(cardItemsArr[i].GetGuid() == m_Card.Guid);
        }

        m_CardRareIcon.spriteName = CardTool.GetRareIcon(m_Card.GetRare());
        m_CardNameLabel.text = m_Card.GetName();
        m_CardPaint.Setup(m_Card.GetCharModelId());
        m_CardEnvIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(m_Card.GetEnvironmentType());

        for (int i = 0; i < m_CardSkillItem.Length; i++)
        {
            m_CardSkillItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_CardSkillItem.Length; i++)
        {
            if (m_Card.IsHaveSkill(i))
            {
                m_CardSkillItem[i].gameObject.SetActive(true);
                m_CardSkillItem[i].Init(m_Card, i);
            }
        }
    }

    //处理选择卡牌后点击开始游戏
    public void OnRoguelikeStartClick()
    {
        // Nothing happens without a selection. Otherwise a confirm box opens, and RoguelikeStartOK
        // runs on OK.
        if (m_Card == null)
            return;

        MessageBoxController.OpenOKCancel(10792, -1, RoguelikeStartOK, null);
    }

    private void RoguelikeStartOK()
    {
        if (m_Card == null)
            return;

        // The start request carries only the selected card's Guid.
        CG_ROGUELIKE_START_PAK pak = new CG_ROGUELIKE_START_PAK();
        pak.data.CardGuid = m_Card.Guid;
        pak.SendPacket();
    }

    /*GameObject头像引导相关方法 start*/
    //检查是否显示GO头像引导
    private void UpdateTutorial()
    {
        // Shows Rogue tutorial step 1 on every enable.
        TutorialRoot.ShowTutorial(TutorialGroup.Rogue, 1);
    }

    //类型介绍点击回调
    public void UpdateTutorialOnTutorialBottomClick()
    {
        // A step-1 bottom click ends the tutorial here and leaves group Rogue, step 2 in
        // RoguelikePlayWindow's statics. Its UpdateTutorial shows that step on the next enable and
        // then clears it.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Rogue,1))
        {
            //隐藏当前逻辑GameObject
            TutorialRoot.TutorialOver();

            //设置模拟器等待引导组信息
            RoguelikePlayWindow.m_tutorialGroup = TutorialGroup.Rogue;
            RoguelikePlayWindow.m_tutorialStep = 2;
        }
    }
    /*GameObject头像引导相关方法 end*/
}
