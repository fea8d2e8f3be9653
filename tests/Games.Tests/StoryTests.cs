using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// The map, its story chapters and levels, and the copies, from the main window's entry, against the
// server stand-in's answers (Answers/Battle.cs) and the story tables' rows.
[Collection("EngineLoop")]
public class StoryTests : IClassFixture<LobbyFixture>
{
    static bool Noticed(string text)
    {
        return CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text);
    }

    // The map lists the chapter of the finished story line; its point opens the chapter's two levels; the second,
    // not passed, gives its notice; the first enters the story level with the server's two monsters.
    [Fact]
    public void MapChapterOpensItsLevelsAndTheFirstLevelIsEntered()
    {
        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        ZhangJieListItem chapter = MapUI.Ins.storyLevelList.GetComponentsInChildren<ZhangJieListItem>().Single();
        Assert.Equal("第一章", chapter.numLb.text);

        chapter.SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => StoryLevelUI.Ins != null, 5), "the chapter's levels");
        UIStoryLevelItem[] sections = StoryLevelUI.Ins.sectionRoot.GetComponentsInChildren<UIStoryLevelItem>();
        Assert.Equal(new[] { "第一节", "第二节" }, sections.Select(s => s.m_NameLab.text));

        // the chapter's drop preview: a row a level, the first level's drops (DropPreview 1) in its row
        StoryLevelUI.Ins.OnClickDropPreview();
        Assert.True(LobbyFixture.RunFrames(() => DropPreviewAllWindow.Instance != null, 5), "the drop preview");
        DropPreviewAllItem[] rows = DropPreviewAllWindow.Instance.list.GetComponentsInChildren<DropPreviewAllItem>();
        Assert.Equal(new[] { "第一节", "第二节" }, rows.Select(r => r.m_TitleLabel.text));
        Assert.Equal(new[] { "2", "3" }, rows[0].m_DropGrid.GetComponentsInChildren<DropPreviewItem>().Select(d => d.itemNumLable.text));
        DropPreviewAllWindow.Instance.OnClickClose();

        sections[1].OnClick();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("请先通关第一章第一节"), 5), "the notice of the level not passed");
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.IsType<MapScene>(GameManager.CurScene);

        sections[0].OnClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is StoryCopyScene && !GameManager.LoadingScene, 15), "the story level");
        StoryLevelData level = GameManager.PlayerDataPool.m_StoryLevelData;
        Assert.Equal(1, level.LevelId);
        Assert.Equal(2, level.currMonsters.Count);

        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
    }

    // The tower copy's point on the map opens its window over the map's, which is hidden until the window, closed
    // without a fight, gives the map back (the point no longer in focus); opened again, it shows the month's two
    // floors, the first open; its fight is won, and the map brings the window back with the first floor passed and
    // the second open.
    [Fact]
    public void TowerCopyFloorIsFoughtAndPassed()
    {
        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        MapUI.Ins.OnClickTowerCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => UITowerCopyScene.Instance != null, 5), "the tower copy");
        Assert.False(MapUI.Ins.gameObject.activeSelf);
        UITowerCopyScene.Instance.Close();
        Assert.True(LobbyFixture.RunFrames(() => UITowerCopyScene.Instance == null && MapUI.Ins.gameObject.activeSelf, 5), "the map's window again");
        LobbyFixture.RunFrames(() => false, 0.2);
        MapUI.Ins.OnClickTowerCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => UITowerCopyScene.Instance != null, 5), "the tower copy again");
        UITowerItem[] floors = UITowerCopyScene.Instance.m_PageRoots[0].GetComponentsInChildren<UITowerItem>();
        Assert.Equal(new[] { "第一层", "第二层" }, floors.Select(f => f.levelNameLab.text));
        Assert.True(floors[0].newOpenObj.activeSelf);

        BattleController battle = BattleTests.Fight(() => UITowerCopyScene.Instance.OnClickFight());
        Assert.Equal((int)BattleRetType.TowerCopyType, battle.BattleRetType);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && UITowerCopyScene.Instance != null, 15), "the tower copy again");
        floors = UITowerCopyScene.Instance.m_PageRoots[0].GetComponentsInChildren<UITowerItem>();
        Assert.True(floors[0].passObj.activeSelf);
        Assert.True(floors[1].newOpenObj.activeSelf);

        UITowerCopyScene.Instance.Close();
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 15), "back in the lobby");
    }

    // The awakening copy's point on the map opens its levels, the first open; the second, not passed, gives its notice.
    // The first is fought and won through the server stand-in, and the window has it passed and the second open.
    [Fact]
    public void AwakenCopyLevelIsFoughtAndPassed()
    {
        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        MapUI.Ins.OnClickAwakenMatCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => UIAwakenMatCS.Ins != null && UIAwakenMatCS.Ins.nameLb.text == "人之觉醒", 5), "the awakening copy");
        AwakenCS_SelectorItem[] levels = UIAwakenMatCS.Ins.m_LevelSelectorItem;
        Assert.True(levels[0].m_EnterIcon.activeSelf);
        levels[1].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => Noticed("请先通关上一难度"), 5), "the notice of the level not open");

        BattleController battle = BattleTests.Fight(() => UIAwakenMatCS.Ins.Fight());
        Assert.Equal((int)BattleRetType.AwakenCopyScene, battle.BattleRetType);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map again");
        Assert.True(GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(2, 0));
        if (UIAwakenMatCS.Ins == null)
            MapUI.Ins.OnClickAwakenMatCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => UIAwakenMatCS.Ins != null, 5), "the awakening copy again");
        levels = UIAwakenMatCS.Ins.m_LevelSelectorItem;
        Assert.False(levels[0].m_EnterIcon.activeSelf);
        Assert.True(levels[1].m_EnterIcon.activeSelf);

        UIAwakenMatCS.Ins.Close();
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 15), "back in the lobby");
    }

    // The soul star copy's point on the map opens its attack stages, the first open; the second, not passed, gives its
    // notice. The first is fought and won through the server stand-in, its quartz comes (locked from the results' drop), and
    // the window has it passed and the second open.
    [Fact]
    public void SoulStarCopyStageIsFoughtAndPassed()
    {
        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        MapUI.Ins.OnClickSouleStarCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => StarFuBenRootController.Instance != null && StarFuBenRootController.Instance.Name.text == "星魂·攻", 10), "the soul star copy");
        SoulStarCS_SelectorItem[] stages = StarFuBenRootController.Instance.LevelRoots[0].GetComponentsInChildren<SoulStarCS_SelectorItem>();
        Assert.True(stages[0].newOpenObj.activeSelf);
        stages[1].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => Noticed("请先通关上一难度"), 5), "the notice of the stage not open");

        stages[0].SendMessage("OnClick");
        System.Collections.IList quartzBag = (System.Collections.IList)typeof(QuartzBag).GetField("m_QuartzList", System.Reflection.BindingFlags.NonPublic
            | System.Reflection.BindingFlags.Instance).GetValue(GameManager.PlayerDataPool.PlayerQuartzBag);
        int quartz = quartzBag.Count;
        BattleController battle = BattleTests.Fight(() => StarFuBenRootController.Instance.OnClickFight());
        Assert.Equal((int)BattleRetType.SoulStarCS, battle.BattleRetType);
        // the results show the quartz's drop, whose tip is the quartz's window: its lock locks the quartz
        BattleTests.WinByAuto(() =>
        {
            Assert.True(LobbyFixture.RunFrames(() => UIBattleEnd.Ins.dropRoot.GetComponentsInChildren<DropItem>().Length == 1, 15), "the quartz's drop");
            UIBattleEnd.Ins.dropRoot.GetComponentInChildren<DropItem>().SendMessage("OnClick");
            UIPathData tip = UIInfo.QuartzGetRoot;
            Assert.True(LobbyFixture.RunFrames(() => UIManager.Instance().GetUILayer(tip.uiType).GetUI(tip.path) != null, 5), "the quartz's window");
            QuartzGetWindow window = UIManager.Instance().GetUILayer(tip.uiType).GetUI(tip.path).GetComponent<QuartzGetWindow>();
            ulong guid = QuartzGetWindow._Quartz.Guid;
            Assert.True(window.m_LockState.states[(int)QuartzState.UNLOCK].objs[0].activeSelf);
            Assert.True(LobbyFixture.RunFrames(() => window.m_MainAttrLabel.text.EndsWith("+50"), 5), "its main attribute (GameServer.txt soulStarQuartzMain)");
            window.OnClickLock();
            Assert.True(LobbyFixture.RunFrames(() => QuartzTool.IsLock(GameManager.PlayerDataPool.GetQuartz(guid).QuartzFlag), 5), "the quartz locked");
            // its marks: locked, and its throw barred
            Assert.True(window.m_LockState.states[(int)QuartzState.LOCK].objs[0].activeSelf);
            Assert.False(window.m_LockState.states[(int)QuartzState.UNLOCK].objs[0].activeSelf);
            Assert.True(window.m_ThrowState.states[(int)QuartzState.DISABLETHROW].objs[0].activeSelf);
            window.OnClickMask();
        });
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map again");
        Assert.True(GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(0, 0));
        Assert.Equal(quartz + 1, quartzBag.Count);
        if (StarFuBenRootController.Instance == null)
            MapUI.Ins.OnClickSouleStarCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => StarFuBenRootController.Instance != null, 10), "the soul star copy again");
        stages = StarFuBenRootController.Instance.LevelRoots[0].GetComponentsInChildren<SoulStarCS_SelectorItem>();
        Assert.False(stages[0].newOpenObj.activeSelf);
        Assert.False(stages[1].lockObj.activeSelf);
        Assert.True(stages[1].newOpenObj.activeSelf);

        StarFuBenRootController.Instance.OnClose();
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 15), "back in the lobby");
    }

    // The soul star defence: the hook-up of its teams needs its first level passed, and says so; once that level is fought
    // and passed, the hook-up shows the levels, the second (not passed) gives its notice, and a card set on the first (the
    // team saved first) defends it; the defence's fight gives its reward and its items.
    [Fact]
    public void SoulStarDefenceTakesATeamOnItsPassedLevel()
    {
        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        MapUI.Ins.OnClickSouleStarCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => StarFuBenRootController.Instance != null && StarFuBenRootController.Instance.Name.text != string.Empty, 10), "the soul star copy");
        StarFuBenRootController.Instance.PageController.GetTabButton(1).OnTabClick();
        Assert.Equal("星魂·守", StarFuBenRootController.Instance.Name.text);
        // its drop preview opens on the soul star's tab, at its defence page
        StarFuBenRootController.Instance.OnClickPreviewDrop();
        Assert.True(LobbyFixture.RunFrames(() => CopySceneDropWindow.Ins != null
            && CopySceneDropWindow.Ins.subTabCtrl.GetComponentsInChildren<SubTabButton>()[CopySceneDropWindow.SoulStarIndex].childButtonRoot.activeSelf, 5), "the drop preview");
        Assert.Equal("Defence", CopySceneDropWindow.Ins.subTabCtrl.GetComponentsInChildren<SubTabButton>()[CopySceneDropWindow.SoulStarIndex].tab.GetHighlightTab().name);
        CopySceneDropWindow.Ins.OnClose();
        Assert.True(LobbyFixture.RunFrames(() => CopySceneDropWindow.Ins == null, 5), "the drop preview closed");
        StarFuBenRootController.Instance.OnClickOnHook();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("请先通关星魂·守第一关"), 5), "the notice of the first level not passed");
        Assert.Null(StarOnHookRootController.Instance);

        StarFuBenRootController.Instance.LevelRoots[0].GetComponentsInChildren<SoulStarCS_SelectorItem>()[0].SendMessage("OnClick");
        BattleTests.Fight(() => StarFuBenRootController.Instance.OnClickFight());
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map again");
        if (StarFuBenRootController.Instance == null)
            MapUI.Ins.OnClickSouleStarCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => StarFuBenRootController.Instance != null && StarFuBenRootController.Instance.Name.text == "星魂·守", 10), "the defence again");
        StarFuBenRootController.Instance.OnClickOnHook();
        Assert.True(LobbyFixture.RunFrames(() => StarOnHookRootController.Instance != null && StarOnHookRootController.Instance.TeamNum.text != string.Empty, 5), "the hook-up");
        StarOnHookRootController hook = StarOnHookRootController.Instance;
        OnHookLevelItem[] levels = hook.LevelRoot.GetComponentsInChildren<OnHookLevelItem>();
        Assert.Equal(new[] { "守一", "守二" }, levels.Select(l => l.Name.text));
        Assert.Equal("0/" + GlobeVar.StarSoulTeamMax, hook.TeamNum.text);
        levels[1].OnClickItem();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("通关该关后才可驻防"), 5), "the notice of the level not passed");

        levels[0].OnClickItem();
        Assert.True(LobbyFixture.RunFrames(() => StarOfflineTeampPeviewController.Instance != null
            && StarOfflineTeampPeviewController.Instance.m_CardListWrap.GetComponentsInChildren<BattleCardItem>().Any(c => c.ItemCard != null), 5), "the cards of the team");
        StarOfflineTeampPeviewController preview = StarOfflineTeampPeviewController.Instance;
        preview.m_CardListWrap.GetComponentsInChildren<BattleCardItem>()[0].SendMessage("OnClick");
        // the team saved, and listed among the saved teams
        preview.OnClickSave();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam.Count == 1, 5), "the team saved");
        Assert.Single(preview.TeamListWrap.GetComponentsInChildren<OnHookTeamItem>());
        preview.OnClickStartDefenseButton();
        Assert.True(LobbyFixture.RunFrames(() => hook.TeamNum.text == "1/" + GlobeVar.StarSoulTeamMax, 10), "the level defended");
        Assert.True(levels[0].InBattle.activeSelf);

        // its fight held (GameServer.txt soulStarDefenceFights): the reward taken, the won fight in the history with the
        // win's items (its SoulStarCopySceneOfflineMode row's DropPreview row: two spirit stones), which reach the bag
        int stones = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002);
        hook.OnClickGetAward();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults.Count == 1, 5), "the reward");
        Assert.False(GameManager.PlayerDataPool.SoulStarCopyScene.ShowAward());
        Assert.True(GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceResults[0].isWin);
        SoulStarCS_AwardHistory history = hook.AwardHistoryListGrid.GetComponentsInChildren<SoulStarCS_AwardHistory>()[0];
        Assert.True(history.gameObject.activeSelf);
        Assert.Equal("lingshi", history.AwardListGrid.GetComponentsInChildren<DropPreviewItem>().Single().sprite.spriteName);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002) == stones + 2, 5), "the items in the bag");

        hook.OnClose();
        StarFuBenRootController.Instance.OnClose();
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 15), "back in the lobby");
    }

    // A card story from the collection: the others' tab, card 7's first line (71, not yet played); its memory button
    // enters it and the server its first step, whose dialog event shows the dialog; a second press within the cooldown
    // gives its notice. The dialog's clicks go through its lines, and the story ends by itself: the line finished, its
    // first award taken, story mode off, in the lobby.
    [Fact]
    public void CardStoryPlaysItsLinesAndEndsWithItsAward()
    {
        MainUI.Ins.OnClickOpenCollection();
        Assert.True(LobbyFixture.RunFrames(() => CollectionRoot._Ins != null, 5), "the collection");
        CollectionRoot hub = CollectionRoot._Ins;
        hub.OnClickCardStory();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryController.Instance != null && CardStoryController.Instance.m_TotalTab.GetHighlightTab() != null, 5), "the card stories");
        CardStoryController stories = CardStoryController.Instance;
        stories.m_TotalTab.GetTabButton("OtherStory").OnTabClick();
        stories.m_OtherWrap.GetComponentsInChildren<CardStoryOthersItem>().Single(i => i.cardId == 7).OnClickItem();
        CardStoryDetailItem line = stories.m_OtherStoryDetail.m_StoryLineItem[0];
        Assert.Equal("小岚的心事", line.m_TitleLabel.text);
        StoryLineStatus status = GameManager.PlayerDataPool.m_nStoryLineStatusList[71];
        Assert.Equal(0, status.m_nFin);

        line.OnClickMemory();
        line.OnClickMemory();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("操作过于频繁，请稍后再试"), 5), "the cooldown's notice");
        Assert.True(LobbyFixture.RunFrames(() => StoryPlayerController.Instance() != null && StoryPlayerController.Instance().m_ContentLabel.text == "来者何人？", 5), "the dialog");
        Assert.Equal(71, GameManager.PlayerDataPool.m_nStoryLine);
        Assert.Equal("说书人", StoryPlayerController.Instance().m_SpeakerNameLeft.text);

        StoryPlayerController.Instance().OnClickContent();
        Assert.Equal("在下初入江湖。", StoryPlayerController.Instance().m_ContentLabel.text);
        StoryPlayerController.Instance().OnClickContent();
        Assert.True(LobbyFixture.RunFrames(() => StoryPlayerController.Instance() == null && !GameManager.storyManager.StoryMode && status.m_bAwardAccepted, 5), "the story's end");
        Assert.Equal(1, status.m_nFin);
        Assert.IsType<LobbyScene>(GameManager.CurScene);

        // the stories' close gives back the hub that they hid, and the hub's the main window
        stories.Close();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryController.Instance == null && hub.gameObject.activeSelf, 5), "the hub back");
        hub.OnClickClose();
        Assert.True(LobbyFixture.RunFrames(() => CollectionRoot._Ins == null && MainUI.Ins.gameObject.activeSelf, 5), "closed");
    }
}
