using System.Linq;
using Xunit;

// Heroes: the hero window from the main window, the second hero activated and taken into use; a won story fight's
// exp (GameServer.txt storyWinExp, 60 of HeroLevel row 1's 50) gives level 2, whose RoleAttrGrowUp_Hero row raises the attack.
[Collection("EngineLoop")]
public class HeroesTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void HeroWindowShowsTheHeroesAndTheSecondIsActivatedAndTakenIntoUse()
    {
        MainUI.Ins.OnHeroClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 5));
        HeroController window = HeroController.Instance;
        Assert.Equal("[55433d]280", HeroSkillWindow.Instance.m_AttackLabel.text);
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

        // level 2 from a won story fight: the attack of the window opened again is above level 1's
        window.OnCloseClick();
        BattleTests.Fight(BattleTests.EnterStoryLevel(), 1);
        BattleTests.WinByAuto();
        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
        Assert.Equal(2, GameManager.PlayerDataPool.PlayerHeroData.Level);
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.MODELBGSCENE), 2);
        MainUI.Ins.OnHeroClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroSkillWindow.Instance != null, 5));
        Assert.Equal("[55433d]360", HeroSkillWindow.Instance.m_AttackLabel.text);
        HeroController.Instance.OnCloseClick();
    }
}

// Heroes, with a program of its own where the first hero stays in use: a skin put on (its two skins, GameServer.txt
// heroSkins) and dyed, its trait skill's level (TraitSkill row 10, TraitSkillLevel rows 1000-1002: two spirit stones a level, three held),
// its relax animation (RelaxAnim rows 1-2).
[Collection("EngineLoop")]
public class HeroInUseTests : IClassFixture<LobbyFixture>
{
    // the hero window, once the model scene's cooldown of a last opening is over
    static HeroController Open()
    {
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.MODELBGSCENE), 2);
        MainUI.Ins.OnHeroClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 5));
        return HeroController.Instance;
    }

    [Fact]
    public void TheHerosSecondSkinIsPutOn()
    {
        HeroController window = Open();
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

        // its colours (DyeColor rows 1, 2): the first bought for its diamonds, and the hero takes it
        skins.OnSkinColorClick();
        Assert.True(skins.m_ColorContent.activeSelf);
        UIDyeColorPanel dye = UIDyeColorPanel.Ins;
        DyeColorItem[] colours = dye.list.GetComponentsInChildren<DyeColorItem>();
        Assert.Equal("朱红", colours[1].m_Name.text);
        colours[1].SendMessage("OnClick");
        Assert.Equal(2, dye.btnToggle.Index);
        long diamonds = GameManager.PlayerDataPool.GetYuanBao();
        dye.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "是否花费30钻石解锁该颜色？", 5));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => window.Hero.DyeColorID == 1, 5), "the colour taken");
        Assert.Equal(diamonds - 30, GameManager.PlayerDataPool.GetYuanBao());
        // the player's model takes the row's colours (200,40,40), and the colour page shows the colour in use
        Games.LogicObj.Obj_Player player = Games.LogicObj.ObjManager.MainPlayer;
        Assert.True(LobbyFixture.RunFrames(() => player.OrgAvatarInfo.m_HasDyeColor && player.OrgAvatarInfo.m_DyeColorId == 1, 5), "the model dyed");
        Assert.Equal(new UnityEngine.Color(200 / 255f, 40 / 255f, 40 / 255f), player.OrgAvatarInfo.m_DyeColor0);
        Assert.NotEqual(2, dye.btnToggle.Index);
        window.OnCloseClick();
    }

    [Fact]
    public void TheTraitSkillRisesALevelForItsItems()
    {
        HeroController window = Open();
        window.m_TabController.GetTabButton("Tab-Character").OnTabClick();
        UITraitSkill trait = UITraitSkill.Instance;
        Assert.Equal("勇气", trait.m_NameLab.text);
        Assert.Equal("0/2", trait.m_LevelLab.text);
        // its award (TraitSkillAward row 101: growth 0, not yet taken) can be claimed: the red dot
        Assert.True(trait.m_RedObj.activeSelf);

        // the levels: the first for two stones
        trait.OnClickManage();
        UITraitSkillLevelItem[] levels = trait.m_TraitSkillLevelWin.m_ListWrap.GetComponentsInChildren<UITraitSkillLevelItem>();
        Assert.Equal("2", levels[0].m_NumItemLb.text);
        levels[0].OnClickLevelUp();
        Assert.True(LobbyFixture.RunFrames(() => window.Hero.GetTraitSkillLevel(0) == 1 && trait.m_LevelLab.text == "1/2", 5));

        // one stone left: the second level's notice, and the level stays (after the button's half second)
        LobbyFixture.RunFrames(() => false, 0.6);
        levels[1].OnClickLevelUp();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "灵石不足，无法提升特性", 5));
        Assert.Equal(1, window.Hero.GetTraitSkillLevel(0));
        window.OnCloseClick();
    }

    // the relax panel from the player frame: the hero's two animations, and the places of a card's and a player's; the card's
    // without the called card chosen gives its notice; an animation goes to the server, whose answer plays it
    [Fact]
    public void TheHeroPlaysARelaxAnimationThatTheServerAnswers()
    {
        PlayerFrameController.Instance().OnOpenRelaxAnimWindowClick();
        Assert.True(LobbyFixture.RunFrames(() => RelaxAnimController.Instance != null, 5), "the relax panel");
        RelaxAnimItem[] items = RelaxAnimController.Instance.m_ItemWrap.GetComponentsInChildren<RelaxAnimItem>();
        Assert.Equal(new[] { "挥手", "行礼" }, items.Take(2).Select(i => i.m_NameLabel.text));
        items.First(i => i.m_NameLabel.text == "选择召唤的卡牌后可互动").OnPlayRelaxAnim();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "请先选择召唤的卡牌", 5));

        Games.LogicObj.Obj_Player player = Games.LogicObj.ObjManager.MainPlayer;
        items[1].OnPlayRelaxAnim();
        Assert.False(player.IsInRelaxAnim());
        Assert.True(LobbyFixture.RunFrames(() => player.IsInRelaxAnim() && player.RelaxWithId == 2, 5), "the server's answer");
        RelaxAnimController.CloseRelaxAnim();
    }
}
