// Stand-in for the GCloud Voice SDK: plain, as a device without the voice service: calls answer success, record and play do nothing, and each request answers its callback from Poll with the result a device without the service gives.
using System;
using System.Collections.Generic;

public enum GCloudVoiceMode
{
    RealTime = 0,
    Translation = 2,
}

namespace gcloud_voice
{
    public enum GCloudVoiceErrno
    {
        GCLOUD_VOICE_SUCC = 0,
    }

    public enum SoundEffects
    {
        GVSE_NO_EFFECT = -1,
    }

    public abstract class IGCloudVoice
    {
        public enum GCloudVoiceCompleteCode
        {
            GV_ON_JOINROOM_SUCC = 1,
            GV_ON_JOINROOM_FAIL = 3,
            GV_ON_MESSAGE_KEY_APPLIED_FAIL = 8,
            GV_ON_UPLOAD_RECORD_DONE = 11,
            GV_ON_UPLOAD_RECORD_ERROR = 12,
            GV_ON_DOWNLOAD_RECORD_DONE = 13,
            GV_ON_DOWNLOAD_RECORD_ERROR = 14,
            GV_ON_STT_SUCC = 15,
            GV_ON_STT_FAILED = 16,
            GV_ON_PLAYFILE_DONE = 21,
        }

        public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void MemberVoiceHandler(int[] members, int count);
        public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
        public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);
        public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);

        public abstract event JoinRoomCompleteHandler OnJoinRoomComplete;
        public abstract event MemberVoiceHandler OnMemberVoice;
        public abstract event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public abstract event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public abstract event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public abstract event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public abstract event SpeechToTextHandler OnSpeechToText;

        public abstract int SetAppInfo(string appID, string appKey, string openID);
        public abstract int SetServerInfo(string url);
        public abstract int Init();
        public abstract int SetMode(GCloudVoiceMode mode);
        public abstract int Poll();
        public abstract int JoinTeamRoom(string roomName, int msTimeout);
        public abstract int QuitRoom(string roomName, int msTimeout);
        public abstract int OpenMic();
        public abstract int CloseMic();
        public abstract int OpenSpeaker();
        public abstract int CloseSpeaker();
        public abstract int SetSpeakerVolume(int vol);
        public abstract int IsSpeaking();
        public abstract int ApplyMessageKey(int msTimeout);
        public abstract int StartRecording(string filePath);
        public abstract int StopRecording();
        public abstract int UploadRecordedFile(string filePath, int msTimeout);
        public abstract int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        public abstract int PlayRecordedFile(string downloadFilePath);
        public abstract int StopPlayFile();
        public abstract int SpeechToText(string fileID, int language, int msTimeout);
        public abstract int GetFileParam(string filepath, int[] bytes, float[] seconds);
        public abstract int SetVoiceEffects(SoundEffects mode);
    }
}

public class GCloudVoiceEngine : gcloud_voice.IGCloudVoice
{
    // Callbacks wait for Poll, as the SDK's do.
    private readonly Queue<Action> m_pending = new Queue<Action>();

    public override event JoinRoomCompleteHandler OnJoinRoomComplete;
    public override event MemberVoiceHandler OnMemberVoice;
    public override event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
    public override event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
    public override event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
    public override event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
    public override event SpeechToTextHandler OnSpeechToText;

    public override int SetAppInfo(string appID, string appKey, string openID) { return 0; }
    public override int SetServerInfo(string url) { return 0; }
    public override int Init() { return 0; }
    public override int SetMode(GCloudVoiceMode mode) { return 0; }

    public override int Poll()
    {
        // Runs queued callbacks in call order; one queued during a callback also runs in this
        // Poll, since the loop rereads the count.
        while (m_pending.Count > 0)
            m_pending.Dequeue()();
        return 0;
    }

    public override int JoinTeamRoom(string roomName, int msTimeout)
    {
        // Always answers failure, with member ID 0, on the next Poll; the SDK tries to join the
        // room and can answer success. OnMemberVoice is never raised in this stub.
        m_pending.Enqueue(() => { if (OnJoinRoomComplete != null) OnJoinRoomComplete(GCloudVoiceCompleteCode.GV_ON_JOINROOM_FAIL, roomName, 0); });
        return 0;
    }

    public override int QuitRoom(string roomName, int msTimeout) { return 0; }
    public override int OpenMic() { return 0; }
    public override int CloseMic() { return 0; }
    public override int OpenSpeaker() { return 0; }
    public override int CloseSpeaker() { return 0; }
    public override int SetSpeakerVolume(int vol) { return 0; }
    /// <summary>
    /// Always 0 in this stub, as if nobody were speaking.
    /// </summary>
    public override int IsSpeaking() { return 0; }

    public override int ApplyMessageKey(int msTimeout)
    {
        // Always answers failure on the next Poll, so a message key is never applied, unlike with
        // the voice service.
        m_pending.Enqueue(() => { if (OnApplyMessageKeyComplete != null) OnApplyMessageKeyComplete(GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_FAIL); });
        return 0;
    }

    public override int StartRecording(string filePath) { return 0; }
    public override int StopRecording() { return 0; }

    public override int UploadRecordedFile(string filePath, int msTimeout)
    {
        // Always answers upload error with an empty file ID; nothing is sent.
        m_pending.Enqueue(() => { if (OnUploadReccordFileComplete != null) OnUploadReccordFileComplete(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_ERROR, filePath, string.Empty); });
        return 0;
    }

    public override int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
    {
        m_pending.Enqueue(() => { if (OnDownloadRecordFileComplete != null) OnDownloadRecordFileComplete(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_ERROR, downloadFilePath, fileID); });
        return 0;
    }

    public override int PlayRecordedFile(string downloadFilePath)
    {
        // Answers done on the next Poll without playing anything, where the SDK answers once
        // playback ends.
        m_pending.Enqueue(() => { if (OnPlayRecordFilComplete != null) OnPlayRecordFilComplete(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath); });
        return 0;
    }

    public override int StopPlayFile() { return 0; }

    public override int SpeechToText(string fileID, int language, int msTimeout)
    {
        // Always answers failure with empty text.
        m_pending.Enqueue(() => { if (OnSpeechToText != null) OnSpeechToText(GCloudVoiceCompleteCode.GV_ON_STT_FAILED, fileID, string.Empty); });
        return 0;
    }

    public override int GetFileParam(string filepath, int[] bytes, float[] seconds) { return 0; }
    public override int SetVoiceEffects(gcloud_voice.SoundEffects mode) { return 0; }
}
