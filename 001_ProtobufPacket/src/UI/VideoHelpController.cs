using UnityEngine;
using Games.Table;

/// <summary>
/// Plays a help video full screen: the video is the Video row of the help id, under
/// StreamingAssets/Video.
/// </summary>
public class VideoHelpController : MonoBehaviour
{
    private static VideoHelpController m_Instance = null;

    public static VideoHelpController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// False when the help id has no video.
    /// </summary>
    public bool ShowVideo(int helpId)
    {
        Tab_Video videoTab = TableManager.GetVideoByID(helpId, 0);
        if (videoTab == null || string.IsNullOrEmpty(videoTab.Name))
        {
            return false;
        }
        string path = System.IO.Path.Combine(Application.streamingAssetsPath, string.Format("Video/{0}.mp4", videoTab.Name));
        VideoPlayUtils.Inst.PlayFullScreenMovie(path, Color.black, null);
        return true;
    }
}
