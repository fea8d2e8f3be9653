using System.Linq;
using Xunit;

// Cards: the card theme day (GameServer.txt cardTheme=1, CardThemeDayRule row 1, one CardThemeHire row)
// and the craft cards.
[Collection("EngineLoop")]
public class CardThemeTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void ThemeDayShowsItsCardAndItsOneHireGivesBattles()
    {
        Assert.True(LobbyFixture.RunFrames(() => CardThemeTool.CurrentTheme() == 1, 5));
        MainUI.Ins.OnCardThemeDayClick();
        Assert.True(LobbyFixture.RunFrames(() => CardThemeDayConroller.Ins != null, 5));
        CardThemeDayConroller day = CardThemeDayConroller.Ins;
        Assert.Equal("小岚", day.m_NameLabel.text);
        Assert.True(day.m_RedPoint[1].activeSelf);

        // the hire tab: no hire yet; a hire, and the server's answer counts it with its battles
        day.m_TabController.GetTabButton("RelationShip").OnTabClick();
        CardThemeDayHire hire = CardThemeDayHire.Ins;
        Assert.Equal("尚未聘用", hire.m_HireBattleTimesLabel.text);
        hire.OnHireClick();
        Assert.True(LobbyFixture.RunFrames(() => CardThemeTool.Data().BattleCount == 3, 5));
        Assert.Equal(1, CardThemeTool.Data().HireCount);
        Assert.Equal("剩余作战次数：3", hire.m_HireBattleTimesLabel.text);
        Assert.False(day.m_RedPoint[1].activeSelf);

        // the table's hires are used: the notice, and no request
        hire.OnHireClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "今日聘用次数已用完", 5));
        Assert.Equal(1, CardThemeTool.Data().HireCount);
        day.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => CardThemeDayConroller.Ins == null, 5));
    }

    // the card's story (CardStory, CardExtend and CardIntimacyAward rows 7): the card info's story panel, and the theme day's
    // story tab, whose card's story hangs off the new player's finished story line and opens among the others' stories
    [Fact]
    public void TheCardsStoryShowsInItsInfoAndOpensFromTheThemeDay()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        System.Linq.Enumerable.Single(bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>(), i => i.Card.CardId == 7).OnItemClick();
        bag.m_CardInfoWindow.OnShowStoryInfoClick();
        Assert.True(bag.m_CardInfoWindow.m_StoryInfo.activeSelf);
        Assert.Equal("山岚起处是归途", bag.m_CardInfoWindow.m_Poetry.text);
        Assert.Equal("适合放在后排。\n修炼用灵石和体力药水。", bag.m_CardInfoWindow.m_RecommendLabel.text);
        bag.m_CardInfoWindow.OnCloseStoryInfoClick();
        bag.OnCloseClick();
        bag.OnCloseClick();

        Assert.True(LobbyFixture.RunFrames(() => CardThemeTool.CurrentTheme() == 1, 5));
        MainUI.Ins.OnCardThemeDayClick();
        Assert.True(LobbyFixture.RunFrames(() => CardThemeDayConroller.Ins != null, 5));
        CardThemeDayConroller day = CardThemeDayConroller.Ins;
        day.m_TabController.GetTabButton("Story").OnTabClick();
        CardThemeDayStory story = day.m_SubWnd[0].GetComponent<CardThemeDayStory>();
        Assert.Equal("住在山间的少女，喜欢雾气和清晨。", story.m_Intro.text);
        story.OnCardStoryClick();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryController.Instance != null && CardStoryController.Instance.NowDetailCardId == 7, 5), "the card's story");
        CardStoryController.Instance.Close();
        day.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => CardThemeDayConroller.Ins == null, 5));
    }

    // the craft cards' list (CraftCard rows 1, 2; GameServer.txt craftCardQuests1): a craft started from its quests'
    // view, then the compose window with its quests' progress, and the completed quest's award taken
    [Fact]
    public void ACraftCardStartedShowsItsQuestsAndItsCompletedQuestGivesItsAward()
    {
        MainUI.Ins.OnClickCraftCard();
        CraftCardList list = null;
        Assert.True(LobbyFixture.RunFrames(() => (list = CraftCardList.Ins) != null, 5));
        CraftCardEntryItem[] entries = list.listRoot.GetComponentsInChildren<CraftCardEntryItem>();
        Assert.Equal(2, entries.Length);
        Assert.Equal("小岚", entries[0].nameLb.text);
        entries[0].OnClick();
        Assert.Equal("战斗三次", list.questWindow.questListRoot.GetComponentsInChildren<CraftCardQuestItem>()[0].questName.text);

        // the start: the server's craft and quests, the list closed and the compose window on the craft
        list.questWindow.OnClickStart();
        CraftCardQuestWindow window = null;
        Assert.True(LobbyFixture.RunFrames(() => (window = CraftCardQuestWindow.Ins) != null && window.questProgressLb.text == "66.67%", 5));
        Assert.Equal(1, GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId);
        Assert.Null(CraftCardList.Ins);
        CraftCardQuestItem quest = window.questListRoot.GetComponentsInChildren<CraftCardQuestItem>()[0];
        Assert.Equal("3/3", quest.questProgressLb.text);
        Assert.Equal(2, quest.btnToggle.Index);     // the award button
        Assert.True(GameManager.PlayerDataPool.m_CraftCardData.HasAwardNotGet(1));

        // the completed quest's award: the quest is finished
        quest.OnClickGetAward();
        Assert.True(LobbyFixture.RunFrames(() => !GameManager.PlayerDataPool.m_CraftCardData.HasAwardNotGet(1), 5));
        Assert.Equal(1, quest.btnToggle.Index);     // finished

        // another craft while this one goes: the question first, and a no starts nothing
        window.OnClickChangeCard();
        Assert.True(LobbyFixture.RunFrames(() => (list = CraftCardList.Ins) != null && !GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.CRAFT_CARD_START), 5));
        list.listRoot.GetComponentsInChildren<CraftCardEntryItem>()[1].OnClick();
        list.questWindow.OnClickStart();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "已有进行中的符灵制作，是否更换？", 5));
        MessageBoxController.Instance.OnCancelBtnClick();
        LobbyFixture.RunFrames(() => false, 0.5f);
        Assert.Equal(1, GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId);
        list.OnClickClose();
        window.OnClicClose();
        Assert.True(LobbyFixture.RunFrames(() => CraftCardQuestWindow.Ins == null, 5));
    }

    // the list's view of a craft's quests: a craft of one quest (CraftCard row 2), then one of two (row 1), whose second
    // quest shows in the row that the first craft hid
    [Fact]
    public void TheCraftsQuestsViewShowsEveryQuestOfACraftChosenAfterOneWithFewer()
    {
        MainUI.Ins.OnClickCraftCard();
        CraftCardQuestWindow going = null;
        if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != -1)
        {
            // a craft that another case started: its compose window, and the list from its change button
            Assert.True(LobbyFixture.RunFrames(() => (going = CraftCardQuestWindow.Ins) != null, 5));
            going.OnClickChangeCard();
        }
        CraftCardList list = null;
        Assert.True(LobbyFixture.RunFrames(() => (list = CraftCardList.Ins) != null, 5));
        CraftCardEntryItem[] entries = list.listRoot.GetComponentsInChildren<CraftCardEntryItem>();
        entries[1].OnClick();
        Assert.Equal(new[] { "收集三张" }, list.questWindow.questListRoot.GetComponentsInChildren<CraftCardQuestItem>().Select(q => q.questName.text));
        entries[0].OnClick();
        Assert.Equal(new[] { "战斗三次", "升级三次" }, list.questWindow.questListRoot.GetComponentsInChildren<CraftCardQuestItem>().Select(q => q.questName.text));
        list.OnClickClose();
        if (going != null)
        {
            going.OnClicClose();
        }
        Assert.True(LobbyFixture.RunFrames(() => CraftCardList.Ins == null && CraftCardQuestWindow.Ins == null, 5));
    }
}

