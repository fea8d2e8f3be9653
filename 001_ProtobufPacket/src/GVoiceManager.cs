/*
 * Connects the shared GCloud voice instance to the game: it subscribes handlers when the component
 * wakes, removes them on destroy, and polls the instance every frame. Finished uploads go either
 * to speech-to-text or to the chat UI to be sent. Finished downloads are played at the chat
 * volume. Speech-to-text results are cached once per file id and announced through a static
 * delegate. Incoming chat voice messages are queued and played one after another by a coroutine
 * that Update starts and stops through a busy flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using gcloud_voice;

/// <summary>
/// One queued voice message waiting for playback.
/// </summary>
public class GVoiceItem
{
    /// <summary>
    /// Parsed as a whole number of seconds to wait after playback starts; it is copied from the
    /// chat item's content.
    /// </summary>
    public string voiceTimeStr;
    public string voiceFileId;
    /// <summary>
    /// Session GUID checked against the player's per-session voice setting when the item reaches
    /// the front of the queue.
    /// </summary>
    public string targetGuidStr;
}

public class GVoiceManager : MonoBehaviour
{
    public static OnClickPlayAnimCallback delegateClickPlayAnimCallback = null;
    public delegate void OnClickPlayAnimCallback(string gVoiceFileId);

    //第三方Gcloud语音回调================================================================
    //语音文件转文字回调
    public static SouGouVoiceCallback delegateSouGouVoiceCallback = null;
    public delegate void SouGouVoiceCallback(string gVoiceFileId);
    //=====================================================================================

    public static GVoiceManager _instance = null;

    /// <summary>
    /// 获取Gvoice对象
    /// </summary>
    IGCloudVoice m_IGCloudVoiceInstance
    {
        get { return MsdkController.m_IGCloudVoiceInstance; }
    }

    /// <summary>
    /// Items stay in the queue while they play and are removed only after their wait, so a
    /// non-empty queue can mean a clip is still in progress.
    /// </summary>
    public Queue<GVoiceItem> m_TmpVoiceQueue = new Queue<GVoiceItem>();
    /// <summary>
    /// True while the PlayVoiceQueue coroutine is running; it keeps a second copy from starting.
    /// </summary>
    private bool bPlayVoiceQueue = false;
    
    void Awake()
    {
        // Sets the static instance even when no voice instance exists, so other code can still
        // reach this component.
        _instance = this;

        // Handlers are attached only if the voice instance exists at Awake; if it appears later,
        // none of these callbacks are wired.
        if (null != m_IGCloudVoiceInstance)
        {
            //申请消息鉴权回调
            m_IGCloudVoiceInstance.OnApplyMessageKeyComplete += OnApplyMessageKeyComplete;
            //上传录音文件回调
            m_IGCloudVoiceInstance.OnUploadReccordFileComplete += OnUploadReccordFileComplete;
            //下载录音文件回调
            m_IGCloudVoiceInstance.OnDownloadRecordFileComplete += OnDownloadRecordFileComplete;
            //播放录音文件回调
            m_IGCloudVoiceInstance.OnPlayRecordFilComplete += OnPlayRecordFilComplete;
            //语音转文字
            m_IGCloudVoiceInstance.OnSpeechToText += OnSpeechToText;
        }
    }
    
	#region Delegates

	void OnDestroy()
    {
        // Removing the same handlers stops the voice instance from calling back into a destroyed
        // component.
        _instance = null;
        if (null != m_IGCloudVoiceInstance)
        {
            //申请消息鉴权回调
            m_IGCloudVoiceInstance.OnApplyMessageKeyComplete -= OnApplyMessageKeyComplete;
            //上传录音文件回调
            m_IGCloudVoiceInstance.OnUploadReccordFileComplete -= OnUploadReccordFileComplete;
            //下载录音文件回调
            m_IGCloudVoiceInstance.OnDownloadRecordFileComplete -= OnDownloadRecordFileComplete;
            //播放录音文件回调
            m_IGCloudVoiceInstance.OnPlayRecordFilComplete -= OnPlayRecordFilComplete;
            //语音转文字
            m_IGCloudVoiceInstance.OnSpeechToText -= OnSpeechToText;
        }
    }

    void Update()
    {
        if (null != m_IGCloudVoiceInstance)
        {
            // Queue playback is checked only while a voice instance exists; otherwise queued items
            // just wait.
            m_IGCloudVoiceInstance.Poll();
            UpdatePlayVoice();
        }
    }

    /// <summary>
    /// 申请消息上下文鉴权KEY回调
    /// </summary>
    /// <param name="code"></param>
    void OnApplyMessageKeyComplete(IGCloudVoice.GCloudVoiceCompleteCode code)
    {
    }

    /// <summary>
    /// 上传录音文件回调
    /// </summary>
    /// <param name="code"></param>
    /// <param name="filepath">本地文件</param>
    /// <param name="fileid">文件id</param>
    void OnUploadReccordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        LogModule.DebugLog("OnUploadReccordFileComplete===== start : " + code + ", filepath : " + filepath + ", fileid : " + fileid);
        if (code != IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE)
        {
            LogModule.DebugLog("OnUploadReccordFileComplete err, filepath:" + filepath + " fileid:" + fileid + ", code : " + code);
            return;
        }

        //GRobot语音转文字==========================================
        if (GRobotState.isGRobotOpen)
        {
            LogModule.DebugLog("OnUploadReccordFileComplete.GRobotState.isGRobotOpen");
            MsdkController.GVoiceSpeechToText(fileid);
            return;
        }
        //GRobot语音转文字==========================================
        
        if (UIGVoice._instance != null)
        {
            // The file is sent only when the UI marked an upload as started. The flag is cleared
            // afterwards whether or not a send happened, so one upload sends at most once.
            if (UIGVoice.GvoiceUploadFileStart)
            {
                UIGVoice._instance.SendVoice(fileid);
                
            }
        }

        UIGVoice.GvoiceUploadFileStart = false;

        LogModule.DebugLog("OnUploadReccordFileComplete....");
    }

    /// <summary>
    /// 下载语音文件回调
    /// </summary>
    /// <param name="code"></param>
    /// <param name="filepath"></param>
    /// <param name="fileid"></param>
    void OnDownloadRecordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE)
        {
            // Chat volume is scaled to the 0–200 range and truncated; for example, a preference of
            // 0.5 gives 100.
            m_IGCloudVoiceInstance.SetSpeakerVolume((int)(200f * PlayerPreferenceData.ChatVoiceVol));
            int nResult = m_IGCloudVoiceInstance.PlayRecordedFile(filepath);
        }
    }

    /// <summary>
    /// 播放录音文件回调
    /// </summary>
    /// <param name="code"></param>
    /// <param name="filepath"></param>
    void OnPlayRecordFilComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath)
    {
    }

    /// <summary>
    /// 录音转文字回调
    /// </summary>
    /// <param name="code"></param>
    /// <param name="fileID">文字对应文件的id</param>
    /// <param name="result">转换后的文字</param>
    void OnSpeechToText(IGCloudVoice.GCloudVoiceCompleteCode code, string fileID, string result)
    {
        LogModule.DebugLog("OnSpeechToText error," + code);

        bool bSpeechSucc = (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_SUCC);

        // The robot also gets the result when conversion fails, with status -1 instead of 0.
        if (GRobotState.isGRobotOpen)
        {
            GRobotController.OnSpeechToText(result, bSpeechSucc ? 0 : -1);
            return;
        }

        if (bSpeechSucc)
        {
            // A file id that is already cached keeps its first text, and the delegate is not fired
            // again.
            if (MsdkController.SpeechToTextDictionary.ContainsKey(fileID))
            {
                return;
            }

            MsdkController.SpeechToTextDictionary.Add(fileID, result);

            if (delegateSouGouVoiceCallback != null)
                delegateSouGouVoiceCallback(fileID);
        }
    }
	#endregion

    /// <summary>
    /// Queues a chat item's voice for playback; items without a voice file id, or sent by the
    /// logged-in user, are ignored.
    /// </summary>
    public void OnPlayGVoiceById(ChatItem item, string targetGuid)
    {
        if (item == null || LoginData.user == null)
            return;

        if (!string.IsNullOrEmpty(item.m_GVoiceFileId))
        {
            ///gvoice语音.不能播放自己的语音..
            if (LoginData.user.guid == item.m_SenderGuid)
                return;

            GVoiceItem newItem = new GVoiceItem();
            newItem.voiceFileId = item.m_GVoiceFileId;
            newItem.voiceTimeStr = item.m_Content;
            newItem.targetGuidStr = targetGuid;//会话对象的GUid..用于判断是否应该播放该语音

            m_TmpVoiceQueue.Enqueue(newItem);
        }
    }

    //================================================
    public IEnumerator PlayVoiceQueue()
    {
        if (m_TmpVoiceQueue == null)
            yield return null;

        while (m_TmpVoiceQueue.Count > 0)
        {
            GVoiceItem itemVoice = m_TmpVoiceQueue.Peek();
            if (itemVoice != null)
            {
                // When voice is off for that session, the item is dropped without playing or
                // waiting.
                bool bCanPlay = PlayerPreferenceData.GetChatVoiceOpenStatus(itemVoice.targetGuidStr);
                if (bCanPlay)
                {
                    MsdkController.GVoicePlayFile(itemVoice.voiceFileId, false);

                    int waitSeconds = 0;
                    if (!string.IsNullOrEmpty(itemVoice.voiceTimeStr))
                    {
                        // TryParse leaves waitSeconds at 0 on unreadable text. For example, "5"
                        // waits five seconds, but "abc" moves to the next clip right after the
                        // yield.
                        int.TryParse(itemVoice.voiceTimeStr, out waitSeconds);
                    }
                    LogModule.DebugLog("waittting play voice:" + waitSeconds);
                    yield return new WaitForSeconds(waitSeconds);
                }
            }
            m_TmpVoiceQueue.Dequeue();
        }
        // Cleared here when the loop empties the queue itself, so UpdatePlayVoice can start a new
        // run for later items.
        bPlayVoiceQueue = false;
    }

    private void UpdatePlayVoice()
    {
        if (m_TmpVoiceQueue == null)
        {
            return;
        }

        if (m_TmpVoiceQueue.Count <= 0 && bPlayVoiceQueue)
        {
            bPlayVoiceQueue = false;
            // A clip leaves the queue only after its wait has run, so once the queue empties no
            // clip is still waiting and stopping the coroutine cuts nothing short.
            StopCoroutine("PlayVoiceQueue");
        }

        if (!bPlayVoiceQueue && m_TmpVoiceQueue.Count > 0)
        {
            bPlayVoiceQueue = true;
            // Started by name so that the StopCoroutine call above, which also uses the name, can
            // stop it; Unity stops string-started coroutines only by name.
            StartCoroutine("PlayVoiceQueue");
        }
    }
      
}
