using Xunit;

// Job 7, drawing cards: the draw scene from the main window, a normal draw with the player's ticket, and one without.
[Collection("EngineLoop")]
public class DrawCardTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void NormalDrawTakesTheTicketAndGivesACardThenWithoutTicketGivesItsNotice()
    {
        MainUI.Ins.OpenDrawCard();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardController.Instance != null && !GameManager.LoadingScene, 10));
        LobbyFixture.RunFrames(() => false, 0.2);
        DrawCardController draw = DrawCardController.Instance;
        Assert.Equal("1", draw.m_ShaoLaoLabel.text);

        // the draw's button, then the stroke on the sky: the engine stand-in reads no touch, so the test plays the
        // painter's part (the stroke long enough, then the finger lifted)
        draw.OnNormalEnterClick();
        MeshAndRTTexturePainter painter = ((JiSiScene)GameManager.CurScene).painter;
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        Assert.True(LobbyFixture.RunFrames(() => DrawCardNormalWindow.Instance != null && DrawCardNormalWindow.Instance.m_CardItem[0].gameObject.activeSelf, 5));
        Assert.Equal("小岚", DrawCardNormalWindow.Instance.m_CardItem[0].m_NameLabel.text);
        Assert.Equal(3, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        Assert.Equal("0", draw.m_ShaoLaoLabel.text);

        // no ticket left, once the draw's lock is over: the notice, and no card comes
        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnNormalEnterClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "少牢不足，无法祈灵", 5));
        Assert.Equal(3, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);

        GameManager.LeaveJiSiScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene, 10));
    }
}
