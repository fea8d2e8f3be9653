using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// The quests, each from its entry in the main window: the reputation awards of the mission
// window, the training's prize, the daily circle's quest. The program starts once for the class; each test starts and ends in the main scene, its windows closed.
[Collection("EngineLoop")]
public class QuestTests : IClassFixture<LobbyFixture>
{
    // the window's script once the window is open
    static T Open<T>(UIPathData window) where T : Component
    {
        GameObject ui = null;
        Assert.True(LobbyFixture.RunFrames(() => (ui = UIManager.Instance().GetUILayer(window.uiType).GetUI(window.path)) != null, 10), window.path);
        LobbyFixture.RunFrames(() => false, 0.1);
        return ui.GetComponentInChildren<T>(true);
    }

    // The reputation of 60 reaches the first award (50) and not the second (100): the first is taken, the second
    // shows its item instead of asking.
    [Fact]
    public void ReputationAwardIsTakenAndOneNotReachedShowsItsItem()
    {
        ReputationData data = GameManager.PlayerDataPool.PlayerReputation;
        MainUI.Ins.OnOpenTutorialMission();
        MissionController window = Open<MissionController>(UIInfo.MissionRoot);
        try
        {
            Assert.Equal("声望：60", window.m_ReputationLabel.text);
            ReputationAwardItem first = window.m_AwardItem[0], second = window.m_AwardItem[1];
            Assert.Equal("50", first.m_PointOnLabel.text);
            Assert.True(first.m_AwardEffect.activeSelf && first.m_OnObject.activeSelf);
            Assert.False(second.m_AwardEffect.activeSelf || second.m_OnObject.activeSelf);
            // the levels' window: the first level ends at 100
            window.OnReputationClick();
            ReputationLevelItem level = window.m_ReputationWindow.GetComponentInChildren<ReputationLevelItem>();
            Assert.Equal("声望：100", level.m_PointLabel.text);
            Assert.False(level.m_FinishObject.activeSelf);
            window.OnReputationCloseClick();

            first.gameObject.SendMessage("OnClick");
            Assert.True(LobbyFixture.RunFrames(() => first.m_Already.activeSelf, 5), "the award taken");
            Assert.Equal(new[] { 1 }, data.ProtoData.AwardTake);
            Assert.False(first.m_AwardEffect.activeSelf);

            // not reached: the award's item shows, and nothing is taken
            second.gameObject.SendMessage("OnClick");
            Assert.True(LobbyFixture.RunFrames(() => ItemTipsController.Instance() != null && ItemTipsController.Instance().m_ItemName.text == "灵石", 5), "the item's tip");
            Assert.False(LobbyFixture.RunFrames(() => data.ProtoData.AwardTake.Count != 1, 1));
            UIManager.CloseUI(UIInfo.ItemTips);
        }
        finally
        {
            window.OnCloseClick();
        }
    }

    // The first chapter's first quest is done: chosen, its detail offers the prize, which ends it; the second
    // chapter waits for level 10.
    [Fact]
    public void TrainingPrizeIsTakenAndALockedChapterGivesItsLevel()
    {
        MainUI.Ins.OnOpenTrainingQuest();
        MissionController window = Open<MissionController>(UIInfo.MissionRoot);
        try
        {
            Assert.Equal("Tab-Challenge", MissionController.GetCurTabName());
            TrainingQuestController training = TrainingQuestController.Instance();
            TrainingQuestSelect[] chapters = training.mGrid.GetComponentsInChildren<TrainingQuestSelect>(true);
            Assert.Equal("完成度50%", chapters[0].mProgress.text);
            Assert.True(chapters[0].mRedPoint.activeSelf);

            chapters[0].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => training.mPart2.activeSelf && training.mContentList[0].activeSelf, 5), "the chapter's page");
            TrainingQuestItem[] quests = training.mContentList[0].GetComponentsInChildren<TrainingQuestItem>();
            Assert.Equal(new[] { "初试", "再试" }, quests.Select(q => q.mName.text));
            Assert.True(quests[0].mRedPoint.activeSelf && !quests[1].mRedPoint.activeSelf);
            Assert.True(quests[1].mNow.activeSelf);

            quests[0].OnClick();
            TrainingQuestDetail detail = training.GetComponentInChildren<TrainingQuestDetail>();
            UILabel status = (UILabel)typeof(TrainingQuestDetail).GetField("mStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(detail);
            Assert.False(status.gameObject.activeSelf);
            detail.OnClickAward();
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.GetTrainingQuest(1).status == 3, 5), "the prize");
            Assert.True(status.gameObject.activeSelf);
            Assert.Equal("已领取", status.text);
            Assert.True(quests[0].mStatus.activeSelf && !quests[0].mRedPoint.activeSelf);
            Assert.Equal("完成度50%", chapters[0].mProgress.text);

            // the second chapter is locked by the level: its notice, and no page
            chapters[1].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "10级开放", 3), "the level's notice");
        }
        finally
        {
            window.OnCloseClick();
        }
    }

    // The circle offers two quests: the first chosen goes on, the other is masked; finishing it at once wants
    // hammers that the player lacks.
    [Fact]
    public void CircleQuestIsChosenAndFinishingItWithoutHammersIsRefused()
    {
        MainUI.Ins.OnDailyCircleBtnClick();
        CircleQuestRoot circle = Open<CircleQuestRoot>(UIInfo.DailyCircleRoot);
        try
        {
            CircleQuestItem[] quests = circle.m_QuestItem;
            Assert.Equal("第一环", circle.m_CircleLabel.text);
            Assert.Equal("通关3次关卡", quests[0].m_DescLabel.text);
            Assert.Equal("积分+20", quests[1].m_PointLabel.text);
            Assert.True(quests[0].m_SelectObj.activeSelf && quests[1].m_SelectObj.activeSelf);

            quests[0].OnSelectClick();
            Assert.True(LobbyFixture.RunFrames(() => quests[0].m_GoingObj.activeSelf, 5), "the quest chosen");
            Assert.Equal(1, CircleQuestTool.GetQuest().id);
            Assert.Equal("0/3", quests[0].m_ProgressLabel.text);
            Assert.True(quests[1].m_MaskObj.activeSelf && !quests[1].m_SelectObj.activeSelf);

            quests[0].OnBuyCompleteClick();
            Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "小锤不足，无法直接完成", 3), "the hammers' notice");
            Assert.Equal(1, CircleQuestTool.GetQuest().status);
        }
        finally
        {
            circle.OnCloseClick();
        }
    }
}
