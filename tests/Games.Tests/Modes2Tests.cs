using System.IO;
using ProtobufPacket;
using Xunit;

// Job 13, the timed modes (second share), each from its entry through its window's own handlers, against the
// server stand-in (stubs/GameServer/Jobs/Modes2.cs, the settings of GameServer.txt) and the tables' rows.
[Collection("EngineLoop")]
public class Modes2Tests : IClassFixture<LobbyFixture>
{
    static bool MessageBoxShows(string text)
    {
        return LobbyFixture.RunFrames(() => MessageBoxController.Instance != null
            && MessageBoxController.Instance.gameObject.activeInHierarchy && MessageBoxController.Instance.m_ContentLabel.text == text, 5);
    }

    [Fact]
    public void WorldBossListsTheBossesMakesThePlayersOwnAndAsksToBuyEnergyWhenShort()
    {
        MainUI.Ins.OnWorldBossClick();
        WorldBossItem[] items = null;
        Assert.True(LobbyFixture.RunFrames(() => WorldBossController.Instance != null
            && (items = WorldBossController.Instance.m_WorldBossWrap.GetComponentsInChildren<WorldBossItem>()).Length == 2, 10));
        WorldBossController window = WorldBossController.Instance;
        // the player's score (30) against the levels' table
        Assert.Equal("青铜", window.m_LevelNameLabel.text);
        Assert.Equal("30/100", window.m_ScoreLabel.text);
        // no boss of the player's own yet: the offer to make one; then another player's boss
        Assert.True(items[0].m_CreateBossObject.activeSelf);
        Assert.Equal("Aria的BOSS", items[1].m_CreatorLabel.text);
        Assert.Equal("赤焰龙", items[1].m_BossNameLabel.text);

        // the player makes one: the server's boss takes the offer's place
        items[0].OnCreateClick();
        Assert.True(MessageBoxShows("是否消耗10张悬赏令召唤自己的BOSS？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => items[0].m_CreatorLabel.text == "我的BOSS", 10));
        Assert.True(GameManager.PlayerDataPool.WorldBossData.IsHaveMyWorldBoss);
        Assert.False(items[0].m_CreateBossObject.activeSelf);

        // another player's boss chosen: the fight costs 10 energy; with 5 the window offers to buy energy
        items[1].OnItemClick();
        Assert.True(window.m_BattleBtn.activeSelf);
        Assert.Equal("10", window.m_BattleCostLabel.text);
        window.OnBattleClick();
        Assert.True(MessageBoxShows("精力不足，是否花费100元宝购买100点精力？"));
        MessageBoxController.Instance.OnCancelBtnClick();
        window.OnCloseClick();
    }

    [Fact]
    public void LuckEmperorOpensTheWorldChatWithThePasswordWhoseAnswerGivesTheRedBag()
    {
        // the server's sync: the draw is on, and the main window shows its button
        LuckEmperorBtnOnMainUILogic button = MainUI.Ins.GetComponent<LuckEmperorBtnOnMainUILogic>();
        Assert.True(LobbyFixture.RunFrames(() => button.m_LuckEmperorBtn.activeSelf, 5));
        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;

        MainUI.Ins.OnLuckEmperorBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => LuckEmperor_QuickChat.mIns != null && LuckEmperor_QuickChat.mIns.m_luckEmperorRedTips.activeSelf, 10));
        Assert.Equal(CHANNELTYPE.CHANNEL_WORLD, SocialController.Instance().CurChatHistory.m_type);
        Assert.Equal("在世界频道发送口令8888即可领取红包", LuckEmperor_QuickChat.mIns.m_descLabel.text);

        // the password said in the world chat: answered, and the red bag's window opens
        LuckEmperor_QuickChat.mIns.Check("8888");
        Assert.True(LobbyFixture.RunFrames(() => UILuckEmperorAward.m_Ins != null, 10));
        Assert.True(data.bFinish);
        Assert.False(LuckEmperor_QuickChat.mIns.m_luckEmperorRedTips.activeSelf);
        Assert.True(UILuckEmperorAward.m_Ins.m_OpenBtnObj.activeSelf);
        UILuckEmperorAward.m_Ins.OnAwardBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => UILuckEmperorAward.m_Ins.m_itemObj.activeSelf, 10));
        Assert.Equal("Item_5601", UILuckEmperorAward.m_Ins.m_item.m_Icon.spriteName);
        Assert.Equal("10", UILuckEmperorAward.m_Ins.m_item.m_Number.text);
        Assert.True(LobbyFixture.RunFrames(() => !button.m_LuckEmperorBtn.activeSelf, 3));
        UILuckEmperorAward.m_Ins.OnCloseBtnClick();
        QuickChatController.Active(false);
        Assert.True(LobbyFixture.RunFrames(() => !QuickChatController.Ins.m_QuickIntercourseRoot.activeSelf, 5));

        // the server's update before the next draw: a click tells when the draw starts and opens nothing
        GC_LUCKEMPEROR_DATA_UPDATE update = new GC_LUCKEMPEROR_DATA_UPDATE();
        update.data = new _LUCKEMPERORDATA();
        update.data.state = luckmperopState.WAITING;
        using (MemoryStream body = new MemoryStream(GC_LUCKEMPEROR_DATA_UPDATE.SerializeToBytes(update)))
            PacketDispatcher.ReceivePacket(848, body);
        MainUI.Ins.OnLuckEmperorBtnClick();
        Assert.True(MessageBoxShows("幸运天子0秒后开奖"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.False(QuickChatController.Ins.m_QuickIntercourseRoot.activeSelf);
    }
}
