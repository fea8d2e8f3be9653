using Games.LogicObj;
using Xunit;

// Job 8, equipment: the hero window's talisman page: a talisman unlocked, put on, levelled up and taken off, and a level with no cost row.
[Collection("EngineLoop")]
public class EquipmentTests : IClassFixture<LobbyFixture>
{
    static bool MessageBoxShown()
    {
        return MessageBoxController.Instance != null && MessageBoxController.Instance.gameObject.activeInHierarchy;
    }

    [Fact]
    public void TalismanIsUnlockedPutOnLevelledUpAndTakenOff()
    {
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        HeroController.OpenHero();
        Assert.True(LobbyFixture.RunFrames(() => HeroTalismanWindow.Instance != null && HeroController.Instance != null, 10), "the hero window");

        // the day element's talismans, none owned
        HeroTalismanWindow.Instance.m_EnvItem_Ren.OnActiveClick();
        TalismanInfoWindow info = TalismanInfoWindow.Instance;
        Assert.Equal("青龙符", info.m_TalismanItem[0].m_NameLabel.text);
        Assert.Equal("朱雀符", info.m_TalismanItem[1].m_NameLabel.text);
        info.m_TalismanItem[0].SendMessage("OnClick");
        Assert.True(info.m_UnlockBtn.activeSelf);

        // unlocked at its cost, then put on from the question that follows
        info.OnUnlockClick();
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the cost");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.IsHaveTalisman(101), 10), "the unlock");
        Assert.Equal("+1", info.m_LevelLabel.text);
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the question to put it on");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => hero.CurTalismanId == 101, 10), "put on");
        Assert.True(info.m_UnEquipBtn.activeSelf);
        Assert.True(info.m_TalismanItem[0].m_EquipedIcon.activeSelf);
        Assert.Equal("青龙符", HeroTalismanWindow.Instance.m_NameLabel.text);

        // up to level 2 at its cost; level 3 has no cost row: nothing is offered
        info.m_AttrItem[1].OnUnlockClick();
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the level's cost");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(101).Level == 2, 10), "the level");
        Assert.Equal("+2", info.m_LevelLabel.text);
        Assert.True(info.m_AttrItem[2].m_UnlockBtn.activeSelf);
        info.m_AttrItem[2].OnUnlockClick();
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.False(MessageBoxShown());
        Assert.Equal(2, GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(101).Level);

        // taken off
        info.OnUnEquipClick();
        Assert.True(LobbyFixture.RunFrames(() => hero.CurTalismanId == -1, 10), "taken off");
        Assert.True(info.m_EquipBtn.activeSelf);
        HeroController.Instance.OnCloseClick();
    }
}
