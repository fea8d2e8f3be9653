using System.Linq;
using UnityEngine;
using Xunit;

// Job 21's sub-parts through their windows: the seven days' quests, ... The program starts once for the class; each
// test starts and ends in the main scene with its windows closed.
[Collection("EngineLoop")]
public class Activity2Tests : IClassFixture<LobbyFixture>
{
    // the window's script once the window is open
    static T Open<T>(UIPathData window) where T : Component
    {
        GameObject ui = null;
        Assert.True(LobbyFixture.RunFrames(() => (ui = UIManager.Instance().GetUILayer(window.uiType).GetUI(window.path)) != null, 10), window.path);
        LobbyFixture.RunFrames(() => false, 0.1);
        return ui.GetComponentInChildren<T>(true);
    }

    // the newest line of the center notice, once it shows text
    static bool Notice(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == text, 3);
    }

    [Fact]
    public void SevenDaysQuestAwardAddsItsPointsAndTheFinalAwardWaitsForTheLastDay()
    {
        MainUI.Ins.OnSevenDayActivityClick();
        SevenDayActivityRoot root = Open<SevenDayActivityRoot>(UIInfo.SevenDayRoot);
        try
        {
            SevenDayActivityTypeItem first = root.m_ActivityTypeList[0], second = root.m_ActivityTypeList[1];
            Assert.Equal("成长之路", first.m_TypeItemLabel.text);
            Assert.Equal("(1/2)", first.m_PointTexture.text);
            Assert.True(first.m_TypeItemRed.activeSelf);
            Assert.True(second.m_Lock.gameObject.activeSelf);
            Assert.Equal("第二天开启", second.m_Lock.text);
            Assert.Equal("0/30", root.m_pointLabel.text);
            Assert.Equal("0/3", root.m_PieceNum.text);

            // the first day's quests: the award to take first, then the running one
            first.OnClick();
            SevenDayActivityItem[] items = root.m_ListWrap.GetComponentsInChildren<SevenDayActivityItem>();
            Assert.Equal(new[] { "初入江湖", "渐入佳境" }, items.Select(i => i.m_ClassNameLabel.text));
            Assert.Equal("等级达到2级", items[0].m_ContentLabel.text);
            Assert.True(items[0].m_AwardBtn.activeSelf);
            Assert.Equal("0/3", items[1].m_ProgressLabel.text);
            Assert.False(items[1].m_AwardBtn.activeSelf);

            items[0].OnAwardClick();
            Assert.True(LobbyFixture.RunFrames(() => root.m_pointLabel.text == "10/30", 5), "the award");
            Assert.Equal("1/3", root.m_PieceNum.text);
            Assert.Equal("(1/2)", first.m_PointTexture.text);
            Assert.False(first.m_TypeItemRed.activeSelf);
            // taken, it goes after the running one
            Assert.Equal("初入江湖", items[1].m_ClassNameLabel.text);
            Assert.True(items[1].m_FinishLabel.activeSelf);

            // the final award before the last day: its notice
            root.OnAwardBtnClick();
            Assert.True(Notice("还有6天才能领取最终奖励"));
        }
        finally
        {
            UIManager.CloseUI(UIInfo.SevenDayRoot);
        }
    }
}
