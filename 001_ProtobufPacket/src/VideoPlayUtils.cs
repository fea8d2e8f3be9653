/*
 * Creates, on first access, a shared GameObject carrying this component, a VideoPlayer, an
 * AudioSource and a Camera. PlayFullScreenMovie sets them up to draw a URL video on the camera's
 * near plane over a solid colour and starts preparing it. Start then waits for preparation and
 * plays. When playback reaches its end, the object is scheduled for destruction and the end
 * callback runs. PlayFullScreenMovie has to be called before Start runs; otherwise Start finds no
 * player and fires the callback at once.
 */
using UnityEngine;
using System;
using System.Collections;

using UnityEngine.Video;
using Games;

public class VideoPlayUtils : MonoBehaviour
{
    private static VideoPlayUtils m_inst = null;
    /// <summary>
    /// 播放视频用到的gameobject，video player和audio source
    /// </summary>
    private static GameObject go;
    public static VideoPlayUtils Inst
    {
        get
        {
            // Checks go rather than m_inst. After Release the object still tests non-null for one
            // second, so during that time Inst returns the instance that is about to be destroyed.
            if (go == null)
            {
                go = new GameObject("videoPlayer");
                m_inst = Games.Utils.TryAddComponent<VideoPlayUtils>(go);
                Games.Utils.TryAddComponent<VideoPlayer>(go);
                Games.Utils.TryAddComponent<AudioSource>(go);
                Games.Utils.TryAddComponent<Camera>(go);
            }
            return m_inst;
        }
    }

    public static void Release()
    {
        if (go != null)
        {
            // Destroys the object after a one-second delay rather than at once.
            Destroy(go, 1);
        }
    }

    private Action playEndCallback;
    /// <summary>
    /// 添加视频播放结束的回调
    /// </summary>
    /// <param name="callback">播放结束回调</param>
    public void RegisterPlayEnd(Action callback)
    {
        // PlayFullScreenMovie assigns its callback over this delegate, so extra listeners have to
        // be registered after that call.
        playEndCallback+= callback;
    }

    public void UnregisterPlayEnd(Action callback)
    {
        playEndCallback -= callback;
    }
    /// <summary>
    /// 执行播放
    /// </summary>
    /// <param name="urlPath">视频路径</param>
    /// <param name="bgColor">背景色</param>
    public void PlayFullScreenMovie(string urlPath, Color bgColor,Action callback)
    {
        LogModule.DebugLog("PlayFullScreenMovie");
        playEndCallback = callback;

        // If Inst was never accessed there is nothing to play, and the callback fires at once.
        if (go == null)
        {
            ExcuteCallback();
            return;
        }
        
        vPlayer = go.GetComponent<VideoPlayer>();
        AudioSource audioSource = go.GetComponent<AudioSource>();
        Camera camera = go.GetComponent<Camera>();

        if (vPlayer == null || audioSource == null  || camera == null)
        {
            ExcuteCallback();
            return;
        }
        
        vPlayer.source = VideoSource.Url;
        vPlayer.playOnAwake = false;
        vPlayer.waitForFirstFrame = true;
        vPlayer.loopPointReached += VPlayer_loopPointReached;

        audioSource.playOnAwake = false;
        vPlayer.audioOutputMode = VideoAudioOutputMode.AudioSource;
        vPlayer.SetTargetAudioSource(0, audioSource);

        camera.clearFlags = CameraClearFlags.SolidColor;
        camera.backgroundColor = bgColor;
        // A depth of 100 draws this camera after cameras with lower depth values.
        camera.depth = 100;

        vPlayer.renderMode = VideoRenderMode.CameraNearPlane;
        vPlayer.targetCamera = camera;

        vPlayer.url = urlPath;
        // This only starts preparing; playback begins in Start once isPrepared becomes true.
        vPlayer.Prepare();
    }

    private VideoPlayer vPlayer;
    public void SetVideoProgression(float progression)
    {
        if (vPlayer == null || vPlayer.frameRate <= 0)
        {
            return;
        }
        // Seeks by fraction of the total length. For example, 300 frames at 30 fps is 10 seconds,
        // so 0.5 seeks to 5 seconds.
        int totalFrame = (int)vPlayer.frameCount;
        float totalTime = totalFrame / vPlayer.frameRate;
        float dstTime = progression * totalTime;
        vPlayer.time = dstTime;
    }

    private void VPlayer_loopPointReached(VideoPlayer source)
    {
        // The callback runs before the delayed destroy takes effect.
        Release();
        ExcuteCallback();
    }
    private void ExcuteCallback()
    {
        if (playEndCallback != null)
        {
            playEndCallback();
        }
    }

    /// <summary>
    /// Start runs once, so a later call to PlayFullScreenMovie on the same instance only prepares
    /// the video.
    /// </summary>
    IEnumerator Start()
    {
        if (vPlayer != null)
        {
            while (!vPlayer.isPrepared) yield return null;
            vPlayer.Play();
        }
        else
        {
            ExcuteCallback();
        }
    }

    void Update()
    {
        if (vPlayer == null)
        {
            return;
        }
        // Escape skips by seeking to the end of the video.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (vPlayer != null)
            {
                this.SetVideoProgression(1);
            }
        }
    }

    IEnumerator OnApplicationPause(bool pause)
    {
        if (vPlayer != null)
        {
            if (pause)
            {
                vPlayer.Pause();
            }
            else
            {
                yield return null; //直接Play会有问题
                vPlayer.Play();
            }
        }
    }
}
