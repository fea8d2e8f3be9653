using System.IO;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// The AR scene on a device without AR (the ARKit stand-in): its window, the session that does not run, the portal
// that can't be made, and the camera's capture.
[Collection("EngineLoop")]
public class ARTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void ARSceneWithoutARKeepsSearchingForAPlaneAndCapturesItsCamera()
    {
        // outside the AR scene its window closes itself
        UIManager.ShowUI(UIInfo.ARMainUI);
        LobbyFixture.RunFrames(() => false, 0.2);
        Assert.Null(ARMainUIController.Instance);

        GameManager.EnterGameScene((int)SCENE_DEFINE.SCENE_AR);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is ARScene && !GameManager.LoadingScene && ARMainUIController.Instance != null, 10), "the AR scene");
        LobbyFixture.RunFrames(() => false, 0.2);

        // no AR: the session does not start, the window asks for a plane, and no portal comes of a click
        Assert.False(ARLogic.Instance.ARSessionStarted);
        ARMainUIController.Instance.OnCreatePortalClick();
        Assert.True(ARMainUIController.Instance.m_SearchPlaneNotice.activeSelf);
        Assert.False(ARMainUIController.Instance.m_CreatePortalNotice.activeSelf);
        Assert.False(ARLogic.Instance.m_Portal.activeSelf);

        // the camera's picture, as CaptureScreen writes it
        CaptureScreen capture = ARLogic.Instance.m_ARCamera.gameObject.AddComponent<CaptureScreen>();
        capture.width = 64;
        capture.height = 32;
        File.Delete("screen.jpg");
        capture.Capture();
        StbImageSharp.ImageResult photo = StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes("screen.jpg"));
        Assert.Equal(64, photo.Width);
        Assert.Equal(32, photo.Height);
        File.Delete("screen.jpg");
    }
}
