/*
 * Shows a chat bubble in battle and arena screens, adding a level label, big-emoji playback and a
 * real-time voice mark to SI_My_Talk. The first Init does the full bubble setup; later Init calls
 * only replay a big emoji when the message is one. Voice callbacks are subscribed only while the
 * bubble is enabled. Update polls the local speaker every frame, so the mark on the player's own
 * bubble follows live speaking, while other senders' marks follow UpdateRealTimeStatus.
 */
using Games.GlobeDefine;
using GCloud.GVoice;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 战斗，竞技场聊天气泡界面 
/// </summary>
public class SI_Battle_Talk : SI_My_Talk
{
    /// <summary>
    /// 标记是否为正在录音中
    /// </summary>
    public UISprite m_realTimeVoiceMark;
    public TweenAlpha Tween;
    public GameObject Effect;
    public UILabel levelLabel;
    public PreviewEmoj m_BigEmoj_Talk;
    public TweenAlpha m_BigEmoj_Tween;

    /// <summary>
    /// Stays true after the first Init, so later Init calls never repeat the base setup, even for a
    /// different ChatItem.
    /// </summary>
    private bool IsInit = false;
    public int MaxWidth = 200;

    void OnEnable()
    {
        GVoiceManager.delegateSouGouVoiceCallback += UpdateSpeechToText;
        GCloudVoiceController.updateRealTimeStatus += UpdateRealTimeStatus;
    }

    void OnDisable()
    {
        GVoiceManager.delegateSouGouVoiceCallback -= UpdateSpeechToText;
        GCloudVoiceController.updateRealTimeStatus -= UpdateRealTimeStatus;
    }

    void Update()
    {
        UpdateMyselfVoiceMarkStatus();
    }

    public void Init(ChatItem info, bool bigEmoji)
    {
        // A null item hides the bubble.
        gameObject.SetActive(info != null);
        if (info == null)
            return;
        
        if (!IsInit)
        {
            IsInit = true;
            voiceSprite.SetActive(false);
            chatBackground.gameObject.SetActive(true);
            base.Init(info);
            m_NormalChat.SetActive(false);

            if (levelLabel != null)
            {
                levelLabel.text = info.m_level.ToString();
            }

            UpdateIcon();

            HeadFrameHandler.UpdateHeadFrameUI(headframe, info.m_nHeadFrame);
        }
        else if (!string.IsNullOrEmpty(info.m_Content) && !ChatEmotionPage.IsNotBigEmojName(info.m_Content))
        {
            // Later messages matter only when their content is a big-emoji name. '&' characters
            // are removed before the emoji is shown, and the tween restarts so each emoji fades in
            // again.
            var sendstr = info.m_Content.Replace("&", string.Empty);
            m_BigEmoj_Talk.Show(sendstr, true);

            m_BigEmoj_Tween.ResetToBeginning();
            m_BigEmoj_Tween.PlayForward();
        }
    }

