using System.IO;
using Xunit;

// Sharing, with a program of its own (its world chat line): the player frame's photo, taken by the share window
// on its screen shot board, goes to the world chat, its picture through the picture cloud (the server stand-in's PicCloud).
[Collection("EngineLoop")]
public class ShareTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void APhotoIsSharedToTheWorldChat()
    {
        PlayerFrameController.Instance().OnPhotoClick();
        Assert.True(LobbyFixture.RunFrames(() => UIControllerBase<ScreenShootController>.Instance() != null, 5), "the photo mode");
        ScreenShootController photo = UIControllerBase<ScreenShootController>.Instance();
        photo.OnTakePic();
        Assert.True(LobbyFixture.RunFrames(() => ShareWindowControllor.Instance != null && ShareWindowControllor.Instance.PicPath.Length > 0, 5), "the picture");
        ShareWindowControllor share = ShareWindowControllor.Instance;
        Assert.True(share.m_ShareBoards[(int)ShareController.ShareBoardType.ScreenShot].activeSelf);
        Assert.False(share.m_ShareBoards[(int)ShareController.ShareBoardType.SingleCard].activeSelf);
        Assert.True(File.Exists(share.PicPath));

        ChatHistory world = GameManager.PlayerDataPool.Histories.WorldChannel;
        share.OnClickShareWorldChat();
        Assert.True(LobbyFixture.RunFrames(() => world.GetLastChatItem() != null && world.GetLastChatItem().IsSelfMessage()
            && world.GetLastChatItem().m_CustomPic > 0, 10), "shared to the world chat");
        share.OnClickClose();
        photo.OnExit();
    }
}
