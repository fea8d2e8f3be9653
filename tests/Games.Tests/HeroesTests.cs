using Xunit;

// Job 6, heroes: the hero window from the main window, the second hero activated and taken into use.
[Collection("EngineLoop")]
public class HeroesTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void HeroWindowShowsTheHeroesAndTheSecondIsActivatedAndTakenIntoUse()
    {
        MainUI.Ins.OnHeroClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 5));
        HeroController window = HeroController.Instance;
        // the first hero in use, the second unlocked and waiting for its activation
        Assert.True(window.m_HeroItem[0].m_ChooseSprite.activeSelf);
        Assert.False(window.m_HeroItem[1].m_ChooseSprite.activeSelf);
        Assert.True(window.m_HeroItem[1].m_BondEdge.activeSelf);

        // the skill order opens at level 10: its notice
        HeroSkillWindow.Instance.OnClickSkillOrder();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "主角10级开放技能顺序", 5));

        // the second hero: activated, shown, and in use once its show is closed
        window.m_HeroItem[1].OnItemClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroShowActiveController.Instance != null, 5));
        Assert.True(GameManager.PlayerDataPool.PlayerHeroData.GetHero(2).Activate);
        HeroShowActiveController.Instance.OnClose();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.CurHeroId == 2, 5));
        Assert.Equal("阿青", window.m_NameLabel.text);
        Assert.True(window.m_HeroItem[1].m_ChooseSprite.activeSelf);
        Assert.False(window.m_HeroItem[1].m_BondEdge.activeSelf);
    }
}
