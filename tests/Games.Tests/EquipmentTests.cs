using Games.LogicObj;
using Xunit;

// Job 8, equipment: the hero window's talisman page (a talisman unlocked, put on, levelled up and taken off, and a level
// with no cost row), and a card's quartz strengthened in the orbment window.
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

    // The quartz on the card, in the orbment window as the card window's button opens it: strengthened one level.
    [Fact]
    public void QuartzOnTheCardIsStrengthened()
    {
        CardBag cards = GameManager.PlayerDataPool.PlayerCardBag;
        Assert.True(LobbyFixture.RunFrames(() => cards.CardList.Count > 0 && cards.CardList[0].Orbment.QuartzSlot[0].IsValid(), 10), "the quartz");
        Card card = cards.CardList[0];
        OrbmentController.ShowOrbment(card, cards.CardList, 0);
        Assert.True(LobbyFixture.RunFrames(() => OrbmentController.Instance != null && OrbmentController.Instance.m_SlotLabels[0].text != string.Empty, 10), "the orbment window");
        OrbmentController orbment = OrbmentController.Instance;
        Assert.Equal("烈焰之星", orbment.m_SlotLabels[0].text);
        Assert.False(orbment.m_SlotIcons[1].gameObject.activeSelf);

        orbment.OnStrengthenClick();
        Assert.True(LobbyFixture.RunFrames(() => QuartzStrengthenWindow.Instance != null && QuartzStrengthenWindow.Instance.m_QuartzNameLabel.text == "烈焰之星", 10), "the strengthen window");
        QuartzStrengthenWindow.Instance.OnStrengthenClick();
        Assert.True(LobbyFixture.RunFrames(() => card.Orbment.QuartzSlot[0].Strengthen == 1, 10), "strengthened");
        Assert.Equal("烈焰之星+1", QuartzStrengthenWindow.Instance.m_QuartzNameLabel.text);
        Assert.Equal("烈焰之星+1", orbment.m_SlotLabels[0].text);
        Assert.False(QuartzStrengthenWindow.Instance.m_bIsStrengthen);
        UIManager.CloseUI(UIInfo.QuartzStrengthen);
        UIManager.CloseUI(UIInfo.OrbmentRoot);
    }
}
