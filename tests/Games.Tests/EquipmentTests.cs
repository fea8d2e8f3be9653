/*
 * Drives the lobby's equipment windows through their click handlers and checks both the player
 * data pool and the window labels after each step. A test opens the hero window's talisman,
 * ornament or hang piece page, or the orbment window for the first card. It clicks as a player
 * would, then polls LobbyFixture.RunFrames until the reply has changed the data, because results
 * land across engine frames rather than within the click. The tests share one lobby fixture and
 * the EngineLoop collection, so xUnit runs them one at a time and state left by one test, such as
 * an unlocked talisman or a strengthened quartz, is seen by the next; each test ends by closing
 * the windows it opened.
 */
using System.Linq;
using Games.LogicObj;
using Xunit;

// Equipment: the hero window's talisman page (a talisman unlocked, put on, levelled up and taken off, and a level
// with no cost row), ornament page and hang piece page, and a card's quartz strengthened in the orbment window, and taken off and put back
// on with its scheme.
[Collection("EngineLoop")]
public class EquipmentTests : IClassFixture<LobbyFixture>
{
    // the hero window as MainUI's hero button opens it, once the previous opening's cooldown is over
    static void OpenHeroWindow()
    {
        // The wait's result is not asserted, so if the cooldown outlasts the limit of 2, OpenHero
        // is called anyway and the caller's next assertion is what fails.
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.MODELBGSCENE), 2);
        HeroController.OpenHero();
    }

    /// <summary>
    /// Requires activeInHierarchy as well as a non-null Instance, so a box object that exists but
    /// is hidden does not count as shown.
    /// </summary>
    static bool MessageBoxShown()
    {
        return MessageBoxController.Instance != null && MessageBoxController.Instance.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Exact match against any of the center notice's labels, not only the newest one.
    /// </summary>
    static bool Noticed(string text)
    {
        return CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text);
    }

    [Fact]
    public void TalismanIsUnlockedPutOnLevelledUpAndTakenOff()
    {
        // The later waits read CurTalismanId from this reference, so they pass only if the reply
        // updates this same Hero object.
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        OpenHeroWindow();
        // The skill page appearing marks the window as opened; the talisman page is then asserted
        // absent so that the tab click is what creates it.
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 10), "the hero window");
        Assert.Null(HeroTalismanWindow.Instance);
        HeroController.Instance.m_TabController.GetTabButton("Tab-Talisman").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroTalismanWindow.Instance != null, 5), "the talisman tab");

        // the day element's talismans, none owned
        HeroTalismanWindow.Instance.m_EnvItem_Ren.OnActiveClick();
        // Read without a frame wait: the element click must create the info window within the
        // call, or info is null.
        TalismanInfoWindow info = TalismanInfoWindow.Instance;
        Assert.Equal("青龙符", info.m_TalismanItem[0].m_NameLabel.text);
        Assert.Equal("朱雀符", info.m_TalismanItem[1].m_NameLabel.text);
        // Unity's SendMessage calls the OnClick method on the item's components, as a tap would;
        // selecting the first, unowned talisman is what shows the unlock button.
        info.m_TalismanItem[0].SendMessage("OnClick");
        Assert.True(info.m_UnlockBtn.activeSelf);

        // unlocked at its cost, then put on from the question that follows
        info.OnUnlockClick();
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the cost");
        MessageBoxController.Instance.OnOKBtnClick();
        // Talisman 101 is the first item's, as this wait shows; the first OK confirms the cost and
        // the unlock sets the level to 1.
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.IsHaveTalisman(101), 10), "the unlock");
        Assert.Equal("+1", info.m_LevelLabel.text);
        // This is a second box, raised after the unlock reply, whose OK puts the talisman on.
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the question to put it on");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => hero.CurTalismanId == 101, 10), "put on");
        Assert.True(info.m_UnEquipBtn.activeSelf);
        Assert.True(info.m_TalismanItem[0].m_EquipedIcon.activeSelf);
        Assert.Equal("青龙符", HeroTalismanWindow.Instance.m_NameLabel.text);

        // up to level 2 at its cost; level 3 has no cost row: nothing is offered
        info.m_AttrItem[1].OnUnlockClick();
        // m_AttrItem index n raises to level n + 1: item 1 goes from level 1 to level 2, and item
        // 2 would go to level 3.
        Assert.True(LobbyFixture.RunFrames(MessageBoxShown, 5), "the level's cost");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(101).Level == 2, 10), "the level");
        Assert.Equal("+2", info.m_LevelLabel.text);
        // Level 3's button is still shown, so the test checks that the click itself produces
        // nothing.
        Assert.True(info.m_AttrItem[2].m_UnlockBtn.activeSelf);
        info.m_AttrItem[2].OnUnlockClick();
        // The condition is never true, so this simply runs frames for the whole 0.3 limit, giving
        // a box time to appear before the checks below.
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.False(MessageBoxShown());
        Assert.Equal(2, GameManager.PlayerDataPool.PlayerHeroData.GetTalisman(101).Level);

        // taken off
        info.OnUnEquipClick();
        // -1 is the value the hero holds with no talisman on.
        Assert.True(LobbyFixture.RunFrames(() => hero.CurTalismanId == -1, 10), "taken off");
        Assert.True(info.m_EquipBtn.activeSelf);
        HeroController.Instance.OnCloseClick();
    }

    // The quartz on the card, in the orbment window as the card window's button opens it: strengthened one level.
    [Fact]
    public void QuartzOnTheCardIsStrengthened()
    {
        CardBag cards = GameManager.PlayerDataPool.PlayerCardBag;
        // Waits for the card bag to arrive and for the first card's slot 0 to hold a quartz before
        // any window is opened.
        Assert.True(LobbyFixture.RunFrames(() => cards.CardList.Count > 0 && cards.CardList[0].Orbment.QuartzSlot[0].IsValid(), 10), "the quartz");
        Card card = cards.CardList[0];
        // Passes the card, the whole card list and that card's index 0 in it.
        OrbmentController.ShowOrbment(card, cards.CardList, 0);
        // A non-empty slot label is the sign that the window has filled its slots.
        Assert.True(LobbyFixture.RunFrames(() => OrbmentController.Instance != null && OrbmentController.Instance.m_SlotLabels[0].text != string.Empty, 10), "the orbment window");
        OrbmentController orbment = OrbmentController.Instance;
        Assert.Equal("烈焰之星", orbment.m_SlotLabels[0].text);
        // Only slot 0 holds a quartz, so slot 1's icon stays hidden.
        Assert.False(orbment.m_SlotIcons[1].gameObject.activeSelf);

        orbment.OnStrengthenClick();
        Assert.True(LobbyFixture.RunFrames(() => QuartzStrengthenWindow.Instance != null && QuartzStrengthenWindow.Instance.m_QuartzNameLabel.text == "烈焰之星", 10), "the strengthen window");
        QuartzStrengthenWindow.Instance.OnStrengthenClick();
        // Strengthen goes from 0 to 1; both windows then show the name with "+" and the level
        // appended, for example "烈焰之星" at level 1 becomes "烈焰之星+1".
        Assert.True(LobbyFixture.RunFrames(() => card.Orbment.QuartzSlot[0].Strengthen == 1, 10), "strengthened");
        Assert.Equal("烈焰之星+1", QuartzStrengthenWindow.Instance.m_QuartzNameLabel.text);
        Assert.Equal("烈焰之星+1", orbment.m_SlotLabels[0].text);
        // m_bIsStrengthen must be false again once the reply has been handled.
        Assert.False(QuartzStrengthenWindow.Instance.m_bIsStrengthen);
        // The strengthen window is closed before the orbment root it was opened from.
        UIManager.CloseUI(UIInfo.QuartzStrengthen);
        UIManager.CloseUI(UIInfo.OrbmentRoot);
    }

    // The card's quartz scheme in the orbment window: the card leaves it and the quartz comes off the card into the bag;
    // the scheme list offers it again (a rename with no name gives its notice, one with a name renames it), and its use puts the quartz back on.
    [Fact]
    public void QuartzComesOffAndGoesBackOnWithTheCardsScheme()
    {
        CardBag cards = GameManager.PlayerDataPool.PlayerCardBag;
        Assert.True(LobbyFixture.RunFrames(() => cards.CardList.Count > 0 && cards.CardList[0].Orbment.QuartzSlot[0].IsValid()
            && GameManager.PlayerDataPool.m_QuartzScheme.schemeList.Count == 1, 10), "the quartz and its scheme");
        Card card = cards.CardList[0];
        // The quartz is tracked by its Guid across the card slot and the bag, because it moves
        // between them.
        ulong quartz = card.Orbment.QuartzSlot[0].Guid;
        OrbmentController.ShowOrbment(card, cards.CardList, 0);
        Assert.True(LobbyFixture.RunFrames(() => QuartzSchemeTrigger.Ins != null && QuartzSchemeTrigger.Ins.schemeNamelb.text == "方案：方案一", 10), "the card's scheme");
        QuartzSchemeTrigger trigger = QuartzSchemeTrigger.Ins;
        Assert.True(trigger.unuseBtn.activeSelf);

        trigger.OnClickUnuseScheme();
        // After unuse, the slot no longer holds a valid quartz and the same Guid is found in the
        // bag, so the quartz is moved rather than lost.
        Assert.True(LobbyFixture.RunFrames(() => !card.Orbment.QuartzSlot[0].IsValid(), 10), "off the card");
        Assert.NotNull(GameManager.PlayerDataPool.PlayerQuartzBag.GetQuartz(quartz));
        Assert.Equal("未使用方案", trigger.schemeNamelb.text);
        Assert.Equal(string.Empty, OrbmentController.Instance.m_SlotLabels[0].text);

        trigger.OnClickSelectScheme();
        // Read without a wait: OnClickSelectScheme must create the scheme window within the call.
        QuartzSchemeWindow schemes = QuartzSchemeWindow.Ins;
        QuartzSchemeItem item = schemes.list.GetComponentsInChildren<QuartzSchemeItem>()[0];
        Assert.Equal("方案一", item.schemeNameLb.text);
        Assert.True(item.useBtn.activeSelf);
        item.OnClickEdit();
        schemes.input.value = string.Empty;
        // With an empty input, the save only raises the notice; the row keeps its old name until
        // the second save.
        schemes.OnClickSaveName();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("请输入新的名字"), 5), "the empty name's notice");
        schemes.input.value = "方案二";
        schemes.OnClickSaveName();
        Assert.True(LobbyFixture.RunFrames(() => schemes.list.GetComponentsInChildren<QuartzSchemeItem>()[0].schemeNameLb.text == "方案二", 5), "the new name");
        // The row is fetched again from the list, as at 135, instead of reusing the reference
        // taken before the rename.
        item = schemes.list.GetComponentsInChildren<QuartzSchemeItem>()[0];

        item.OnClickUse();
        Assert.True(LobbyFixture.RunFrames(() => card.Orbment.QuartzSlot[0].Guid == quartz, 10), "back on the card");
        // Once the quartz is back on the card, the bag lookup by its Guid returns null.
        Assert.Null(GameManager.PlayerDataPool.PlayerQuartzBag.GetQuartz(quartz));
        Assert.Equal("方案：方案二", trigger.schemeNamelb.text);
        // Using a scheme hides the scheme window, so only the orbment root is left to close.
        Assert.False(schemes.gameObject.activeSelf);
        UIManager.CloseUI(UIInfo.OrbmentRoot);
    }

    // The hero window's hang piece page: the piece the player has goes on the hero's slot and comes off; one not had shows
    // where it comes from, with nothing to put on.
    [Fact]
    public void HangPieceIsPutOnAndTakenOff()
    {
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        OpenHeroWindow();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 10), "the hero window");
        HeroController.Instance.m_TabController.GetTabButton("Tab-Appearance").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroAppearanceWindow.Instance != null, 10), "the appearance page");
        HeroAppearanceWindow.Instance.m_AppearanceTab.GetTabButton("Hang").OnTabClick();
        // HangPieceController exposes Instance as a method, unlike the properties of the other
        // windows.
        Assert.True(LobbyFixture.RunFrames(() => HangPieceController.Instance() != null, 5), "the hang piece page");
        HangPieceController page = HangPieceController.Instance();
        HangPieceItem[] items = page.m_HangePieceListWrap.GetComponentsInChildren<HangPieceItem>();
        Assert.Equal(new[] { "狐尾", "羽翼" }, items.Select(i => i.m_NameLable.text));
        // The second piece is locked, meaning not owned, so clicking it shows its source instead
        // of the equip button.
        Assert.True(items[1].m_Lock.activeSelf);

        items[1].OnClick();
        Assert.False(page.m_EquipObj.activeSelf);
        Assert.True(page.m_GetTips.gameObject.activeSelf);
        Assert.Equal("活动获得", page.m_GetTips.text);

        items[0].OnClick();
        Assert.True(page.m_EquipObj.activeSelf);
        page.OnEquipClick();
        // Piece 301 is the first, owned item; wearing it fills the hero's slot 0.
        Assert.True(LobbyFixture.RunFrames(() => hero.HangPieceSlot.IsEquipHangPiece(301), 10), "put on");
        Assert.True(page.m_UnLoadObj.activeSelf);
        Assert.True(page.m_HangPieceSlotObj[0].m_On.activeSelf);

        page.OnUnLoadClick();
        // Taking it off empties slot 0, and the slot's off marker replaces the on marker.
        Assert.True(LobbyFixture.RunFrames(() => !hero.HangPieceSlot.IsSlotEquip(0), 10), "taken off");
        Assert.True(page.m_EquipObj.activeSelf);
        Assert.True(page.m_HangPieceSlotObj[0].m_Off.activeSelf);
        HeroController.Instance.OnCloseClick();
    }

    // The hero window's ornament page: the effect the player has is put on and taken off; one not had shows where it drops.
    [Fact]
    public void OrnamentIsPutOnAndTakenOff()
    {
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        OpenHeroWindow();
        Assert.True(LobbyFixture.RunFrames(() => HeroController.Instance != null && HeroController.Instance.Hero != null && HeroSkillWindow.Instance != null, 10), "the hero window");
        HeroController.Instance.m_TabController.GetTabButton("Tab-Appearance").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => HeroAppearanceWindow.Instance != null, 5), "the appearance tab");
        HeroAppearanceWindow.Instance.m_AppearanceTab.GetTabButton("Effect").OnTabClick();
        // The ornament page is reached through its static mInstance field.
        Assert.True(LobbyFixture.RunFrames(() => HeroOrnamentWindows.mInstance != null, 5), "the ornament page");
        HeroOrnamentWindows page = HeroOrnamentWindows.mInstance;
        HeroOrnamentItem[] cells = page.listwrapController.GetComponentsInChildren<HeroOrnamentItem>();
        // Each cell has separate name labels for the owned and locked states, and the test reads
        // the one matching each cell's state.
        Assert.Equal("光环", cells[0].nameLabel_UnLock.text);
        Assert.Equal("星尘", cells[1].nameLabel_Lock.text);
        Assert.True(cells[1].lockObj.activeSelf);

        cells[1].SendMessage("OnClick");
        Assert.Equal("活动获得", page.dropDescLable.text);
        Assert.False(page.equipBtn.activeSelf);

        cells[0].SendMessage("OnClick");
        Assert.True(page.equipBtn.activeSelf);
        page.OnEauipBtnClick();
        // Effect 201 is the first, owned cell's; -1 is the value the hero holds with none worn.
        Assert.True(LobbyFixture.RunFrames(() => hero.OrnamentEffectId == 201, 10), "put on");
        Assert.True(page.removeBtn.activeSelf);
        // The cells are looked up again so that the used marker is read after the page has
        // refreshed.
        Assert.True(page.listwrapController.GetComponentsInChildren<HeroOrnamentItem>()[0].useSprite.gameObject.activeSelf);

        page.OnRemoveBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => hero.OrnamentEffectId == -1, 10), "taken off");
        Assert.False(page.listwrapController.GetComponentsInChildren<HeroOrnamentItem>()[0].useSprite.gameObject.activeSelf);
        HeroController.Instance.OnCloseClick();
    }
}
