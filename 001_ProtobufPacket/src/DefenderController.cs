/*
 * Drives the in-room HUD for the defend activity: a singleton MonoBehaviour that reads
 * GameManager.PlayerDataPool.DefenderRoomInfo and shows stone HP, buffs, the member ranking, the
 * instance number, the boss and several countdowns. Start runs Init only when the room info is
 * already valid; otherwise HandleRoomUpdate runs it later, and the public Handle* methods refresh
 * single pieces as updates arrive. Countdowns run as one-second InvokeRepeating loops that cancel
 * themselves when they reach their end state. A collect progress bar is advanced in Update and
 * kept in step across disable and enable. Leaving sends a leave packet and switches to the guild
 * room scene.
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using System.Collections.Generic;
using Games.GlobeData;

public class DefenderController : MonoBehaviour
{
    public enum UpdateType
    {
        Create = 0,
        Delete,
        Update,
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null whenever no controller is alive.
    /// </summary>
    private static DefenderController m_Instance = null;

    public UILabel m_StoneHPLabel = null;
    public UISlider m_StoneHPSlider = null;
    public UIGrid m_BuffGrid = null;
    public DefenderBuffItem[] m_BuffItem = null;
    public ListWrapController m_MemberListWrap = null;
    public DefenderMemberItem m_MyMemberItem = null;
    public UILabel m_InstLabel = null;
    public GameObject m_SwitchInstWindow = null;
    public UILabel m_SwitchInstLabel = null;
    public Vector3 m_SwitchInstKeyboardPos = new Vector3();
    public TweenPosition m_MenuTween = null;
    public TweenRotation m_MenuBtnTween = null;
    public TweenWidth m_MenuBGTween = null;
    public UILabel m_DefenderNoticeLabel = null;
    public TweenAlpha m_DefenderNoticeTween = null;
    public float m_DefenderNoticeDelay = 3f;
    public GameObject m_BossInfo = null;
    public GameObject m_BossHP = null;
    public UILabel m_BossHPLabel = null;
    public GameObject m_BossBattleCD = null;
    public UILabel m_BossBattleCDLabel = null;
    public GameObject m_DefenderOver = null;
    public UISprite m_DefenderOverIcon = null;
    /// <summary>
    /// Static, so it keeps its value while no controller exists; Start shows the over display for
    /// any value other than -1 and then resets it to -1 so it is not shown twice.
    /// </summary>
    public static int m_OverType = -1;
    public GameObject m_DefenderAwardWindow = null;
    public UILabel m_StageTimeLabel = null;
    public GameObject m_GuildInfoRed = null;
    public GameObject m_AwardRed = null;
    public GameObject m_RankInfo = null;
    public GameObject m_RankHideBtn = null;
    public GameObject m_RankShowBtn = null;
    public GameObject m_StoneAddHPEffect = null;
    public GameObject m_HelpWindow = null;
    public GameObject m_CollectProgress = null;
    public UISprite m_CollectProgressIcon = null;
    public TweenAlpha m_CollectTween = null;

    /// <summary>
    /// Guards Init so the room setup and its repeating invokes start at most once per controller.
    /// </summary>
    private bool m_bInited = false;
    /// <summary>
    /// Set by DefenderOver; OnDestroy clears the shared room data only when this is true.
    /// </summary>
    private bool m_IsOver = false;
    private List<_DefenderRoomMember> m_MemberList = new List<_DefenderRoomMember>();
    private bool m_ShowMenu = true;
    /// <summary>
    /// Ready-phase countdown in seconds, lowered by one on each UpdateRemainTime tick; -1 means no
    /// countdown is running.
    /// </summary>
    private int m_RemainSecond = -1;
    private int m_BossBattleRemainSecond = -1;
    private bool m_ShowRank = true;
    /// <summary>
    /// Stays -1 until InitStoneHP loads the room value; AddStoneHP and DecStoneHP ignore changes
    /// while it is negative.
    /// </summary>
    private int m_CurStoneHP = -1;

    private float m_ColelctTime = 0.0f; //采集进度用的时间
    private bool m_ShowCollect = false;//是否显示采集进度条

    private float m_CollectDisableTime = -1.0f;//close collect ui时记录的时间

    //property
    public static DefenderController Instance
    {
        get { return m_Instance; }
    }

    private void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsValid())
        {
            Init();
        }

        UpdateGuildInfoRedPoint();

        // Subscribed here and removed in OnDestroy, so the handler never outlives the controller.
        Guild.sDelMemberUpdated += OnGuildMemberUpdated;

        m_SwitchInstWindow.SetActive(false);
        
        m_DefenderOver.SetActive(false);

        m_StoneAddHPEffect.SetActive(false);

        m_CollectProgress.SetActive(false);
        // Delays the fade so it ends exactly at the configured collect time; e.g. a cost of 5 s
        // and a tween duration of 1 s gives a delay of 4 s.
        this.m_CollectTween.delay = GlobeVar._GameConfig.m_nDefenderCollectCostTime - m_CollectTween.duration;//时间=delay+duration

        // Runs for the controller's lifetime until both stages are over, when
        // UpdateStageRemainTime cancels itself.
        InvokeRepeating("UpdateStageRemainTime", 0, 1.0f);

        if (m_OverType != -1)
        {
            DefenderOver(m_OverType);
            m_OverType = -1;
        }

        UpdateTutorial();
    }

    void OnEnable()
    {
        // Update does not run while the object is disabled, so the time spent disabled is added
        // here to keep the bar in real time; e.g. disabled at 10 s and enabled at 13 s adds 3 s.
        if (m_ShowCollect && m_CollectDisableTime > 0.0f)
        {
            m_ColelctTime += Time.time - m_CollectDisableTime;
            // Reset to -1 so a later enable without a matching disable does not add the gap a
            // second time.
            m_CollectDisableTime = -1.0f;
            this.UpdateCollectProgressUI();
        }
    }

    void Update()
    {
        if (m_ShowCollect)
        {
            m_ColelctTime += Time.deltaTime;
            this.UpdateCollectProgressUI();
        }
    }

    void OnDisable()
    {
        if (m_ShowCollect)
        {
            // Recorded only while a collect is running; OnEnable uses it to catch up.
            this.m_CollectDisableTime = Time.time;
        }
    }

    void OnDestroy()
    {
        m_Instance = null;

        Guild.sDelMemberUpdated -= OnGuildMemberUpdated;

        m_bInited = false;
        m_MemberList.Clear();
        m_ShowMenu = true;
        m_RemainSecond = -1;
        m_BossBattleRemainSecond = -1;
        m_ShowRank = true;

        // Room data is cleared only after the activity has ended; a controller destroyed before
        // the end leaves it untouched.
        if (m_IsOver)
            GameManager.PlayerDataPool.DefenderRoomInfo.CleanUp();

        m_IsOver = false;
        this.m_CurStoneHP = 0;
        m_ColelctTime = 0.0f;
        this.m_ShowCollect = false;
    }

    private void Init()
    {
        if (m_bInited)
            return;

        m_bInited = true;

        InitStoneHP();

        UpdateBuff();

        UpdateMemberList(true);

        UpdateInstLabel();

        InitRemainTimeNotice();

        UpdateAwardRed();

        // In stage 2 the boss panels are set up at once; otherwise they stay hidden and
        // CheckStage2 polls every second until stage 2 begins.
        if (DefenderTool.IsInStage2())
        {
            InitStage2();
        }
        else
        {
            m_BossInfo.SetActive(false);
            m_BossHP.SetActive(false);
            m_BossBattleCD.SetActive(false);

            InvokeRepeating("CheckStage2", 0, 1.0f);
        }
    }

    public void OnCloseClick()
    {
        // A running collect is broken off before the leave packet is sent.
        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerCollecting())
        {
            GameManager.PlayerDataPool.DefenderRoomInfo.MainplayerBreakCollect();
        }
        CG_DEFENDER_LEAVE_PAK packet = new CG_DEFENDER_LEAVE_PAK();
        packet.SendPacket();

        GameManager.EnterGuildRoomScene();
    }

    private void CheckStage2()
    {
        if (DefenderTool.IsInStage2())
        {
            // Cancelled before InitStage2 so the boss panels are set up only once.
            CancelInvoke("CheckStage2");
            InitStage2();
        }
    }

    private void InitStage2()
    {
        m_BossInfo.SetActive(true);
        m_BossHP.SetActive(true);
        m_BossBattleCD.SetActive(true);

        UpdateBossHP();
        InitBossBattleCD();
    }

    private void InitStoneHP()
    {
        m_CurStoneHP = GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.StoneHP;
        UpdateStoneHPUI();
    }

    private void AddStoneHP(int nAddHP)
    {
        // Negative means InitStoneHP has not run, so the change is dropped instead of being
        // applied to the -1 placeholder.
        if (m_CurStoneHP < 0) return;
        m_CurStoneHP += nAddHP;
        UpdateStoneHPUI();
    }

    private void DecStoneHP(int nDecHP)
    {
        if (m_CurStoneHP < 0) return;
        m_CurStoneHP -= nDecHP;
        UpdateStoneHPUI();
    }

    private void UpdateStoneHPUI()
    {
        // Treats 10000 as full HP: a value of 2500 passes 25 to the text and sets the slider to
        // 0.25.
        m_StoneHPLabel.text = StrDictionary.GetDicByID(10043, m_CurStoneHP / (float)10000 * 100);
        m_StoneHPSlider.value = m_CurStoneHP / (float)10000;
    }

    private void UpdateBuff()
    {
        _DefenderRoom roomInfo = GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo;

        // All slots are hidden first, so slots beyond the buff count, or left for null buffs, stay
        // hidden.
        for (int i = 0; i < m_BuffItem.Length; ++i)
        {
            m_BuffItem[i].gameObject.SetActive(false);
        }

        // Shows at most as many buffs as there are slots; a null entry leaves its slot hidden and
        // later buffs keep their own index.
        for (int i = 0; i < roomInfo.BuffList.Count && i < m_BuffItem.Length; ++i)
        {
            if (roomInfo.BuffList[i] == null)
                continue;
            m_BuffItem[i].gameObject.SetActive(true);
            m_BuffItem[i].Init(roomInfo.BuffList[i]);
        }

        // Repositioned after the active set changes so the grid closes any gaps.
        m_BuffGrid.Reposition();
    }

    private void UpdateMemberList(bool bFirst)
    {
        // Rebuilt from the sorted room members; OnUpdateMemberItem indexes into this list, so it
        // must be filled before the wrap list is given the count.
        m_MemberList.Clear();
        m_MemberList.AddRange(GameManager.PlayerDataPool.DefenderRoomInfo.GetSortMemberList());

        if (bFirst)
        {
            // The first call registers the item callback; later calls only change the count.
            m_MemberListWrap.InitList(m_MemberList.Count, OnUpdateMemberItem, true);
        }
        else
        {
            m_MemberListWrap.UpdateItemCount(m_MemberList.Count, true);
        }

        if (LoginData.user != null)
        {
            for (int i = 0; i < m_MemberList.Count; ++i)
            {
                if (m_MemberList[i] == null)
                    continue;
                
                // The local player's own row is filled separately, with its rank index taken from
                // the sorted list.
                if (m_MemberList[i].Guid == LoginData.user.guid)
                {
                    m_MyMemberItem.Init(m_MemberList[i], i);
                }
            }
        }
    }

    private void OnUpdateMemberItem(GameObject item, int index)
    {
        if (item == null)
            return;

        // Indexes outside the current list are ignored.
        if (index < 0 || index >= m_MemberList.Count)
            return;

        DefenderMemberItem bagItem = item.GetComponent<DefenderMemberItem>();

        if (bagItem == null)
            return;

        bagItem.Init(m_MemberList[index], index);
    }

    private void UpdateInstLabel()
    {
        m_InstLabel.text = StrDictionary.GetDicByID(10161, GameManager.PlayerDataPool.DefenderRoomInfo.GetCurDefenderInst());
    }

    public void OnInstClick()
    {
        m_SwitchInstWindow.SetActive(true);
        m_SwitchInstLabel.text = StrDictionary.GetDicByID(10162, GameManager.PlayerDataPool.DefenderRoomInfo.GetCurDefenderInst(), GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.InstIdList.Count);
    }

    public void OnCloseSwitchLineClick()
    {
        m_SwitchInstWindow.SetActive(false);
        if(DigitalKeyboard.Ins != null)
            DigitalKeyboard.Ins.OnClickTweenClose();
    }

    public void OnInstInputClick()
    {
        //弹出数字键盘
        DigitalKeyboard.Show(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.InstIdList.Count, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, OnDigitalKeyboardSetValue, m_SwitchInstKeyboardPos, m_SwitchInstLabel, 1);
        // Submitting on the keyboard then calls OnInstSubmit, which reads the chosen number back
        // from m_SwitchInstLabel.
        DigitalKeyboard.mDigitalKeyboardOnSubmit = OnInstSubmit;
    }

    private void OnDigitalKeyboardSetValue(int nInstNum)
    {
        m_SwitchInstLabel.text = nInstNum.ToString();
    }

    public void OnInstSubmit()
    {
        // The label holds a 1-based instance number; e.g. "3" becomes index 2 and selects
        // InstIdList[2]. Text that is not a number, or a number out of range, sends nothing.
        int nNum;
        if (!int.TryParse(m_SwitchInstLabel.text, out nNum))
            return;

        int index = nNum - 1;

        if (index < 0 || index >= GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.InstIdList.Count)
            return;
        
        int instID = GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.InstIdList[index];

        CG_DEFENDER_CHANGE_INST_PAK packet = new CG_DEFENDER_CHANGE_INST_PAK();
        packet.data.InstId = instID;
        // Both the instance ID and its position in the list are sent.
        packet.data.DefenderInstIndex = index;
        packet.SendPacket();
    }

    public void OnHeroClick()
    {
        HeroController.OpenHero();
    }

    public void OnCardBagClick()
    {
        CardBagController.OpenCardBag();
    }

    public void OnGuildInfoClick()
    {
        UIManager.ShowUI(UIInfo.GuildWindowRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public void OnMenuFoldClick()
    {
        // Plays all three tweens forward while the menu is marked shown and in reverse otherwise,
        // then flips the flag so clicks alternate.
        if (m_ShowMenu)
        {
            m_MenuTween.PlayForward();
            m_MenuBtnTween.PlayForward();
            m_MenuBGTween.PlayForward();
        }
        else
        {
            m_MenuTween.PlayReverse();
            m_MenuBtnTween.PlayReverse();
            m_MenuBGTween.PlayReverse();
        }

        m_ShowMenu = !m_ShowMenu;
    }

    private void InitRemainTimeNotice()
    {
        // In the ready phase the notice tween is reset with true, any pending fade-out is
        // cancelled so the countdown text stays, and a one-second countdown starts; outside it the
        // tween is reset with false.
        if (DefenderTool.IsReadyTime())
        {
            m_DefenderNoticeTween.ResetToBeginning(true);
            m_RemainSecond = DefenderTool.GetReadyRemainSecond();
            CancelInvoke("DefenderNoticeFadeOut");

            InvokeRepeating("UpdateRemainTime", 0, 1.0f);
        }
        else
        {
            m_DefenderNoticeTween.ResetToBeginning(false);
        }
    }

    private void UpdateRemainTime()
    {
        // Above 60 the text shows minutes and seconds: 125 gives 2 and 5. From 60 down to 1 it
        // shows seconds only, 0 has its own text, and at -1 the loop cancels itself.
        if (m_RemainSecond > 60)
        {
            m_DefenderNoticeLabel.text = StrDictionary.GetDicByID(10163, m_RemainSecond / 60, m_RemainSecond % 60);
        }
        else if (m_RemainSecond > 0)
        {
            m_DefenderNoticeLabel.text = StrDictionary.GetDicByID(10164, m_RemainSecond % 60);
        }
        else if (m_RemainSecond == 0)
        {
            m_DefenderNoticeLabel.text = StrDictionary.GetDicByID(10165);
        }
        else if (m_RemainSecond == -1)
        {
            CancelInvoke("UpdateRemainTime");
        }

        m_RemainSecond--;
    }

    private void UpdateBossHP()
    {
        // Nothing is shown until HPMax is positive, which also keeps the division below from
        // dividing by zero.
        if (GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.HPMax <= 0) return;

        // Percent with one decimal followed by a space; e.g. HP 3456 of 10000 gives "34.6 ".
        string curHPPercent = string.Format("{0:N1} ", (float)GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.HP / (float)GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.HPMax * 100);
        m_BossHPLabel.text = StrDictionary.GetDicByID(10200, curHPPercent);
    }

    private void InitBossBattleCD()
    {
        m_BossBattleCD.SetActive(true);

        _DefenderRoomMember member = GameManager.PlayerDataPool.DefenderRoomInfo.GetMyRoomMember();
        if (member == null)
            return;

        // Remaining cooldown is the configured CD minus the seconds since the last boss fight;
        // e.g. a CD of 300 and a fight 120 s ago gives 180. A LastBossTime of -1 stays -1, which
        // the label loop treats as ready at once.
        m_BossBattleRemainSecond = member.LastBossTime == -1 ? -1 : GlobeVar._GameConfig.m_nDefenderBossChallengeCD - (GameManager.ServerAnsiTime - member.LastBossTime);
        // Cancelled first so repeated calls never run two label loops.
        CancelInvoke("UpdateBossBattleCDLabel");
        InvokeRepeating("UpdateBossBattleCDLabel", 0, 1.0f);
    }

    private void UpdateBossBattleCDLabel()
    {
        if (m_BossBattleRemainSecond >= 0)
        {
            // Seconds are zero-padded: 65 shows 1 and "05". Once the count drops below 0, the
            // ready text is shown and the loop stops.
            int second = m_BossBattleRemainSecond % 60;
            string strSecond = second < 10 ? "0" + second.ToString() : second.ToString();
            m_BossBattleCDLabel.text = StrDictionary.GetDicByID(10201, m_BossBattleRemainSecond / 60, strSecond);
        }
        else if (m_BossBattleRemainSecond <= -1)
        {
            m_BossBattleCDLabel.text = StrDictionary.GetDicByID(10318);
            CancelInvoke("UpdateBossBattleCDLabel");
        }

        m_BossBattleRemainSecond--;
    }

    public void HandleAddStoneHP(int nAddHP)
    {
        AddStoneHP(nAddHP);
        // Turned off and then on so the effect object is enabled again even when it is already
        // active.
        m_StoneAddHPEffect.SetActive(false);
        m_StoneAddHPEffect.SetActive(true);
    }

    public void HandleDecStoneHP(int nDecHP)
    {
        DecStoneHP(nDecHP);
    }

    public void HandleUpdateBuff()
    {
        UpdateBuff();
    }

    /// <summary>
    /// bContainSelf says whether the local player's entry is in the update; only then is the award
    /// dot checked again, since it depends on the local score.
    /// </summary>
    public void HandleMemberUpdate(bool bContainSelf)
    {
        UpdateMemberList(false);

        if (bContainSelf)
        {
            UpdateAwardRed();
        }
    }

    public void HandlePacket(GC_DEFENDER_NOTICE packet)
    {
        if (packet == null)
            return;

        m_DefenderNoticeTween.ResetToBeginning(true);

        m_DefenderNoticeLabel.text = StrDictionary.GetServerDictionaryFormatString(packet.Notice);
        // Cancelling before Invoke restarts the fade delay on every notice, so the latest notice
        // stays for the full m_DefenderNoticeDelay seconds.
        CancelInvoke("DefenderNoticeFadeOut");
        Invoke("DefenderNoticeFadeOut", m_DefenderNoticeDelay);
    }

    private void DefenderNoticeFadeOut()
    {
        m_DefenderNoticeTween.PlayForward();
    }

    public void HandleUpdateBoss()
    {
        m_BossInfo.SetActive(true);
        UpdateBossHP();
    }

    public void HandlePacket(GC_DEFENDER_OVER packet)
    {
        if (packet == null)
            return;

        DefenderOver(packet.OverType);
    }

    private void DefenderOver(int nOverType)
    {
        // The over type selects a row of the award table; an unknown type leaves the HUD unchanged
        // and m_IsOver false.
        Tab_DefenderOverAward overAward = TableManager.GetDefenderOverAwardByID(nOverType, 0);
        if (overAward == null)
            return;

        m_IsOver = true;
        m_DefenderOver.SetActive(true);
        m_DefenderOverIcon.spriteName = overAward.Icon;
    }

    public void OnDefenderOverTween()
    {
        UIManager.ShowUI(UIInfo.DefenderOverRank, null, null, UIStack.StackType.None);
    }

    public void OnAwardClick()
    {
        m_DefenderAwardWindow.SetActive(true);
    }

    private void UpdateStageRemainTime()
    {
        // In the ready phase the label is blank; in stage 1 or 2 it shows that stage's remaining
        // time as minutes and zero-padded seconds; after both stages the loop cancels itself. A
        // negative remaining time keeps the previous text.
        if (DefenderTool.IsReadyTime())
        {
            m_StageTimeLabel.text = string.Empty;
        }
        else
        {
            int strID = -1;
            if (DefenderTool.IsInStage1())
            {
                strID = 10253;
            }
            else if (DefenderTool.IsInStage2())
            {
                strID = 10254;
            }
            else //结束状态
            {
                CancelInvoke("UpdateStageRemainTime");
                return;
            }

            int remainTime = DefenderTool.GetStageRemainTime();
            if (remainTime >= 0)
            {
                int min = remainTime / 60;
                int sec = remainTime % 60;
                string strSec = sec < 10 ? "0" + sec.ToString() : sec.ToString();

                m_StageTimeLabel.text = StrDictionary.GetDicByID(strID, min, strSec);
            }
        }
    }

    public void UpdateGuildInfoRedPoint()
    {
        // Shown only when guild data is valid and it reports a red dot.
        m_GuildInfoRed.SetActive(GameManager.PlayerDataPool.GuildData.Valid && GameManager.PlayerDataPool.GuildData.IsRedDot());
    }

    private void OnGuildMemberUpdated(GuildOperation op)
    {
        UpdateGuildInfoRedPoint();
    }

    private void UpdateAwardRed()
    {
        m_AwardRed.SetActive(IsShowAwardRed());
    }

    private bool IsShowAwardRed()
    {
        _DefenderRoomMember member = GameManager.PlayerDataPool.DefenderRoomInfo.GetMyRoomMember();
        if (member == null)
            return false;

        // Only the first award in each group is checked; the dot shows if the local score reaches
        // its ReqScore and its Id is not yet in ScoreAwardGot.
        foreach (KeyValuePair<int, List<Tab_DefenderAward>> pair in TableManager.GetDefenderAward())
        {
            if (pair.Value == null || pair.Value.Count < 1)
                continue;

            Tab_DefenderAward award = pair.Value[0];
            if (award == null)
                continue;

            if (member.Score >= award.ReqScore && !GameManager.PlayerDataPool.PlayerDefenderData.ProDefenderData.ScoreAwardGot.Contains(award.Id))
            {
                return true;
            }
        }

        return false;
    }

    public void OnRankFoldClick()
    {
        // Only swaps the hide and show buttons and flips m_ShowRank; the panel itself is switched
        // in OnRankTweenOver.
        if (m_ShowRank)
        {
            m_RankHideBtn.SetActive(false);
            m_RankShowBtn.SetActive(true);
        }
        else
        {
            m_RankHideBtn.SetActive(true);
            m_RankShowBtn.SetActive(false);
        }

        m_ShowRank = !m_ShowRank;
    }

    public void OnRankTweenOver()
    {
        m_RankInfo.SetActive(m_ShowRank);
    }

	/// <summary>
	/// Runs Init, which does nothing after its first run, so only the first room update that
	/// arrives before setup actually builds the HUD.
	/// </summary>
	public void HandleRoomUpdate()
	{
        Init();
	}
	public void HandleScoreAward()
	{
        UpdateAwardRed();
	}
	public void OnHelpClick()
	{
		m_HelpWindow.SetActive(true);
	}

    //任务新手引导
    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.NuwaStone, 1, null, 0, 0, null, false);
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Closing the comic at step 1 moves to step 2; closing it at step 2 ends the tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.NuwaStone, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.NuwaStone, 2, null, 0, 0, null, false);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.NuwaStone, 2))
        {
            TutorialRoot.TutorialOver();
        }
    }

    ///////////////////////////////////////采集进度条//////////////////////////////
    /********
    *@desc：点击采集后请求服务器的时候显示进度条
    *********/
    public void ShowCollectProgress()
    {
        // Restarts the bar from zero each time; Update then advances it until the configured
        // collect time is reached.
        this.m_ShowCollect = true;
        this.m_CollectProgress.SetActive(true);
        m_ColelctTime = 0.0f;
        m_CollectProgressIcon.fillAmount = 0;
        this.m_CollectTween.ResetToBeginning();
        this.m_CollectTween.PlayForward();
    }

    /********
    *@desc：关闭采集进度条
    *********/
    public void HideCollectProgress()
    {
        // Clearing m_ShowCollect also stops Update and OnEnable from advancing the bar.
        this.m_ShowCollect = false;
        this.m_CollectProgress.SetActive(false);
    }

    /********
    *@desc：采集节点更新UI
    *********/
    private void UpdateCollectProgressUI()
    {
        // With a cost time of zero or less, the bar is hidden.
        if (GlobeVar._GameConfig.m_nDefenderCollectCostTime <= 0)
        {
            HideCollectProgress();
        }
        //进度
        this.m_CollectProgressIcon.fillAmount = m_ColelctTime / GlobeVar._GameConfig.m_nDefenderCollectCostTime;
        // Reaching the cost time stops the bar from advancing and leaves it full; e.g. with a 5 s
        // cost, 2.5 s gives a fill of 0.5.
        if (m_ColelctTime >= GlobeVar._GameConfig.m_nDefenderCollectCostTime)
        {
            m_ShowCollect = false;
        }
    }

}
