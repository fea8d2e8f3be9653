using System.Linq;
using System.Reflection;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;
using Xunit;

// The guild's program: the city guard's half hour begins five minutes after its start (by the server's clock, UTC), today.
public class GuildFixture : LobbyFixture
{
    internal static readonly System.DateTime GuardStart = System.DateTime.UtcNow.AddMinutes(5);

    public GuildFixture() : base(new System.Collections.Generic.Dictionary<string, string>
    {
        { "defenderStartTime", GuardStart.ToString("HHmm") },
        { "defenderEndTime", GuardStart.AddMinutes(30).ToString("HHmm") },
        { "defenderOpenDayRange", GuardStart.DayOfWeek == System.DayOfWeek.Sunday ? "7" : ((int)GuardStart.DayOfWeek).ToString() },
    })
    {
    }
}

// The guild from the main window's guild entry, against the server stand-in's guild record (Answers/Guild.cs,
// the guilds and applicants of GameServer.txt).
[Collection("EngineLoop")]
public class GuildTests : IClassFixture<GuildFixture>
{
    static Guild MyGuild { get { return GameManager.PlayerDataPool.GuildData; } }

    static T Win<T>(UIPathData w) where T : Component
    {
        GameObject go = UIManager.Instance().GetUILayer(w.uiType).GetUI(w.path);
        return go == null ? null : go.GetComponent<T>();
    }

    static T Open<T>(UIPathData w) where T : Component
    {
        T win = null;
        Assert.True(LobbyFixture.RunFrames(() => (win = Win<T>(w)) != null, 5), w.path + " opens");
        return win;
    }

