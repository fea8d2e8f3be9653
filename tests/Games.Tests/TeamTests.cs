using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// Teaming up from the main window's team entry, against the server stand-in's teams (Answers/Team.cs, the teams
// of GameServer.txt; the activity's rows in TeamUniteEntryGroup, TeamUniteEntry, CopyScene and CopySceneRule).
[Collection("EngineLoop")]
public class TeamTests : IClassFixture<LobbyFixture>
{
    // The entry lists the teams of the first activity; a team whose activity needs level 10 is refused with the
    // level notice; joining the other makes the player its second member, and the team goes to the city.
    [Fact]
    public void JoinATeamOfTheTeamList()
    {
        MainUI.Ins.OnOpenTeamUniteEntry();
        TeamUniteEntryDetailItem[] teams = null;
        Assert.True(LobbyFixture.RunFrames(() => TeamUniteEntryController.Ins != null
            && (teams = TeamUniteEntryController.Ins.GetComponentsInChildren<TeamUniteEntryDetailItem>()).Length == 2, 5), "the team list");
        Assert.Equal(new[] { "寻宝·初探", "寻宝·深入" }, teams.Select(t => t.CopyScenceName.text));
        Assert.False(TeamUniteEntryController.Ins.m_NoTeamObject.activeSelf);
        Assert.Equal(3, GameManager.PlayerDataPool.JoinAdventureOtherTeamCount);

        teams[1].OnClickJoin();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "等级不符合要求", 2));
        Assert.False(TeamHandler.IsHaveTeam());

        teams[0].OnClickJoin();
        Assert.True(LobbyFixture.RunFrames(() => TeamHandler.IsHaveTeam(), 5), "joined");
        Assert.Equal(5001ul, GameManager.PlayerDataPool.TeamData.TeamData.id);
        Assert.Equal(new[] { "Erin", LoginStandIn.DefaultRoleName }, GameManager.PlayerDataPool.TeamData.TeamData.member.Select(m => m.name));
        Assert.True(LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_LUOYANG && !GameManager.LoadingScene, 10), "the city");

        // the quest balls' team tab lists the members, the leader first, and a free place
        Assert.True(LobbyFixture.RunFrames(() => QuestBallWindow.Instance != null, 5), "the quest balls");
        QuestBallWindow.Instance.m_PageController.GetTabButton("tab_Team").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => TeamBriefList.Ins != null, 5), "the team tab");
        TeamBriefMember[] members = TeamBriefList.Ins.BriefMembers;
        Assert.Equal(new[] { "Erin（队长）", LoginStandIn.DefaultRoleName }, members.Where(m => m.FullNode.activeSelf).Select(m => m.My_Name.text));
        Assert.True(members[2].EmptyNode.activeSelf);

        LeaveFromTheTeamWindow();
    }

    // the team left from its window (the main window's team button), its leave confirmed
    internal static void LeaveFromTheTeamWindow()
    {
        MainUI.Ins.OnOpenTeamUniteEntry();
        Assert.True(LobbyFixture.RunFrames(() => TeamController.Instance() != null && TeamController.Instance().gameObject.activeInHierarchy, 5), "the team window");
        TeamController.Instance().OnClickLeaveTeam();
        Assert.True(TimedModesTests.MessageBoxShows("确定离开" + TeamHandler.GetCopySceneName() + "的队伍吗？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => !TeamHandler.IsHaveTeam(), 5), "the team left");
    }

    // The social space (circle): the circle window of the social window asks for the player's own space; the server's
    // answer fills its numbers and gives the owner the gift button, not the flowers'.
    [Fact]
    public void VisitTheOwnSocialSpace()
    {
        MainUI.Ins.OpenSocialIntercourseRoot();
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() != null, 5), "the social window");
        SocialCircleWindow circle = SocialController.Instance().SocialCircleWindow;

        circle.SocialSpaceVisitAskMyself();
        Assert.True(LobbyFixture.RunFrames(() => circle.m_popNumLabel.text == "12", 5), "the space");
        Assert.Equal("3", circle.m_flowerNumLabel.text);
        Assert.Equal("2", circle.m_giftNumLabel.text);
        Assert.True(circle.m_giftAddBtn.activeSelf);
        Assert.False(circle.m_flowerAddBtn.activeSelf);
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
    }

    // A friend's space, from the friend's head menu: an empty space, with the flowers' button; two roses (FlowerShop row 1)
    // sent for bound diamonds add their charm to its flowers.
    [Fact]
    public void VisitAFriendsSpaceAndSendItFlowers()
    {
        MainUI.Ins.OpenSocialIntercourseRoot();
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() != null, 5), "the social window");
        // Alice's row of the friends page, her menu's talk, and the head of her conversation's row
        Assert.True(LobbyFixture.RunFrames(() => SocialIntercourseFriendsNode.Ins != null, 5), "the friends page");
        SocialIntercourseFriendsNode.Ins.GetComponentsInChildren<MyFriend_RecentlyPeopleItem>().Single(r => r.m_Name.text == "Alice").OnClick();
        Assert.True(LobbyFixture.RunFrames(() => SI_FriendWindowItem.Instance() != null, 5), "the friend's menu");
        SI_FriendWindowItem.Instance().OnClickTalk();
        Relation alice = GameManager.PlayerDataPool.Friends.SortedList.Single(f => f.Name == "Alice");
        ((SI_TalkItem)SocialController.Instance().LeftTalkItems.Get(alice.Guid)).OnClickHeadIcon();
        Assert.True(LobbyFixture.RunFrames(() => HeadMenuController.Inst != null, 5), "the head menu");
        HeadMenuController.Inst.OnClickVisitSpace();
        SocialCircleWindow circle = SocialController.Instance().SocialCircleWindow;
        Assert.True(LobbyFixture.RunFrames(() => circle.m_flowerNumLabel.text == "0", 5), "the friend's space");
        Assert.True(circle.m_flowerAddBtn.activeSelf);
        Assert.False(circle.m_giftAddBtn.activeSelf);

        long bound = GameManager.PlayerDataPool.GetBindYuanBao();
        circle.OnFlowerSetContainerClick();
        circle.OnZengSongFlowerAdd();
        circle.OnZengSongFlowerBtnBuy();
        Assert.True(LobbyFixture.RunFrames(() => TimedModesTests.Confirm() && circle.m_flowerNumLabel.text == "4", 5), "the flowers");
        Assert.Equal(bound - 10, GameManager.PlayerDataPool.GetBindYuanBao());
        UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
        Assert.True(LobbyFixture.RunFrames(() => SocialController.Instance() == null, 5), "closed");
    }
}
