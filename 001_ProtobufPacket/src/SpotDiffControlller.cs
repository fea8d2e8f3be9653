/*
 * Drives the client side of a multi-round spot-the-difference match from server packets. The
 * static round-start handler opens SpotDiffRoot on the first round, or restarts the round on the
 * open screen. NewRoundStart then lays out members, pictures and difference areas, waits through a
 * ready pause and a per-second countdown, and starts the timer that Update runs down. Choices go
 * to the server as CG_SPOTDIFF_CHOOSE_PAK. The instance handlers ignore packets until
 * NewRoundStart has stored m_RoundData. The finish handler opens the end screen and restores the
 * music captured when the screen opened.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;
using Games.GlobeDefine;
using System.Collections;

/// <summary>
/// 找不同管理器
/// </summary>
public class SpotDiffControlller : MonoBehaviour 
{
    // 倒计时是否进行中
    private bool m_IsRemainTimeGoing = false;

    // 麦克风无打开的等待时间
    public const int OpenMicWaitTime = 15;

    // 麦克风打开的断续时间
    public const int HideMicWaitTime = 3;

    // =====================
    // = Logic Data
    // =====================

    // 当前的倒计时
    private float m_RemainTime = -1.0f;

    // 锁定错误选择区域倒计时
    private int m_WrondLockTime = -1;

    // 进入BGM的背景音乐ID
    private int m_EnterBGMSoundId = -1;

    // =====================
    // = Unity Member
    // =====================

    public Vector2 m_DiffBoxMinSize = new Vector2(60.0f, 60.0f);

    // 成员
    public SpotDiffTeamMemberItem[] m_MemberItem = null;

    // 倒计时
    public UILabel m_RemainTimeLabel = null;

    // 倒计时拖动条
    public UISlider m_RemainTimeSlider = null;

    // 积分
    public UILabel m_ScoreLabel = null;

    // 回合
    public SpotDiffRoundItem[] m_RoundItem = null;
    public UILabel m_RoundLabel = null;

    // 原图涂色
    public PaintNormalizer m_OriginalPaint = null;

    // 目标图涂色
    public PaintNormalizer m_TargetPaint = null;

    // 不同点
    public SpotDiffDiffItem[] m_DiffItem = null;

    // 错误的标记
    public GameObject m_WrongFlag = null;

    // 开麦克风提示
    public GameObject m_OpenMicTips = null;

    // 对手积分
    public UILabel m_OppoScoreLabel = null;

    // 回合开始
    public GameObject m_RoundStart = null;

    // 回合结果
    public GameObject m_ResultObject = null;
    public UITexture m_ResultTexture = null;
    public UILabel m_ResultLabel = null;

    // 倒计时
    public UILabel m_CountDownLabel = null;

    // 主动方图标
    public GameObject m_MyActorIcon = null;

    // 服务器数据
    private GC_SPOTDIFF_ROUND_START m_RoundData = null;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static packet handler and the open callback treat
    /// null as "screen not shown".
    /// </summary>
    static SpotDiffControlller m_Instance = null;

    public static SpotDiffControlller Instance { get { return m_Instance; } }


    void Awake ()
    {
        m_Instance = this;
    }

    // Use this for initialization
	void Start () 
    {
        ConvenientNoticeController.Close();
        // A zero delay still runs OpenGVoiceMicFlag on a later frame. It starts a loop that shows
        // the mic tip for HideMicWaitTime seconds, then waits OpenMicWaitTime seconds before
        // checking again.
        Invoke("OpenGVoiceMicFlag", 0.0f);
	}

    void OnEnable()
    {
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.SPOTDIFF, true);
    }
	
	// Update is called once per frame
	void Update () 
    {
        // The timer runs only after the countdown in NewRoundStart sets m_IsRemainTimeGoing. The
        // check for a positive configured round time also keeps the slider division in
        // UpdateRemainTimeShow from dividing by zero.
        if (m_IsRemainTimeGoing && m_RemainTime > 0 && GlobeVar._GameConfig.m_nSpotDiffRoundTime > 0)
        {
            m_RemainTime -= Time.deltaTime;
            if (m_RemainTime <= 0.0f)
            { 
                // Clamped so the display ends at 00:00 and the slider at 0. Once the time is zero,
                // the m_RemainTime > 0 test stops further updates.
                m_RemainTime = 0.0f;
            }
            UpdateRemainTimeShow();
        }
	}

    void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.SPOTDIFF, false);

    }

    void OnDestroy() 
    {
        m_Instance = null;
        m_RoundData = null;
        m_RemainTime = -1.0f;
        m_WrondLockTime = -1;
        m_IsRemainTimeGoing = false;
        m_EnterBGMSoundId = -1;

        // Pending timer callbacks are cancelled so none of them touches objects of the destroyed
        // screen.
        CancelInvoke("HideWrongFlag");
        CancelInvoke("HideGVoiceMicFlag");
        CancelInvoke("OpenGVoiceMicFlag");

        // Shows again the notice bar that Start closed.
        ConvenientNoticeController.Show();
    }


    /// <summary>
    /// 打开开语音标记
    /// </summary>
    void OpenGVoiceMicFlag()
    {
        // When the mic is already open, nothing is rescheduled, so the tip loop stops here.
        if (GCloudVoiceController._instance != null && !GCloudVoiceController._instance.IsOpenMic())
        {
            m_OpenMicTips.SetActive(true);
            Invoke("HideGVoiceMicFlag", HideMicWaitTime);
        }
    }

    /// <summary>
    /// 关闭开语音标记
    /// </summary>
    void HideGVoiceMicFlag()
    {
        m_OpenMicTips.SetActive(false);
        Invoke("OpenGVoiceMicFlag", OpenMicWaitTime);
    }

    /// <summary>
    /// 处理回合开始
    /// </summary>
    /// <param name="packet"></param>
    public static void HandlePacket(GC_SPOTDIFF_ROUND_START packet)
    {
        if (null == packet)
            return;

        // 阻止邀请进入找不同
        TeamController.IsSpotDiffMatch = false;

        // With no instance, this is the first round. The voice room id is stored, pop-ups and the
        // team entry are closed, and the packet is passed as the open parameter to OnSpotDiffOpen.
        if (null == m_Instance)
        {
            GCloudVoiceController.m_GVoiceRoomNum = packet.GVoiceGuid.ToString();
            UIManager.ClearStack(UIPathData.UIType.TYPE_POP);
            UIManager.CloseUI(UIInfo.TeamUniteEntryRoot);

            UIManager.ShowUI( UIInfo.SpotDiffRoot, OnSpotDiffOpen, packet);
        }
        else
        {
            m_Instance.StartCoroutine(m_Instance.NewRoundStart(packet));
        }
    }
	static private void OnSpotDiffOpen(bool bSuccess, System.Object param)
    {
        // If the open failed or the instance is missing, no round starts.
        if (false == bSuccess || null == m_Instance)
            return;

        // Remembers the music playing before the match so HandlePacket(GC_SPOTDIFF_FINISH) can
        // play it again.
        m_Instance.m_EnterBGMSoundId = GameManager.SoundManager.GetCurBGMSoundId();

        Tab_Sounds soundData = TableManager.GetSoundsByID(18707, 0);
        if (soundData != null)
            GameManager.SoundManager.PlayBGMusic(soundData.Id, soundData.FadeOutTime, soundData.FadeInTime);

        GC_SPOTDIFF_ROUND_START packet = param as GC_SPOTDIFF_ROUND_START;
        m_Instance.StartCoroutine(m_Instance.NewRoundStart(packet));
    }
	/// <summary>
	/// The timer starts only at the end of this coroutine. For example, with a ready time of 2.0
	/// and a countdown of 3, play begins about 5 seconds after the packet arrives.
	/// </summary>
	private System.Collections.IEnumerator NewRoundStart(GC_SPOTDIFF_ROUND_START packet)
    {
        if (null == packet)
            yield break;

        Tab_SpotDiffPic tPic = TableManager.GetSpotDiffPicByID(packet.PicId, 0);
        // A missing picture row aborts before m_RoundData is replaced, so the previous round's
        // data stays in place.
        if (null == tPic)
            yield break;

        m_RoundData = packet;

        // ulong.MaxValue stands for "no actor found". If no member matches ActorIndex, the later
        // guid test fails and the notice shows an empty name.
        ulong actorGuid = ulong.MaxValue;
        string szActorName = string.Empty;
        // 设置成员
        for (int i = 0; i < m_MemberItem.Length; ++i )
        {
            // All slots are hidden first so that unused slots stay hidden. Members beyond the
            // number of slots are not shown.
            m_MemberItem[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < packet.MemberList.Count && i < m_MemberItem.Length; ++i)
        {
            m_MemberItem[i].gameObject.SetActive(true);
            m_MemberItem[i].Init(packet.MemberList[i], packet.ActorIndex == i);
            // 主动方guid
            if (packet.ActorIndex == i && null != packet.MemberList[i])
            {
                actorGuid = packet.MemberList[i].PlayerGuid;
                szActorName = packet.MemberList[i].PlayerName;
            }
        }

        // 初始积分
        UpdateMyScore(0);
        // 清除历史回合数据
        if (1 == packet.RoundNum)
        {
            // Round markers are cleared only on round 1, so results of earlier rounds stay visible
            // for the rest of the match.
            for (int i = 0; i < m_RoundItem.Length; ++i)
            {
                m_RoundItem[i].Init(-1);
            }
        }
        // 设置回合
        m_RoundLabel.text = StrDictionary.GetDicByID(8653, packet.RoundNum, GlobeVar._GameConfig.m_nSpotDiffRoundCount);

        // 设置差异图
        m_OriginalPaint.Setup("Texture/" + tPic.Path, tPic.PaintNormCfg);
        m_TargetPaint.Setup("Texture/" + tPic.Path, tPic.PaintNormCfg);

        // 设置差异点
        for (int i = 0; i < m_DiffItem.Length; ++i)
        {
            m_DiffItem[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < packet.DiffIndex.Count && i < m_DiffItem.Length; ++i)
        {
            m_DiffItem[i].gameObject.SetActive(true);
            m_DiffItem[i].Init(packet.PicId, packet.DiffIndex[i], m_TargetPaint.GetScale());
        }

        // 对手积分
        UpdateOppoScore(0);

        // 倒计时
        m_RemainTime = GlobeVar._GameConfig.m_nSpotDiffRoundTime;
        m_RemainTimeSlider.value = 1.0f;
        // The timer stays paused through the ready pause and the countdown, but the label is
        // refreshed to show the full round time.
        m_IsRemainTimeGoing = false;
        UpdateRemainTimeShow();

        m_ResultObject.SetActive(false);
        m_WrongFlag.SetActive(false);
        m_CountDownLabel.gameObject.SetActive(false);

        // 回合开始信息
        m_RoundStart.SetActive(true);
        GameManager.SoundManager.PlaySoundEffect(18700, 1.0f, null);
        yield return new WaitForSeconds(GlobeVar._GameConfig.m_fSpotDiffReadyTime);
        m_RoundStart.SetActive(false);

        // The local player is the actor if their guid matches. The actor sees the icon during the
        // countdown; everyone else gets a notice naming the actor.
        if (LoginData.user != null && LoginData.user.guid == actorGuid)
        {
            m_MyActorIcon.SetActive(true);
        }
        else
        {
            m_MyActorIcon.SetActive(false);
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(8687, szActorName), false);
        }

        // 倒计时开始
        m_CountDownLabel.gameObject.SetActive(true);
        int nCountDown = GlobeVar._GameConfig.m_nSpotDiffCountDownTime;
        // One value per second from the configured count down to 1, with sounds only on 3, 2 and
        // 1. For example, a count of 5 shows 5, 4, 3, 2, 1 over 5 seconds, with sounds on the last
        // three.
        while (nCountDown > 0)
        {
            if (3 == nCountDown)
            {
                GameManager.SoundManager.PlaySoundEffect(18701 , 1.0f, null);
            }
            else if (2 == nCountDown) 
            {
                GameManager.SoundManager.PlaySoundEffect(18702, 1.0f, null);
            }
            else if (1 == nCountDown)
            {
                GameManager.SoundManager.PlaySoundEffect(18703, 1.0f, null);
            }

            m_CountDownLabel.text = nCountDown.ToString();
            nCountDown--;
            yield return new WaitForSeconds(1.0f);
        }
        m_CountDownLabel.gameObject.SetActive(false);
        if (m_MyActorIcon.activeSelf)
        {
            m_MyActorIcon.SetActive(false);
        }

        // 进入游戏
        m_IsRemainTimeGoing = true;
    }

    /// <summary>
    /// 更新当前倒计时显示
    /// </summary>
    private void UpdateRemainTimeShow()
    {
        // Rounding up means 75.4 seconds becomes 76 and shows as 01 and 16. Values below 10 are
        // padded with a leading zero.
        int nTime = Mathf.CeilToInt(m_RemainTime);
        int nMinute = nTime / 60;
        int nSecond = nTime % 60;

        m_RemainTimeLabel.text = StrDictionary.GetDicByID(8654, nMinute >= 10 ? nMinute.ToString() : "0" + nMinute.ToString(), nSecond >= 10 ? nSecond.ToString() : "0" + nSecond.ToString());
        // The slider shows the fraction of the configured round time left: 1 at the start and 0 at
        // the end.
        m_RemainTimeSlider.value = m_RemainTime / GlobeVar._GameConfig.m_nSpotDiffRoundTime;
    }

    /// <summary>
    /// 当关闭按钮点击
    /// </summary>
    public void OnCloseClick()
    {
        // Without round data or a logged-in user, the player leaves at once with no confirmation.
        if (null == m_RoundData || null == LoginData.user)
        {
            LeaveOK();
            return;
        }

        bool bIsHaveReward = false;
        // Takes IsHaveAward from the member whose guid matches the local user. If none matches,
        // the flag stays false and the other text is used.
        for (int i = 0; i < m_RoundData.MemberList.Count; ++i)
        {
            if (null == m_RoundData.MemberList[i])
                continue;

            if (m_RoundData.MemberList[i].PlayerGuid == LoginData.user.guid)
            {
                bIsHaveReward = m_RoundData.MemberList[i].IsHaveAward;
            }
        }
        string szText = string.Empty;
        if (true == bIsHaveReward)
        {
            szText = StrDictionary.GetDicByID(8655);
        }
        else
        {
            szText = StrDictionary.GetDicByID(8656);
        }
        // Leaving happens only through the OK callback; cancel does nothing.
        MessageBoxController.OpenOKCancel(szText, string.Empty,
				            new MessageBoxController.OnOKClick(LeaveOK), null,
				            string.Empty, string.Empty);
    }
    private void LeaveOK()
    {
        UIManager.CloseUI(UIInfo.SpotDiffRoot, false);

        CG_SPOTDIFF_LEAVE_PAK packet = new CG_SPOTDIFF_LEAVE_PAK();
        packet.SendPacket();
    }

    public void HandlePacket(GC_SPOTDIFF_UPDATE_MEMBERLIST packet)
    {
        if (null == packet)
            return;

        if (null == m_RoundData)
            return;

        // 更新成员列表
        m_RoundData.MemberList.Clear();
        // The stored list is replaced so that OnCloseClick reads the updated award flags. Slots
        // are refreshed up to the smaller count, and their visibility is not changed.
        m_RoundData.MemberList.AddRange(packet.MemberList);

        for (int i = 0; i < packet.MemberList.Count && i < m_MemberItem.Length; ++i)
        {
            m_MemberItem[i].UpdateMember(packet.MemberList[i]);
        }
    }

    /// <summary>
    /// 当目标图片点击
    /// </summary>
    public void OnTargetPicClick()
    {
        CG_SPOTDIFF_CHOOSE_PAK packet = new CG_SPOTDIFF_CHOOSE_PAK();
        // A click on the target picture itself, rather than on a difference area, is sent with
        // index -1.
        packet.data.DiffIndex = -1;
        packet.SendPacket();
    }

    /// <summary>
    /// 处理点击结果
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_SPOTDIFF_CHOOSE packet)
    {
        if (null == packet)
            return;

        if (null == m_RoundData)
            return;

        // Right or wrong is decided here by whether the returned index is in this round's
        // DiffIndex list. The shown score comes from the packet.
        if (m_RoundData.DiffIndex.Contains(packet.DiffIndex))
        {
            // Only the first item with the matching index is marked, which also disables its
            // collider.
            for (int i = 0; i < m_DiffItem.Length; ++i)
            {
                if (m_DiffItem[i].DiffIndex == packet.DiffIndex)
                {
                    m_DiffItem[i].OnChooseCorrect();
                    break;
                }
            }

            UpdateMyScore(packet.Score);
            // 选择正确
            GameManager.SoundManager.PlaySoundEffect(18704, 1.0f, null);
        }
        else
        {
            // 选择错误
            m_WrongFlag.SetActive(true);

            // With a lock time of 3, notices show 3 here, then 2 and 1 from HideWrongFlag, and the
            // flag hides on the third one-second tick.
            m_WrondLockTime = GlobeVar._GameConfig.m_nSpotDiffWrongLockTime;

            string szNoticeDesc = StrDictionary.GetDicByID(8685) + StrDictionary.GetDicByID(8686, m_WrondLockTime);
            Games.Utils.CenterNotice(szNoticeDesc, false);

            InvokeRepeating("HideWrongFlag", 1.0f, 1.0f);
        }
    }

    /// <summary>
    /// 更新我方积分
    /// </summary>
    /// <param name="score"></param>
    private void UpdateMyScore(int score)
    {
        // Shows the local team's score together with the configured number of differences, using
        // the dictionary text format.
        m_ScoreLabel.text = StrDictionary.GetDicByID(9017, score, GlobeVar._GameConfig.m_nSpotDiffDiffCount);
    }

    private void HideWrongFlag()
    {
        m_WrondLockTime--;
        if (m_WrondLockTime <= 0)
        {
            m_WrongFlag.SetActive(false);
            CancelInvoke("HideWrongFlag");
        }
        else
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(8686, m_WrondLockTime), false);
        }
    }

    public void HandlePacket(GC_SPOTDIFF_ROUND_OVER packet)
    {
        if (null == packet)
            return;

        if (null == m_RoundData)
            return;

        // RoundNum counts from 1. Out-of-range rounds are ignored before anything is shown.
        int nRoundIndex = packet.RoundNum - 1;
        if (nRoundIndex < 0 || nRoundIndex >= m_RoundItem.Length)
            return;

        m_RoundItem[nRoundIndex].Init(packet.RoundResult);

        m_ResultObject.SetActive(true);
        // These are the same codes SpotDiffEndController passes to round items: 0 for a round the
        // local team won, 1 for a round it lost, 2 for a tie. Only 0 and 1 play a sound.
        if (0 == packet.RoundResult)
        {
            AssetManager.SetTexture(m_ResultTexture, "Texture/BaiYaoTu/FindDiffPVP_16");
            // A positive ShowScoreThan picks one text and zero or less picks the other; both
            // receive the value.
            if (packet.ShowScoreThan > 0)
            {
                m_ResultLabel.text = StrDictionary.GetDicByID(8673, packet.ShowScoreThan);
            }
            else
            {
                m_ResultLabel.text = StrDictionary.GetDicByID(8671, packet.ShowScoreThan);
            }
            GameManager.SoundManager.PlaySoundEffect(18705, 1.0f, null);
        }
        else if (1 == packet.RoundResult)
        {
            AssetManager.SetTexture(m_ResultTexture, "Texture/BaiYaoTu/FindDiffPVP_17");
            if (packet.ShowScoreThan > 0)
            {
                m_ResultLabel.text = StrDictionary.GetDicByID(8674, packet.ShowScoreThan);
            }
            else
            {
                m_ResultLabel.text = StrDictionary.GetDicByID(8672, packet.ShowScoreThan);
            }
            GameManager.SoundManager.PlaySoundEffect(18706, 1.0f, null);
        }
        else if (2 == packet.RoundResult)
        {
            AssetManager.SetTexture(m_ResultTexture, "Texture/BaiYaoTu/FindDiffPVP_15");
            m_ResultLabel.text = StrDictionary.GetDicByID(8670);
        }
    }

    /// <summary>
    /// 处理游戏结束
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_SPOTDIFF_FINISH packet)
    {
        SpotDiffEndController.Show(packet);

        Tab_Sounds soundData = TableManager.GetSoundsByID(m_EnterBGMSoundId, 0);
        if (soundData != null)
            GameManager.SoundManager.PlayBGMusic(soundData.Id, soundData.FadeOutTime, soundData.FadeInTime);
    }

    /// <summary>
    /// 处理当前对手积分
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_SPOTDIFF_OPPOSCORE packet)
    {
        if (null == packet)
            return;

        UpdateOppoScore(packet.Score);
    }

    /// <summary>
    /// 更新对手积分
    /// </summary>
    /// <param name="score"></param>
    private void UpdateOppoScore(int score)
    {
        // Shows the opponent's score against the configured number of differences.
        m_OppoScoreLabel.text = StrDictionary.GetDicByID(9016, score, GlobeVar._GameConfig.m_nSpotDiffDiffCount);
    }
}
