using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Mail, friends and chat from the program's start, through their entries and the windows' handlers,
// against the server stand-in (its records of other players and the mails of GameServer.txt).
[Collection("EngineLoop")]
public class SocialTests : IClassFixture<LobbyFixture>
{
    // what the server stand-in answered while the action and a few frames ran
    static string Answered(Action action)
    {
        // the answers to what went before are printed first
        LobbyFixture.RunFrames(() => false, 0.3);
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            action();
            LobbyFixture.RunFrames(() => false, 0.5);
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    static void Click(Transform row)
    {
        UIEventListener.Get(row.gameObject).onClick(row.gameObject);
    }

    // Mail: the two mails that the server sends a new player; opening one reads it, the gift's item goes to the
    // bag, and the mails read and emptied are deleted. A mail without items sends nothing when taken from.
    [Fact]
    public void MailIsReadItsItemTakenAndDeleted()
    {
        MailList mails = GameManager.PlayerDataPool.Mails;
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails.Count == 2, 10), "two mails");
        Assert.Equal(2, mails.UnReadNum);
        MainUI.Ins.OpenMailRoot();
        Assert.True(LobbyFixture.RunFrames(() => MailController.Instance() != null, 5), "the mail box");
        MailController box = MailController.Instance();
        Transform rows = box.m_MailListWrap.m_WrapContent.transform;
        Assert.Equal("Welcome", rows.GetChild(0).GetComponent<UILabel>().text);
        Assert.Equal("Gift", rows.GetChild(1).GetComponent<UILabel>().text);

