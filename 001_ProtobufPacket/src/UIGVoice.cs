/*
 * Drives a hold-to-talk voice button. A press checks microphone permission, starts recording
 * through MsdkController, opens an overlay and counts seconds on a label. A release plays the
 * overlay's closing tween, and its finish callback reads which of three hint objects is visible to
 * stop, cancel, or cancel and open sound effect settings. Drag callbacks from the overlay switch
 * those hints, and SendVoice builds a chat packet for the current channel carrying the voice id
 * and its duration.
 */
using UnityEngine;
using gcloud_voice;


public class UIGVoice : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null while no button exists.
    /// </summary>
    public static UIGVoice _instance;
    // 语音按钮
    public GameObject m_VoiceBtn;
    // 提示按钮
    public GameObject m_TipsBtn;
    // 设置按钮
    public GameObject m_configTipBtn;
    // 显示区显示页面
    public GameObject m_uiSettingWindow;
    // 背景
    public Transform m_uiBg;
    // 设置按钮
    public Transform m_uiSettingBtn;
    // 取消按钮
    public Transform m_uiCancelBtn;
    // 时间 label
    public UILabel m_uiVoiceTipLabel;

    static IGCloudVoice m_IGCloudVoiceInstance;
	public static bool GvoiceUploadFileStart = false;
	public static string m_GvoiceFileId  = string.Empty;
	/// <summary>
	/// When true, Awake skips requesting the voice auth key, and UpdateUIbyChannel greys out and
	/// disables the button.
	/// </summary>
	public static bool IsRealTimeVoice = false;
    bool isListener = false;
    /// <summary>
    /// Count of UpdateTime ticks since the press. ReleaseHandle uses it to reject very short
    /// recordings.
    /// </summary>
    int _updateAllTime = 0;
    float _updateTime = 0f;
    float spriteWidth = 35f;

    Vector3 FingerPostion
    {
        get
        {
            Touch[] touchArr = Input.touches;

            if (touchArr == null || touchArr.Length <= 0)
            {
                return Vector3.zero;
            }

            return touchArr[0].position;
        }
    }

    void Awake()
    {
        _instance = this;
        
        if (!IsRealTimeVoice)
        {
            MsdkController.GVoiceApplyAuthKey();
        }
    }

    void Start()
    {
        m_uiSettingWindow.SetActive(false);

        // Refreshes the button state only when a current chat history exists.
        if (SocialController.Instance() != null  &&  SocialController.Instance().CurChatHistory != null)
        {
            UpdateUIbyChannel(SocialController.Instance().CurChatHistory.m_type);
        }
    }

    void OnDestroy()
    {
         _instance = null;
    }
	
    /// <summary>
    /// Called once per second by InvokeRepeating from PressPosition until Reset cancels it.
    /// </summary>
    void UpdateTime()
    {
        _updateAllTime++;
     

        SetVoiceTipTime(_updateAllTime);
    }

    public void StartRecord()
    {
        MsdkController.GVoiceStartRecord();
    }

    public void CancelRecord()
    {
        MsdkController.GVoiceCancelRecord();
    }

    public void StopRecord()
    {
        MsdkController.GVoiceStopRecord();
    }
    /// <summary>
    /// Looks up transcribed text for a voice file id in MsdkController's dictionary. It returns an
    /// empty string when the dictionary is null or has no entry for the id.
    /// </summary>
    public static string GetSpeechToToTextByFileId(string fileId)
    {
		if(MsdkController.SpeechToTextDictionary != null && MsdkController.SpeechToTextDictionary.ContainsKey(fileId))
		{
			return MsdkController.SpeechToTextDictionary[fileId];
		}
		
		return string.Empty;
    }

    /// <summary>
    /// Sends the recorded voice to the channel of the current chat history. The content field
    /// carries the speech length with two decimals, e.g. 3.456 becomes "3.46". Nothing is sent when
    /// the social controller, chat history, player data or head frame is missing, or when chat is
    /// banned for that channel.
    /// </summary>
    public void SendVoice(string gVoiceId)
    {
		float speech = MsdkController.GVoiceSpeechTime();
		
		LogModule.DebugLog("speex : " + speech);
		if (null == SocialController.Instance() || null == SocialController.Instance().CurChatHistory)
		{
			LogModule.DebugLog("SocialController.Instance() == null");
			return;
		}
		
		if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeadFrame)
		{
			LogModule.DebugLog("null == GameManager.PlayerDataPool");
			return;
		}
        
        if ( GC_BAN_CHAT_Handler.IsBan((int)SocialController.Instance().CurChatHistory.m_type, SocialController.Instance().CurChatHistory,true)) 
		{
			LogModule.DebugLog("GC_BAN_CHAT_Handler IsBan");
			return;
		}
		
		// Each channel checks its own unlock and posting rules before building a packet. A locked
		// function shows a notice and returns.
		switch (SocialController.Instance().CurChatHistory.m_type)
		{
			// Personal messages put the chat target's guid in the receiver field.
			case ProtobufPacket.CHANNELTYPE.CHANNEL_PERSONAL:
				if (!TutorialManager.IsFunctionUnlock(99))
				{
					TutorialManager.SendFunctionLockNotice(99, string.Empty);
					return;
				}
				
				CG_CHAT_PERSONAL_PAK huipak = new CG_CHAT_PERSONAL_PAK();
				huipak.data.Content = speech.ToString("0.00");
				huipak.data.ReciverGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
				huipak.data.GVoiceId = gVoiceId;
                huipak.data.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
				huipak.SendPacket();
				break;
			// Group messages use the group chat packet with the target guid as the group.
			case ProtobufPacket.CHANNELTYPE.CHANNEL_GROUP:
				if (!TutorialManager.IsFunctionUnlock(98))
				{
					TutorialManager.SendFunctionLockNotice(98, string.Empty);
					return;
				}
				
				CG_GROUP_CHAT_CHAT_PAK pak = new CG_GROUP_CHAT_CHAT_PAK();
				pak.data.chat = new ProtobufPacket._GROUP_CHAT_CHAT();
				pak.data.chat.GVoiceId = gVoiceId;
				pak.data.chat.Content = speech.ToString("0.00");
				pak.data.chat.GroupGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();

				pak.SendPacket();
				break;
			case ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD:
				if (!TutorialManager.IsFunctionUnlock(95))
				{
					TutorialManager.SendFunctionLockNotice(95, string.Empty);
					return;
				}

				if (ChatUtils.CannotWorldChat())
				{
					return;
				}
				
				CG_CHAT_PAK worldpak = new CG_CHAT_PAK();
				worldpak.data.chat = new ProtobufPacket._Chat();
				worldpak.data.chat.GVoiceId = gVoiceId;
				worldpak.data.chat.Content = speech.ToString("0.00");
				worldpak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                worldpak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                worldpak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();

				worldpak.SendPacket();
				break;
			// Cosplay chat also requires that the current skin allows it, and adds the skin id and
			// the anonymity preference.
			case ProtobufPacket.CHANNELTYPE.CHANNEL_COSPLY:
				if (ChatUtils.CannotWorldChat())
				{
				    return;
				}

				CardCosply cosply = GameManager.PlayerDataPool.CardCosplyData;
				if (!cosply.CanCosplyChat(cosply.GetCurSkinId()))
				{
				    return;
				}

				CG_CHAT_PAK cospak = new CG_CHAT_PAK();
				cospak.data.chat = new ProtobufPacket._Chat();
				cospak.data.chat.GVoiceId = gVoiceId;
				cospak.data.chat.Content = speech.ToString("0.00");
				cospak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                cospak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                cospak.data.chat.CardSkinId = GameManager.PlayerDataPool.CardCosplyData.GetCurSkinId();
                cospak.data.chat.IsCosplyAnonym = PlayerPreferenceData.IsCardCosplyAnonym;
                cospak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();

				cospak.SendPacket();
				break;
			// 修改为公会聊天
			case ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD:
				if (!TutorialManager.IsFunctionUnlock(96))
				{
					TutorialManager.SendFunctionLockNotice(96, string.Empty);
					return;
				}
				
				if (ChatUtils.CannotGuildChat())
				{
					return;
				}
				
				CG_CHAT_PAK guildpak = new CG_CHAT_PAK();
				guildpak.data.chat = new ProtobufPacket._Chat();
				guildpak.data.chat.GVoiceId = gVoiceId;
				guildpak.data.chat.Content = speech.ToString("0.00");
				guildpak.data.chat.Channel = (ulong)(int)SocialController.Instance().CurChatHistory.m_type;
                guildpak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                guildpak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
				
				guildpak.SendPacket();
				break;
			// The battle channel only shows a notice; no packet is sent.
			case ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE:
				Games.Utils.CenterNotice(StrDictionary.GetDicByID(7048), false);
				break;
			case ProtobufPacket.CHANNELTYPE.CHANNEL_SYSTEM:
				return;
			// The card channel sends without any unlock or chat restriction check.
			case ProtobufPacket.CHANNELTYPE.CHANNEL_CARD:
				CG_CHAT_PAK cardpak = new CG_CHAT_PAK();
				cardpak.data.chat = new ProtobufPacket._Chat();
				cardpak.data.chat.GVoiceId = gVoiceId;
				cardpak.data.chat.Content = speech.ToString("0.00");
				cardpak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                cardpak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                cardpak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
				
				cardpak.SendPacket();
				break;
			// Unknown channel types are logged and dropped.
			default:
				LogModule.ErrorLog("unknow type need to handle in OnClickSend.");
				return;
		}
    }

    // 按下的位置
    public void PressPosition()
    {
        // Without microphone permission, a dialog offers to open the settings page and no
        // recording starts.
        if (!PlatformHelper.IsAccessPermissionByType(PlatformHelper.PermissionType.RECORD_AUDIO))
        {
            MessageBoxController.OpenOKCancel(11081, -1, delegate()
                                              {
                PlatformHelper.JumpToSettingsPage();
            },null, -1, -1, -1, -1);

            return;
        }

        isListener = true;
        StartRecord();
        m_uiSettingWindow.SetActive(true);
        PlayPressTween();

        // The first tick runs at once, so the counter reads 1 right after the press.
        InvokeRepeating("UpdateTime", 0f, 1f);
        _updateTime = 0f;
    }

    // 松手
    public void ReleasePosition()
    {
        // Release work runs only when the background tween finishes. If any of the three tweeners
        // is missing, PlayReleaseTween returns before attaching the callback, so ReleaseHandle and
        // Reset don't run.
        PlayReleaseTween(ReleaseHandle);
    }

    void ReleaseHandle()
    {
        // Only the voice hint visible means the finger ended on the record area, so the recording
        // is kept if long enough.
        if (!m_TipsBtn.activeSelf && m_VoiceBtn.activeSelf && !m_configTipBtn.activeSelf)
        {
            // Because the first tick is immediate, releasing before the second tick leaves 1 and
            // shows a notice instead of stopping. Held 1.5 s, the counter is 2 and the recording
            // is stopped.
            if (_updateAllTime > 1f)
            {
                StopRecord();

            }
            else
            {
                Games.Utils.CenterNotice(9194, false);
            }
        }
        else if (!m_TipsBtn.activeSelf && !m_VoiceBtn.activeSelf && m_configTipBtn.activeSelf)
        {
            UIManager.ShowUI(UIInfo.SoundEffectRoot);
            this.m_uiSettingWindow.SetActive(false);

            CancelRecord();
        }
        else
        {
            CancelRecord();
        }

        // Reset runs on every branch, so hints, timer and label return to their initial state.
        Reset();
    }

    // 播放按压动画
    void PlayPressTween()
    {
        // 背景
        if (null == m_uiBg)
        {
            // The background is looked up as the overlay's "BG" child when it isn't assigned.
            m_uiBg = m_uiSettingWindow.transform.Find("BG");
        }

        UITweener bgTween = m_uiBg.GetComponent<UITweener>();
        UITweener cancelTween = m_uiCancelBtn.GetComponent<UITweener>();
        UITweener settingTween = m_uiSettingBtn.GetComponent<UITweener>();

        if (null == bgTween || null == cancelTween || null == settingTween)
        {
            return;
        }

        // Clears the callback attached by an earlier release so it doesn't fire when this forward
        // tween finishes.
        bgTween.onFinished.Clear();

        // Restarts each tween from its start, so every press plays the full opening animation.
        bgTween.ResetToBeginning();
        cancelTween.ResetToBeginning();
        settingTween.ResetToBeginning();

        bgTween.PlayForward();
        cancelTween.PlayForward();
        settingTween.PlayForward();
    }

    // 播放松手动画
    void PlayReleaseTween(EventDelegate.Callback OnFinish)
    {
        // 背景
        UITweener bgTween = m_uiBg.GetComponent<UITweener>();
        UITweener cancelTween = m_uiCancelBtn.GetComponent<UITweener>();
        UITweener settingTween = m_uiSettingBtn.GetComponent<UITweener>();

        if (null == bgTween || null == cancelTween || null == settingTween)
        {
            return;
        }

        bgTween.PlayReverse();
        cancelTween.PlayReverse();
        settingTween.PlayReverse();

        // Only the background tween carries the callback, and it replaces any callbacks set there
        // before.
        bgTween.SetOnFinished(OnFinish);
    }

    public void UpdateUIbyChannel(ProtobufPacket.CHANNELTYPE type)
    {
        Collider collider = this.transform.GetComponent<BoxCollider>();
        UISprite sprite = this.transform.Find("Sprite").GetComponent<UISprite>();
        if (null == collider || null == sprite)
        {
            return;
        }
        // The button is greyed out with its collider disabled while real-time voice is on, and
        // white and clickable otherwise.
        sprite.color = IsRealTimeVoice ? Color.gray : Color.white;
        collider.enabled = !IsRealTimeVoice;
    }

    void SetVoiceTipTime(int time)
    {
        m_uiVoiceTipLabel.text = StrDictionary.GetClientDictionaryString("#{9135}", time);
    }

    /// <summary>
    /// 重置参数
    /// </summary>
    void Reset()
    {
        // After this, all three hints are hidden, so a release with no drag callback in between
        // falls to the cancel branch of ReleaseHandle.
        isListener = false;
        m_configTipBtn.SetActive(false);
        m_TipsBtn.SetActive(false);
        m_VoiceBtn.SetActive(false);
        this.m_uiSettingWindow.SetActive(false);
        CancelInvoke("UpdateTime");
        _updateAllTime = 0;
        _updateTime = 0f;

        SetVoiceTipTime(0);
    }

    #region UI listener

    /// <summary>
    /// Each drag callback leaves exactly one hint visible, which ReleaseHandle reads to choose
    /// stop, cancel or settings.
    /// </summary>
    public void OnDragOverSettingImage()
    {
        m_configTipBtn.SetActive(true);
        m_TipsBtn.SetActive(false);
        m_VoiceBtn.SetActive(false);
    }

    public void OnDragOutSettingOrCancelImage()
    {
        m_configTipBtn.SetActive(false);
        m_TipsBtn.SetActive(false);
        m_VoiceBtn.SetActive(true);
    }

    public void OnDragOverCancelImage()
    {
        m_configTipBtn.SetActive(false);
        m_TipsBtn.SetActive(true);
        m_VoiceBtn.SetActive(false);
    }

    #endregion
}