// The craft's final step, with a program of its own: the second craft (CraftCard row 2, its quest's award to take,
// GameServer.txt craftCardQuests2) started and its award taken; in the craft's scene the selector takes the recipe's
// card (card 7) and the craft makes the craft's card (card 1).
[Collection("EngineLoop")]
public class CraftCardFinalTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void TheCraftsFinalStepTakesTheRecipesCardAndMakesTheCraftsCard()
    {
        CraftCardData craft = GameManager.PlayerDataPool.m_CraftCardData;
        MainUI.Ins.OnClickCraftCard();
        CraftCardList list = null;
        Assert.True(LobbyFixture.RunFrames(() => (list = CraftCardList.Ins) != null, 5));
        list.listRoot.GetComponentsInChildren<CraftCardEntryItem>()[1].OnClick();
        list.questWindow.OnClickStart();
        CraftCardQuestWindow window = null;
        CraftCardQuestItem quest = null;
        // the quest's award button shows once the craft's quests have come (a packet after the craft's)
        Assert.True(LobbyFixture.RunFrames(() => (window = CraftCardQuestWindow.Ins) != null && craft.goingCraftCardId == 2
            && (quest = window.questListRoot.GetComponentsInChildren<CraftCardQuestItem>().FirstOrDefault()) != null && quest.btnToggle.Index == 2, 5), "the craft");
        quest.OnClickGetAward();
        Assert.True(LobbyFixture.RunFrames(() => craft.IsGoingQusetAllFinish(), 5), "its quest done");

        window.OnClickEnterFinal();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is CraftCardScene && !GameManager.LoadingScene
            && UICraftCardFinal.Ins != null && UICraftCardFinal.Ins.craftBtn.activeSelf, 10), "the final step");
        UICraftCardFinal final = UICraftCardFinal.Ins;
        CardBag bag = GameManager.PlayerDataPool.PlayerCardBag;
        Card material = bag.CardList.Single(c => c.CardId == 7);
        final.selectors[0].OnClick();
        Assert.True(final.cardSelectorWindow.activeSelf);
        final.list.GetComponentsInChildren<CraftCardFilterItem>().Single(i => i.activeCard != null).OnSelected();
        final.OnClickSelectOk();
        Assert.Same(material, final.selectors[0].selectCard);

        final.OnClickCraft();
        Assert.True(LobbyFixture.RunFrames(() => CardGainShowController.s_Instance != null, 10), "the card made");
        Assert.Null(bag.GetCard(material.Guid));
        Assert.Equal(2, bag.CardList.Count(c => c.CardId == 1));
        Assert.Equal(-1, craft.goingCraftCardId);
        final.OnClickClose();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 10), "back in the lobby");
    }
}
