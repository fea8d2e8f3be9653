using System.Linq;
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

// Job 6, heroes, with a program of its own (the hero in use and its two skins, GameServer.txt heroSkins): a skin put on.
[Collection("EngineLoop")]
public class HeroSkinTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void TheHerosSecondSkinIsPutOn()
    {
        MainUI.Ins.OnHeroClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 5));
        HeroController window = HeroController.Instance;
        window.m_TabController.GetTabButton("Tab-Appearance").OnTabClick();
        HeroSkinWindow skins = HeroSkinWindow.Instance;
        HeroSkinItem[] items = skins.m_ItemWrap.GetComponentsInChildren<HeroSkinItem>();
        Assert.Equal(new[] { "初装", "青衫" }, items.Select(i => i.m_NameLabel.text));

        // a model without dye colours: the notice, and the skin page stays
        skins.OnSkinColorClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "该装束暂不支持染色", 5));
        Assert.True(skins.m_SkinContent.activeSelf);

        // the second skin chosen and put on
        items[1].SendMessage("OnClick");
        Assert.True(skins.m_ReplaceObject.activeSelf);
        skins.OnReplaceClick();
        Assert.True(LobbyFixture.RunFrames(() => window.Hero.CurSkinId == 2 && skins.m_EquipedObject.activeSelf, 5));
        Assert.False(skins.m_ReplaceObject.activeSelf);
        window.OnCloseClick();
    }
}