    // a serialized field of a window
    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    // the newest line of the center notice
    static bool Noticed(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == text, 2);
    }

    static void OKMessageBox()
    {
        Open<MessageBoxController>(UIInfo.MessageBox).OnOKBtnClick();
    }

    // each test starts in the lobby outside a guild, with the guild windows closed
    public GuildTests()
    {
        if (GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_GUILDROOM)
        {
            GameManager.LeaveGuildRoomScene();
            Assert.True(InScene(SCENE_DEFINE.SCENE_GAMESCENE), "back in the lobby");
        }
        if (MyGuild.Valid)
        {
            Guild.SendLeave(MyGuild.Guid);
            Assert.True(LobbyFixture.RunFrames(() => !MyGuild.Valid, 5), "left the guild");
        }
        foreach (UIPathData w in new[] { UIInfo.GuildWindowRoot, UIInfo.GuildBriefRoot, UIInfo.GuildCreatRoot, UIInfo.MessageBox })
            UIManager.CloseUI(w);
        LobbyFixture.RunFrames(() => false, 0.2);
    }

    // Create: the form shows the player's city and the price; an empty name is refused; the new guild, paid for, is the
    // player's, with the server's applicants, who join when the owner agrees and leave when the owner kicks them out.
    [Fact]
    public void CreateAGuildThenTakeInAndKickOutAnApplicant()
    {
        MainUI.Ins.OnClickCreateGuild();
        GuildBriefRoot brief = Open<GuildBriefRoot>(UIInfo.GuildBriefRoot);
        brief.OnCreateGuildClick();
        UIGuildCreate create = Open<UIGuildCreate>(UIInfo.GuildCreatRoot);
        Assert.Equal("北京市", create.m_Province.text);
        Assert.Equal("20", create.m_lblPrice.text);
        long bound = GameManager.PlayerDataPool.GetBindYuanBao();

        create.m_iptName.value = string.Empty;
        create.OnClickCreate();
        Assert.True(Noticed("请输入公会名称"));
        Assert.Null(Win<MessageBoxController>(UIInfo.MessageBox));

        create.m_iptName.value = "晨星";
        create.OnClickCreate();
        OKMessageBox();
        UIGuildDetail detail = Open<UIGuildDetail>(UIInfo.GuildWindowRoot);
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.ApplyMembers.Count == 2, 5), "the applicants");
        Assert.Equal("晨星", MyGuild.Name);
        Assert.Equal("北京市", MyGuild.Province);
        Assert.Equal(GuildPrivilege.GP_OWNER, MyGuild.MyPriv);
        Assert.Equal("晨星", Field<UILabel>(detail, "m_lblGuildName").text);
        Assert.Equal(LoginStandIn.DefaultRoleName, Field<UILabel>(detail, "m_lblOwner").text);
        Assert.Equal("北京市", Field<UILabel>(detail, "m_lblLoc").text);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.GetBindYuanBao() == bound - 20, 5), "the price paid");

        // the two applications listed; the owner agrees to Carol's, and Dave's is the one left in the list
        detail.OnClickApplyInfo();
        UIGuildApplyListItem[] rows = detail.m_WinApply.GetComponentsInChildren<UIGuildApplyListItem>();
        Assert.Equal(new[] { "Carol", "Dave" }, rows.Select(i => i.MemberRef.Name).OrderBy(n => n));
        rows.First(i => i.MemberRef.Name == "Carol").OnClickAgree();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.Members.Count == 2, 5), "Carol joins");
        Assert.Single(MyGuild.ApplyMembers);
        Assert.Equal(new[] { "Dave" }, detail.m_WinApply.GetComponentsInChildren<UIGuildApplyListItem>().Select(i => i.MemberRef.Name));
        Assert.Equal("在线2/2", Field<UILabel>(detail, "m_lblMemberCount").text);
        Assert.Equal("2/30", detail.m_lblMemberCountAll.text);

        // a member's menu gives the owner the kick, and the kick takes Carol out
        UIGuildMember row = detail.GetComponentsInChildren<UIGuildMember>().First(m => !(m is UIGuildApplyListItem) && m.MemberRef != null && m.MemberRef.Name == "Carol");
        row.OnShowMemMenu();
        UIGuildMemOp menu = Field<UIGuildMemOp>(row, "m_btnPanel");
        Assert.True(Field<GameObject>(menu, "m_btnKick").activeSelf);
        menu.OnKick();
        OKMessageBox();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.Members.Count == 1, 5), "Carol is out");
    }

    // Join: an application to a guild of the list is kept (its button turns to cancel); a search needs a name; a guild
    // that takes members at once makes the player a member under its owner; the member leaves.
    [Fact]
    public void ApplyToGuildsOfTheListJoinOneAndLeave()
    {
        MainUI.Ins.OnClickCreateGuild();
        GuildBriefRoot brief = Open<GuildBriefRoot>(UIInfo.GuildBriefRoot);
        GuildBriefItem[] items = null;
        Assert.True(LobbyFixture.RunFrames(() => (items = brief.GetComponentsInChildren<GuildBriefItem>()).Length == 2 && items[1].m_GuildName.text != string.Empty, 5), "the list");
        Assert.Equal(new[] { "枫林", "松涛" }, items.Select(i => i.m_GuildName.text));
        Assert.Equal("上海市", items[1].m_GuildProvince.text);

        items[1].OnApplyClick();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.IsApply(3002), 5), "the application");
        Assert.Equal("取消申请", items[1].m_ButtonLabel.text);

        brief.m_NameInput.value = string.Empty;
        brief.OnSearchAllBriefListClick();
        Assert.True(Noticed("请输入要搜索的公会名称"));

        items[0].OnApplyClick();
        UIGuildDetail detail = Open<UIGuildDetail>(UIInfo.GuildWindowRoot);
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.Members.Count == 2, 5), "the members");
        Assert.Equal("枫林", MyGuild.Name);
        Assert.Equal(GuildPrivilege.GP_REGULAR, MyGuild.MyPriv);
        Assert.Equal("Alice", Field<UILabel>(detail, "m_lblOwner").text);

        // the guild's shop hides the guild window, and its close gives it back
        detail.OnClickGuildShop();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null && !detail.gameObject.activeSelf, 5), "the guild shop");
        ShopController.Instance.OnClose();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance == null && detail.gameObject.activeSelf, 2), "the guild window back");

        detail.OnClickLeave();
        OKMessageBox();
        Assert.True(LobbyFixture.RunFrames(() => !MyGuild.Valid && Win<UIGuildDetail>(UIInfo.GuildWindowRoot) == null, 5), "left");
    }

    // the first guild of the guild list takes the player at once
    static UIGuildDetail JoinTheFirstGuild()
    {
        GuildBriefRoot brief = Open<GuildBriefRoot>(UIInfo.GuildBriefRoot);
        GuildBriefItem[] items = null;
        Assert.True(LobbyFixture.RunFrames(() => (items = brief.GetComponentsInChildren<GuildBriefItem>()).Length > 0 && items[0].m_GuildName.text == "枫林", 5), "the list");
        items[0].OnApplyClick();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.Valid, 5), "joined");
        return Open<UIGuildDetail>(UIInfo.GuildWindowRoot);
    }

    // a button that walks to a keeper of the guild room (the room's, or the keeper's head board), pressed once the keeper stands in the room (its NPCs come
    // one a frame); the keeper's dialog opens on the arrival, and its option is pressed
    static void ToKeeper(int keeper, System.Action button)
    {
        Assert.True(LobbyFixture.RunFrames(() => GuildMainRoot.Ins != null && GameManager.CurScene.GetCommonNpcBySceneNpcID(keeper) != null, 5), "the keeper");
        button();
        ArenaTests.Talk(GameManager.CurScene.GetCommonNpcBySceneNpcID(keeper).DialogID);
    }

    static bool InScene(SCENE_DEFINE scene)
    {
        return LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)scene && !GameManager.LoadingScene, 15);
    }

    // Contribute: the guild window takes the member into the guild's room, whose contribute button walks to the pond keeper, whose dialog opens the
    // fish window with the fish left to feed and the guild's; a fish fed gives its award and counts for the guild; with
    // none left, the notice and the counts stay.
    [Fact]
    public void FeedTheGuildFishInTheGuildRoom()
    {
        MainUI.Ins.OnClickCreateGuild();
        JoinTheFirstGuild().OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM) && LobbyFixture.RunFrames(() => GuildMainRoot.Ins != null, 5), "the guild room");

        ToKeeper(GlobeVar.GUILD_CONTRIBUTE_NPC_ID, () => GuildMainRoot.Ins.OnContributeClick());
        GuildContributeControllerFish fish = Open<GuildContributeControllerFish>(UIInfo.GuildContributeFish);
        Assert.True(LobbyFixture.RunFrames(() => fish.m_personCount.text == "今日还可喂鱼1次", 5), "the fish left");
        Assert.Equal("商会今日鱼数：0", fish.m_todayGuildCount.text);

        fish.OnClickContributeFish();
        Assert.True(LobbyFixture.RunFrames(() => fish.m_FishWindowName.text.EndsWith("小鱼干"), 5), "the award");
        Assert.Equal("商会今日鱼数：10", fish.m_todayGuildCount.text);
        Assert.Equal("今日还可喂鱼0次", fish.m_personCount.text);

        fish.OnClickContributeFish();
        Assert.True(Noticed("今日喂鱼次数已用完"));
        Assert.Equal(10, MyGuild.GuildScore);
        fish.OnClickClose();
        GuildMainRoot.Ins.OnLeaveClick();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GAMESCENE), "the lobby");
    }

    // The city guard is the guild's: for a player without a guild its entry says so, and its go button opens the guild
    // list; in the guild, the entry says that a day is left to open it this week; in the guild's room, the room's button walks to the guard's keeper, who offers to open it for the guild's
    // gold, and then the days left this week to choose from (today, before the hour of the test class's settings); the
    // day chosen is the guild's; then, in its hour, the keeper takes the player into the guard, whose window shows the
    // stone, its line and its defenders.
    [Fact]
    public void OpenTheCityGuardAtItsKeeper()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Defender);
        Assert.Equal("加入商会后开放", entry.m_entInfo.m_openInfo[0]);
        Assert.False(entry.m_entInfo.m_isOpen);
        entry.OnClickGo();
        UIGuildDetail guild = JoinTheFirstGuild();
        FunctionEntController.instance.Close();
        entry = ArenaTests.Entry((int)FunctionEntryId.Defender);
        Assert.Equal("可开启", entry.m_entInfo.m_openInfo[0]);
        FunctionEntController.instance.Close();
        guild.OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "the guild room");

        ToKeeper(GlobeVar.DefenderSceneNpcId, () => GuildMainRoot.Ins.OnDefenderClick());
        MessageBoxController box = Open<MessageBoxController>(UIInfo.MessageBox);
        Assert.Equal("开启五谷争锋需要消耗商会资金1000", box.m_ContentLabel.text);
        box.OnOKBtnClick();
        DefenderDateWindow dates = Open<DefenderDateWindow>(UIInfo.DefenderDate);
        DefenderDateItem day = dates.m_DateItem[0];
        Assert.True(LobbyFixture.RunFrames(() => day.m_DateTimeLabel.text != "", 5), "the days");
        Assert.Equal(1, dates.m_DateItem.Count(d => d.gameObject.activeSelf));
        Assert.EndsWith(" " + GuildFixture.GuardStart.ToString("HH:mm") + "-" + GuildFixture.GuardStart.AddMinutes(30).ToString("HH:mm"), day.m_DateTimeLabel.text);
        day.OnItemClick();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.IsDefenderOpenToday() && day.m_ChooseIcon.activeSelf, 5), "the day chosen");
        dates.OnCloseClick();

        ToKeeper(GlobeVar.DefenderSceneNpcId, () => GuildMainRoot.Ins.OnDefenderClick());
        Assert.True(LobbyFixture.RunFrames(() => DefenderController.Instance != null && DefenderController.Instance.m_StoneHPLabel.text != "", 15), "the guard");
        Assert.Equal("城石：75%", DefenderController.Instance.m_StoneHPLabel.text);
        Assert.Equal(1, DefenderController.Instance.m_MemberListWrap.ItemCount);
        Assert.Equal(LoginData.user.name, DefenderController.Instance.m_MemberListWrap.GetComponentsInChildren<DefenderMemberItem>().Single().m_NameLabel.text);
        // its one line, and the player not collecting: the close sends no collect cancel
        Assert.Equal("1线", DefenderController.Instance.m_InstLabel.text);
        Assert.False(GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerCollecting());
        DefenderController.Instance.OnCloseClick();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "back in the guild's room");
    }

    // The quiz: its entry sends a player without a guild to the guild list; in the guild, the question asked in the
    // guild channel shows the quiz over that channel of the chat that the entry opens, and the answer is right.
    [Fact]
    public void AnswerTheGuildQuizInTheGuildChannel()
    {
        ArenaTests.Entry((int)FunctionEntryId.GuildAnswer).OnClickGo();
        FunctionEntController.instance.Close();
        JoinTheFirstGuild();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.IsInAnswer() && GameManager.PlayerDataPool.Histories.GetGuildChannel() != null, 5), "the question");

        ArenaTests.Entry((int)FunctionEntryId.GuildAnswer).OnClickGo();
        Assert.True(LobbyFixture.RunFrames(() => QuickChatController.Ins != null && QuickChatController.Ins.IsShowIntercourseRoot() && Talk_ListWindow.Ins != null, 5), "the chat");
        SocialController chat = SocialController.Instance();
        chat.OnSI_TalkItemClick(GameManager.PlayerDataPool.Histories.GetGuildChannel());
        Assert.Equal("一年之计在于什么？", chat.CurChatHistory.GetLastChatItem().m_Content);
        Assert.True(chat.m_AnswerRoot.activeSelf);

        ChatUtils.Clear();
        Talk_ListWindow.Ins.input.value = "春";
        Talk_ListWindow.Ins.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => chat.m_AnswerRightObj.activeSelf, 5), "right");
        QuickChatController.Ins.CloseQuickRoot();
        Assert.True(LobbyFixture.RunFrames(() => QuickChatController.Ins == null, 5), "closed");
    }

    // The daily circle in the guild: the quest chosen is shared there and listed among the player's shared quests; another
    // member's shared quest (GameServer.txt circleShare1) is listed on the share page and taken.
    [Fact]
    public void ShareTheCircleQuestInTheGuildAndTakeAMembers()
    {
        MainUI.Ins.OnClickCreateGuild();
        JoinTheFirstGuild().OnClickClose();
        MainUI.Ins.OnDailyCircleBtnClick();
        CircleQuestRoot circle = Open<CircleQuestRoot>(UIInfo.DailyCircleRoot);
        CircleQuestItem quest = circle.m_QuestItem[0];
        Assert.True(LobbyFixture.RunFrames(() => quest.m_DescLabel.text != string.Empty, 5), "the circle's quests");
        quest.OnSelectClick();
        Assert.True(LobbyFixture.RunFrames(() => quest.m_Share2GuildButton.activeSelf, 5), "the quest chosen");
        quest.OnShareClick();
        OKMessageBox();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.MyShareCircleQuests.Count == 1, 5), "shared");
        Assert.Equal(1, MyGuild.MyShareCircleQuests[0].id);

        circle.PageController.GetTabButton("Share").OnTabClick();
        CircleQuestItem shared = null;
        Assert.True(LobbyFixture.RunFrames(() => (shared = circle.CircleQuestGuildWindow.ListWrap.GetComponentsInChildren<CircleQuestItem>().FirstOrDefault()) != null, 5), "the member's shared quest");
        Assert.Equal("积分+20", shared.m_PointLabel.text);
        shared.OnSelectClick();
        Assert.True(LobbyFixture.RunFrames(() => MyGuild.AcceptShareCircleQuests.Count == 1, 5), "taken");
        Assert.Equal(2, MyGuild.AcceptShareCircleQuests[0].quest.id);
        circle.OnCloseClick();
    }

    // Boss trail: the guild room's button walks to the trail keeper, whose dialog opens the trail with its boss's HP left and the
    // member's tickets; the fight takes a ticket into the battle, whose win takes the hit from the boss; with no
    // ticket left, the notice.
    [Fact]
    public void FightTheGuildBossTrail()
    {
        MainUI.Ins.OnClickCreateGuild();
        JoinTheFirstGuild().OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "the guild room");
        ToKeeper(GlobeVar.GUILD_BOSS_TRAIL_NPC_ID, () => GuildMainRoot.Ins.OnBossTrailClick());
        GuildBossTrailController trail = Open<GuildBossTrailController>(UIInfo.GuildBossTrailRoot);
        Assert.True(LobbyFixture.RunFrames(() => trail.m_uiBloodLabel.text == "剩余60%", 5), "the boss");
        Assert.Equal("小岚", trail.m_uiBossNameLabel.text);
        Assert.Equal("挑战次数：1", trail.m_uiTicketLabel.text);

        BattleTests.Fight(trail.OnFightClick);
        Assert.Equal(0, GameManager.PlayerDataPool.guildBossTrailTicketNum);
        BattleTests.WinByAuto();
        Assert.Equal(500, MyGuild.m_guildTrailLevelDataDic[1].bossBloodVolume);

        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "back in the guild room");
        ToKeeper(GlobeVar.GUILD_BOSS_TRAIL_NPC_ID, () => GuildMainRoot.Ins.OnBossTrailClick());
        trail = Open<GuildBossTrailController>(UIInfo.GuildBossTrailRoot);
        Assert.True(LobbyFixture.RunFrames(() => trail.m_uiBloodLabel.text == "剩余50%", 5), "the boss hit");
        trail.OnFightClick();
        Assert.True(Noticed("挑战次数不足"));
        trail.OnClose();
    }

    // GVG: the guild room's button walks to the tournament keeper, whose dialog shows the new guild's owner the defenders' tab; joining
    // with too few defenders asks for them first and sends nothing; the owner chosen and committed defends.
    [Fact]
    public void ChooseTheGuildTournamentsDefenders()
    {
        MainUI.Ins.OnClickCreateGuild();
        Open<GuildBriefRoot>(UIInfo.GuildBriefRoot).OnCreateGuildClick();
        UIGuildCreate create = Open<UIGuildCreate>(UIInfo.GuildCreatRoot);
        create.m_iptName.value = "晨光";
        create.OnClickCreate();
        OKMessageBox();
        Open<UIGuildDetail>(UIInfo.GuildWindowRoot).OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "the guild room");

        ToKeeper(GlobeVar.GUILD_GVG_NPC_ID, () => GuildMainRoot.Ins.OnGVGClick());
        GVGController gvg = Open<GVGController>(UIInfo.GVGRoot);
        Assert.True(LobbyFixture.RunFrames(() => gvg.GetCurTotolTabName == "Wode" && gvg.m_DefendTips.text == "已选防守成员：0", 5), "the defenders");

        gvg.OnClickJoin();
        MessageBoxController box = Open<MessageBoxController>(UIInfo.MessageBox);
        Assert.Equal("防守成员不足，先选择防守成员", box.m_ContentLabel.text);
        box.OnCancelBtnClick();
        Assert.False(GameManager.PlayerDataPool.GVGData.IsJoin);

        GVGDefendMemberItem owner = gvg.m_DefendWrap.GetComponentsInChildren<GVGDefendMemberItem>().Single();
        Assert.Equal(LoginData.user.name, owner.m_PlayerName.text);
        owner.OnClickChoose();
        Assert.Equal("1/30", gvg.m_ChooseNum.text);
        Assert.True(owner.m_IsChooseObj.activeSelf);
        gvg.OnClickCommitChoose();
        Assert.True(LobbyFixture.RunFrames(() => gvg.m_DefendTips.text == "已选防守成员：1", 5), "committed");
        Assert.Equal(1, GameManager.PlayerDataPool.GVGData.GuildDefendMemberCount);
        gvg.OnClickClose();
    }

    // The guild shop: a tap on the shopkeeper's head board in the guild room walks to him, and his dialog opens the shop with the good and what is left of it;
    // the good bought is sold out, and a sold-out good opens nothing and sends nothing.
    [Fact]
    public void BuyFromTheGuildShopUntilSoldOut()
    {
        MainUI.Ins.OnClickCreateGuild();
        JoinTheFirstGuild().OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM), "the guild room");
        ToKeeper(3303, () => Keepers.Tap(3303));
        GuildStoreRoot store = Open<GuildStoreRoot>(UIInfo.GuildStoreRoot);
        GuildStoreItem good = null;
        Assert.True(LobbyFixture.RunFrames(() => (good = store.GetComponentInChildren<GuildStoreItem>()) != null && Field<UILabel>(good, "mName").text == "新手礼包", 5), "the good");
        Assert.Equal("剩余1", Field<UILabel>(good, "mLeftCount").text);

        good.OnClickItem();
        GuildStoreActivateWin buy = Field<GuildStoreActivateWin>(store, "mActivateWin");
        Assert.True(buy.gameObject.activeSelf);
        Assert.Equal("50", Field<UILabel>(buy, "mBuyPrice").text);
        buy.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => Field<UILabel>(good, "mLeftCount").text == "剩余0", 5), "sold out");
        Assert.True(Field<GameObject>(good, "mSoldOut").activeSelf);
        Assert.False(buy.gameObject.activeSelf);

        good.OnClickItem();
        Assert.False(buy.gameObject.activeSelf);
        store.OnClickClose();
    }

    // The guild treasure that another member buried in the room (GameServer.txt guildTreasure): the room tells of it and shows its
    // mark; the joystick, pushed toward its spot, walks the player there, the mark's bar filling, and its box comes up; the box
    // tapped, the player walks to it, and the gathering bar's end digs it: the day's dig is counted, the box's award (its
    // GuildTreasureBoxEvent row's drop: two stamina potions) is in the bag, and the box and the mark go.
    [Fact]
    public void WalkToTheGuildTreasureAndDigIt()
    {
        MainUI.Ins.OnClickCreateGuild();
        JoinTheFirstGuild().OnClickScene();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GUILDROOM) && LobbyFixture.RunFrames(() => GuildMainRoot.Ins != null, 5), "the guild room");
        GuildTreasure treasure = GameManager.PlayerDataPool.GuildTreasureData;
        Assert.True(treasure.HaveTreasure());
        Assert.True(Noticed("商会驻地埋有宝藏，快去寻找吧"));
        Assert.True(GuildMainRoot.Ins.m_treasureObj.activeSelf);

        GuildRoomScene room = (GuildRoomScene)GameManager.CurScene;
        System.Collections.Generic.Dictionary<int, Games.LogicObj.Obj_NPC> boxes = Field<System.Collections.Generic.Dictionary<int, Games.LogicObj.Obj_NPC>>(room, "_treasureBoxNpcDic");
        JoyStick stick = JoyStickController.Instance().m_JoyStick;
        Vector3 spot = treasure.GetTreasureBoxPos();
        Assert.True(LobbyFixture.RunFrames(() => Steer(stick, spot) && boxes.Count == 1, 15), "the box at the spot");
        stick.SendMessage("OnPress", false);
        Assert.True(GuildMainRoot.Ins.m_treasureSprite.fillAmount > 0.95f);

        int potions = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001);
        TapModel(boxes.Values.Single());
        Assert.True(LobbyFixture.RunFrames(() => treasure.CurScoopNumber == 1 && boxes.Count == 0, 10), "the box dug");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001) == potions + 2, 5), "the box's award");
        Assert.False(treasure.HaveTreasure());
        Assert.False(GuildMainRoot.Ins.m_treasureObj.activeSelf);
        GuildMainRoot.Ins.OnLeaveClick();
        Assert.True(InScene(SCENE_DEFINE.SCENE_GAMESCENE), "the lobby");
    }

    // the thumb put on the stick afresh, pushed from the player toward the spot as the camera looks (true: pushed)
    static bool Steer(JoyStick stick, Vector3 spot)
    {
        Vector3 to = spot - Games.LogicObj.ObjManager.MainPlayer.Position;
        float yaw = Camera.main != null ? Camera.main.transform.eulerAngles.y * Mathf.Deg2Rad : 0f;
        Vector2 push = new Vector2(to.x * Mathf.Cos(yaw) - to.z * Mathf.Sin(yaw), to.x * Mathf.Sin(yaw) + to.z * Mathf.Cos(yaw));
        stick.SendMessage("OnPress", false);
        stick.SendMessage("OnPress", true);
        stick.SendMessage("OnDrag", push.normalized * stick.radius);
        return true;
    }

    // a tap on a character's model: what the engine's touch hands the scene's click handler (ProcessInput), the hit on its collider
    static void TapModel(Games.LogicObj.Obj_Char model)
    {
        object hit = new RaycastHit();
        typeof(RaycastHit).GetField("m_Collider", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hit, model.GetComponent<Collider>());
        GameManager.InputManager.onClickObj(model, (RaycastHit)hit, false);
    }
}