    /// <summary>
    /// 用于竞技场初始化机器人信息
    /// </summary>
    public void InitArenaRobot(ulong uIcon, int nHeadFrame)
    {
        // The level label shows the local player's hero level. Both icon layers are reset to the
        // normal color before the texture load starts.
        gameObject.SetActive(true);

        if (levelLabel != null)
        {
            levelLabel.text = GameManager.PlayerDataPool.PlayerHeroData.Level.ToString();
        }

        if (headframe != null)
        {
            HeadFrameHandler.UpdateHeadFrameUI(headframe, nHeadFrame);
            headframe.gameObject.SetActive(true);
        }

        icon.color = GlobeVar.NORMALCOLOR;
        Texture.color = GlobeVar.NORMALCOLOR;

        LoadTextureController.LoadTexture(uIcon, LoadTextureController.BucketType.Head, Texture, icon, LoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
    }

    /// <summary>
    /// Loads the sender's head texture, then sizes the text. The width is first capped at MaxWidth;
    /// if the printed text is less than two lines tall, it is narrowed to the printed width plus
    /// one. Example: with fontSize 20, printed height 20 and printed width 120, the width becomes
    /// 121, while two-line text keeps 200.
    /// </summary>
    protected override void InitOther()
    {
        if (info == null)
            return;
        

        LoadTextureController.LoadTexture(info.m_icon, LoadTextureController.BucketType.Head, Texture, icon, LoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);

        //设置最大宽度时，同时设置该最大宽度限制，防止挤乱头像显示
        word.width = MaxWidth;

        if (word.printedSize.y < word.fontSize * 2)
        {
            word.width = (int)(word.printedSize.x + 1);
            word.text = info.m_Content;
        }

        chatBackground.gameObject.SetActive(false);
        chatBackground.gameObject.SetActive(true);
    }

    /// <summary>
    /// Uses the data pool's battle member state for the sender when one exists, otherwise the chat
    /// relation's State. It is false when info is null or neither source knows the sender.
    /// </summary>
    private bool State
    {
        get
        {
            if (info == null)
                return false;
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BattleMemberState != null && GameManager.PlayerDataPool.BattleMemberState.ContainsKey(info.m_SenderGuid))
            {
                return GameManager.PlayerDataPool.BattleMemberState[info.m_SenderGuid];
            }
            var relation = ChatHistory.GetRelationByGuid(info.m_SenderGuid);
            return relation != null && relation.State;
        }
    }

    /// <summary>
    /// The head is gray unless State is true or the message is the player's own.
    /// </summary>
    public void UpdateIcon()
    {
        if (info == null)
            return;
        var color = State || info.IsSelfMessage() ? GlobeVar.NORMALCOLOR : GlobeVar.GRAYCOLOR;
        icon.color = color;
        Texture.color = color;
    }

    /// <summary>
    /// 刷新实时语音状态
    /// </summary>
    /// <param name="realTimeVoiceMemberDic">实时语音房间成员映射表 Key:索引  Value:角色Guid</param>
    /// <param name="realTimeVoiceStatus">实时语言信息映射表 Key:索引 Value:语音状态</param>
    public void UpdateRealTimeStatus(Dictionary<int, ulong> realTimeVoiceMemberDic, Dictionary<int, int> realTimeVoiceStatus)
    {
        // Missing maps or a missing info hide the mark. Otherwise the sender's room index is
        // looked up in the member map, and the status at that index drives the mark. A sender who
        // is in the room but has no status entry leaves the mark as it was; a sender not in the
        // room hides it.
        if (realTimeVoiceMemberDic == null || realTimeVoiceStatus == null || info == null)
        {
            this.m_realTimeVoiceMark.gameObject.SetActive(false);
            return;
        }

        var hasMark = false;
        foreach (var pair in realTimeVoiceMemberDic)
        {
            if (pair.Value == info.m_SenderGuid)
            {
                if (realTimeVoiceStatus.ContainsKey(pair.Key))
                {
                    UpdateVoiceMarkStatus(realTimeVoiceStatus[pair.Key]);
                }
                hasMark = true;
                break;
            }
        }

        if (!hasMark)
        {
            this.m_realTimeVoiceMark.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 更新自己的说话图标
    /// </summary>
    private void UpdateMyselfVoiceMarkStatus()
    {
        // Only the player's own messages are refreshed here, every frame from Update, and other
        // bubbles keep the state set by UpdateRealTimeStatus. A missing info, login user or voice
        // instance hides the mark on any bubble.
        if (info == null || LoginData.user == null || MsdkController.m_IGCloudVoiceInstance == null)
        {
            m_realTimeVoiceMark.gameObject.SetActive(false);
            return;
        }

        if (info.m_SenderGuid == LoginData.user.guid)
        {
            //如果该消息是自己的，则刷新状态条
            UpdateVoiceMarkStatus(MsdkController.m_IGCloudVoiceInstance.IsSpeaking());
        }
    }

    /// <summary>
    /// 根据状态进行刷新标记
    /// </summary>
    public void UpdateVoiceMarkStatus(int status)
    {
        // Any positive status shows the mark; zero or a negative status hides it.
        this.m_realTimeVoiceMark.gameObject.SetActive(status > 0);
    }
}
