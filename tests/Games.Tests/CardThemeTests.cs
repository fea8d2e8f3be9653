using Xunit;

// Job 5, cards, third pass (GameServer.txt cardTheme=1, CardThemeDayRule row 1, one CardThemeHire row): the card theme day.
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
}