        Click(rows.GetChild(0));
        Assert.Equal("A first mail from the local server.", box.m_ContentLabel.text);
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails[0].privateData.readTime > 0, 5), "read");
        Assert.Equal(1, mails.UnReadNum);
        Assert.False(box.m_GetItemBtn.activeSelf);
        Assert.DoesNotContain("CG_MAIL_OPERATION", Answered(box.OnClickGetItem));

        Click(rows.GetChild(1));
        Assert.Equal("Gift", box.m_TitleLabel.text);
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails[1].privateData.readTime > 0, 5), "the gift read");
        Assert.True(box.m_GetItemBtn.activeSelf);

        box.OnClickGetItem();
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails[1].privateData.receivedTime > 0, 5), "taken");
        Assert.Equal(5, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1));
        Assert.False(box.m_GetItemBtn.activeSelf);

        box.OnClickDelete();
        Assert.True(LobbyFixture.RunFrames(() => mails.Mails.Count == 0, 5), "deleted");
        Assert.True(box.m_EmptyObj.activeSelf);
        Assert.Equal(string.Empty, box.m_TitleLabel.text);
        box.OnClickClose();
    }

    // the main window's quick chat button
    internal static SocialController OpenQuickChat()
    {
        MainUI.Ins.GetComponentInChildren<AddQuickChatEntrance>().SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => QuickChatController.Ins != null && QuickChatController.Ins.IsShowIntercourseRoot()
            && Talk_ListWindow.Ins != null && SocialController.Instance().CurChatHistory != null && GameManager.ServerAnsiTime > 0, 5), "the quick chat");
        return SocialController.Instance();
    }

    // the player's own line, sent since then, is the conversation's last (it may keep the lines of earlier runs)
    static bool Said(ChatHistory history, string text, long since)
    {
        ChatItem last = history.GetLastChatItem();
        return last != null && last.IsSelfMessage() && last.m_time >= since && last.m_Content == text;
    }

    // closed by the end of the frame
    internal static void CloseQuickChat()
    {
        QuickChatController.Ins.CloseQuickRoot();
        Assert.True(LobbyFixture.RunFrames(() => QuickChatController.Ins == null, 5), "closed");
    }

    // the emoji of a pack of the chat's emotion page, once its button is pressed
    static UISprite[] Emoji(ChatEmotionPage emotions, EmojiExpressionEquip pack)
    {
        pack.SendMessage("OnClick");
        return emotions.m_ElemGrid.GetComponentsInChildren<LittleEmotionPage>().SelectMany(p => p.Root.GetComponentsInChildren<UISprite>())
            .Where(e => e.spriteName != string.Empty).ToArray();
    }

    // an emoji tapped
    static void Choose(UISprite emoji)
    {
        emoji.SendMessage("OnClick");
    }

    static string Names(ListWrapController list)
    {
        List<string> names = new List<string>();
        foreach (Transform row in list.m_WrapContent.transform)
            if (row.gameObject.activeSelf)
                names.Add(row.GetComponent<MyFriend_RecentlyPeopleItem>().m_Name.text);
        names.Sort();
        return string.Join(",", names);
    }

    // the friends page's row of that friend
    static MyFriend_RecentlyPeopleItem FriendRow(string name)
    {
        foreach (Transform row in SocialIntercourseFriendsNode.Ins.MyFriend_RecentlyPeopleItemWrap.m_WrapContent.transform)
            if (row.gameObject.activeSelf && row.GetComponent<MyFriend_RecentlyPeopleItem>().m_Name.text == name)
                return row.GetComponent<MyFriend_RecentlyPeopleItem>();
        throw new InvalidOperationException("no row of " + name);
    }

    // Friends: the two friends that the server syncs, the player recommended, one found by name and added through
    // the friend request, then deleted from the head menu and blocked there. A search without a name gives its
    // notice and sends nothing.
    [Fact]
    public void FriendsAreListedAddedByNameDeletedAndBlocked()
    {
        RelationList friends = GameManager.PlayerDataPool.Friends;
        MainUI.Ins.OpenSocialIntercourseRoot();
        // (the window asks for them once in 30 seconds across its openings: another test's opening may have asked)
        Assert.True(LobbyFixture.RunFrames(() => SocialAddFriendWindow.Ins != null, 5));
        SocialAddFriendWindow.Ins.SendFindRecommendPlayer();
        Assert.True(LobbyFixture.RunFrames(() => SocialAddFriendWindow.Ins.FindFriendCur != null && SocialAddFriendWindow.Ins.FindFriendCur.guid.Count > 0, 5), "recommended");
        SocialIntercourseFriendsNode node = SocialIntercourseFriendsNode.Ins;
        SocialAddFriendWindow add = SocialAddFriendWindow.Ins;
        Assert.Equal("Alice,Bob", Names(node.MyFriend_RecentlyPeopleItemWrap));
        AddFriendItem found = add.AddFriendGridItemWrap.m_WrapContent.transform.GetChild(0).GetComponent<AddFriendItem>();
        Assert.Equal("Carol", found.Name.text);

        add.InputName.value = string.Empty;
        Assert.DoesNotContain("CG_FIND_PLAYER", Answered(add.OnClickFindPlayer));
        Assert.Equal("请先输入玩家名字再搜索", CenterNoticeController.Instance.m_NoticeLabel[0].text);

        add.InputName.value = "Carol";
        add.OnClickFindPlayer();
        Assert.True(LobbyFixture.RunFrames(() => add.FindFriendCur.findType == ProtobufPacket.FINDPLAYERTYPE.FINDPLAYER_BY_NAME, 5), "found");
        found.OnClickAddFriend();
        Assert.True(LobbyFixture.RunFrames(() => SI_ValidateFriendItem.Instance() != null && SI_ValidateFriendItem.Instance().Guid == found.guid, 5), "the request");
        SI_ValidateFriendItem.Instance().OnClickAddFriend();
        Assert.True(LobbyFixture.RunFrames(() => friends.GetRelationNum() == 3, 5), "added");
        Assert.Equal("Alice,Bob,Carol", Names(node.MyFriend_RecentlyPeopleItemWrap));

        Relation carol = friends.SortedList.Find(r => r.Name == "Carol");
        found.OnHeadClick();
        Assert.True(LobbyFixture.RunFrames(() => HeadMenuController.Inst != null, 5), "the head menu");
        Assert.True(HeadMenuController.Inst.DelFriedBtn.activeSelf);
        HeadMenuController.Inst.OnClickDelete_Friend();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null, 5), "asked");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => friends.GetRelationNum() == 2, 5), "deleted");
        Assert.Equal("Alice,Bob", Names(node.MyFriend_RecentlyPeopleItemWrap));

        found.OnHeadClick();
        Assert.True(LobbyFixture.RunFrames(() => HeadMenuController.Inst != null, 5), "the head menu again");
        HeadMenuController.Inst.OnClickAddBlack();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.BlackList.IsExist(carol.Guid), 5), "blocked");
        Assert.Equal("Carol", node.blackListGrid.GetComponentInChildren<BlackListItem>().m_Name.text);
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() == null, 5), "closed");
    }

    // the first recommended player that the add-friend page shows, or null
    static string Recommended()
    {
        SocialAddFriendWindow add = SocialAddFriendWindow.Ins;
        if (add == null || add.FindFriendCur == null || add.FindFriendCur.guid.Count == 0)
            return null;
        return add.AddFriendGridItemWrap.m_WrapContent.transform.GetChild(0).GetComponent<AddFriendItem>().Name.text;
    }

    // Friends: the window opened again within the 30 seconds in which it asks for no new recommendation still shows
    // the players recommended before.
    [Fact]
    public void RecommendedPlayersStayListedWhenTheFriendsWindowOpensAgain()
    {
        MainUI.Ins.OpenSocialIntercourseRoot();
        Assert.True(LobbyFixture.RunFrames(() => Recommended() != null, 5), "recommended");
        string first = Recommended();
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
        Assert.True(LobbyFixture.RunFrames(() => SocialAddFriendWindow.Ins == null, 5), "closed");
        MainUI.Ins.OpenSocialIntercourseRoot();
        Assert.True(LobbyFixture.RunFrames(() => Recommended() == first, 5), "recommended again");
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() == null, 5), "closed again");
    }

    // Chat: the quick chat button opens the world channel; a line with an emoji goes out, comes back as the player's own
    // and another player answers; a second world line within the limit gives its notice and sends nothing; a voice
    // message is recorded and goes up to the voice service; a private line and a big emoji go to a friend, a group line
    // to the friends' group.
    [Fact]
    public void WorldChatIsLimitedAndFriendsTalkedTo()
    {
        SocialController chat = OpenQuickChat();
        Talk_ListWindow input = Talk_ListWindow.Ins;
        Assert.Equal(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD, chat.CurChatHistory.m_type);

        // the emotion page: the little emoji's pack and the big pack that the player has put in it; a little emoji chosen
        input.input.value = "hi ";
        input.OnClickEmoj();
        ChatEmotionPage emotions = ChatEmotionPage.Ins;
        EmojiExpressionEquip[] packs = null;
        Assert.True(LobbyFixture.RunFrames(() => (packs = emotions.m_EquipExpGrid.GetComponentsInChildren<EmojiExpressionEquip>()).Length == 2, 5), "the packs");
        Assert.Equal(new[] { 1, 1602 }, packs.Select(p => p.m_PackID));
        UISprite[] little = Emoji(emotions, packs[0]);
        Assert.Equal(new[] { "cg1", "smile1" }, little.Select(e => e.spriteName));
        Choose(little[1]);
        long since = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        input.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => Said(chat.CurChatHistory, "hi &smile1", since), 5), "sent");
        Assert.Equal("hi &smile1", chat.m_TalkContentTable.GetComponentsInChildren<SI_My_Talk>().Last().word.text);
        Assert.Equal("Hello from Alice", chat.m_TalkContentTable.GetComponentsInChildren<SI_World_Talk>().Last().word.text);
        // the roll bar shows the world's lines one after another: the next once the highlight of the one before is over
        string first = null;
        Assert.True(LobbyFixture.RunFrames(() => RollNoticeController.GetInstance() != null && RollNoticeController.GetInstance().m_ChatContent.gameObject.activeSelf
            && (first = RollNoticeController.GetInstance().m_ChatContent.text) != string.Empty, 5), "a line in the roll bar");
        Assert.True(LobbyFixture.RunFrames(() => RollNoticeController.GetInstance().m_ChatContent.text != first, 5), "the next line in the roll bar");

        input.input.value = "again";
        Assert.DoesNotContain("CG_CHAT", Answered(input.OnClickSend));
        Assert.StartsWith("发言太快", CenterNoticeController.Instance.m_NoticeLabel[0].text);

        // the voice button held: its window counts the seconds; let go after two, the recording is uploaded
        UIGVoice voice = UIGVoice._instance;
        voice.PressPosition();
        Assert.True(voice.m_uiSettingWindow.activeSelf);
        Assert.True(LobbyFixture.RunFrames(() => voice.m_uiVoiceTipLabel.text == "正在录音：2秒", 5), "recorded");
        voice.ReleasePosition();
        Assert.True(LobbyFixture.RunFrames(() => !voice.m_uiSettingWindow.activeSelf, 5), "let go");
        Assert.True(UIGVoice.GvoiceUploadFileStart);

        Relation alice = GameManager.PlayerDataPool.Friends.SortedList.Find(r => r.Name == "Alice");
        chat.OnMyFriendItemClick(alice);
        input.input.value = "hello Alice";
        input.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => Said(chat.CurChatHistory, "hello Alice", since), 5), "talked");
        Assert.Equal(alice.Guid, chat.CurChatHistory.m_TargetGuid);
        UISprite[] big = Emoji(emotions, packs[1]);
        Assert.Equal(new[] { "wave1", "clap1" }, big.Select(e => e.spriteName));
        Choose(big[0]);
        Assert.True(LobbyFixture.RunFrames(() => Said(chat.CurChatHistory, "&wave1", since), 5), "the big emoji");

        GroupChat group = GameManager.PlayerDataPool.GroupChats.groupChatList.Values.First();
        Assert.Equal(3, group.members.Count);
        chat.OnGroupItemClick(group);
        Assert.Equal("Friends", chat.m_TargetNameLabel.text);
        input.input.value = "hello all";
        input.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => Said(chat.CurChatHistory, "hello all", since), 5), "the group");
        CloseQuickChat();
    }

    // The friends page: a friend's row opens her menu, whose talk opens the conversation with her; the group's row opens
    // its menu, whose click opens the group's conversation.
    [Fact]
    public void FriendAndGroupRowsOpenTheirConversations()
    {
        MainUI.Ins.OpenSocialIntercourseRoot();
        Assert.True(LobbyFixture.RunFrames(() => SocialIntercourseFriendsNode.Ins != null && SocialController.Instance() != null, 5), "the friends page");
        SocialController chat = SocialController.Instance();
        Relation alice = GameManager.PlayerDataPool.Friends.SortedList.Find(r => r.Name == "Alice");
        FriendRow("Alice").OnClick();
        Assert.True(LobbyFixture.RunFrames(() => SI_FriendWindowItem.Instance() != null, 5), "the friend's menu");
        Assert.Equal("Alice", SI_FriendWindowItem.Instance().Name.text);
        SI_FriendWindowItem.Instance().OnClickTalk();
        Assert.Equal(alice.Guid, chat.CurChatHistory.m_TargetGuid);
        Assert.True(LobbyFixture.RunFrames(() => SI_FriendWindowItem.Instance() == null, 5), "the menu closed");

        GroupItem row = SocialIntercourseFriendsNode.Ins.groupGrid.GetComponentsInChildren<GroupItem>().Single();
        Assert.Equal("3", row.m_MemberCount.text);
        row.OnClick();
        Assert.True(LobbyFixture.RunFrames(() => SI_GroupWindowItem.Instance() != null, 5), "the group's menu");
        Assert.Equal("Friends", SI_GroupWindowItem.Instance().Name.text);
        SI_GroupWindowItem.Instance().OnClick();
        Assert.Equal("Friends", chat.m_TargetNameLabel.text);
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() == null, 5), "closed");
    }

    // Guild chat, as the chat window asks it before each guild line: a second line within the guild's cooldown is
    // refused with its notice, and allowed once the cooldown has passed.
    [Fact]
    public void GuildChatWaitsItsCooldownBetweenLines()
    {
        int now = GameManager.ServerAnsiTime;
        try
        {
            ChatUtils.Clear();
            Assert.False(ChatUtils.CannotGuildChat(true));
            Assert.True(ChatUtils.CannotGuildChat(true));
            Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null
                && CenterNoticeController.Instance.m_NoticeLabel[0].text.StartsWith("发言太快"), 5), "the notice");
            GameManager.ServerAnsiTime += Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildChatCD + 1;
            Assert.False(ChatUtils.CannotGuildChat(true));
        }
        finally
        {
            GameManager.ServerAnsiTime = now;
        }
    }

    // Favourites: from the chat with a friend, the friendship window shows the points against the rewards; the reward
    // reached is claimed and the friend's info comes again with it, into the window; a reward not reached, or taken,
    // sends nothing.
    [Fact]
    public void FriendshipRewardReachedIsClaimedFromTheChat()
    {
        SocialController chat = OpenQuickChat();
        RelationList friends = GameManager.PlayerDataPool.Friends;
        Relation bob = friends.SortedList.Find(r => r.Name == "Bob");
        chat.OnMyFriendItemClick(bob);
        SocialFriendFavoriteRoot.Ins.OnClickFavorite();
        Assert.True(LobbyFixture.RunFrames(() => FriendFavoriteRoot.Ins != null, 5), "the friendship window");
        FriendFavoriteRoot love = FriendFavoriteRoot.Ins;
        Assert.Equal("20/50", love.FriendFavoriteNum.text);
        FriendFavoriteItem[] rewards = love.FriendFavoriteItemRoot.GetComponentsInChildren<FriendFavoriteItem>(true);
        Assert.True(rewards[0].Effect.activeSelf);
        Assert.False(rewards[1].Effect.activeSelf);

        Assert.DoesNotContain("CG_FAVORITECAN", Answered(rewards[1].Click));
        rewards[0].Click();
        Assert.True(LobbyFixture.RunFrames(() => friends.GetTargetFriendInfo(bob.Guid).favoriteAward.Contains(0), 5), "claimed");
        Assert.False(SocialFriendFavoriteRoot.Ins.Effect.activeSelf);
        // the window shows the reward taken, and a second tap claims nothing
        Assert.True(rewards[0].Finish.activeSelf);
        Assert.False(rewards[0].Effect.activeSelf);
        Assert.DoesNotContain("CG_FAVORITECAN", Answered(rewards[0].Click));
        love.OnClose();
        CloseQuickChat();
    }
}
