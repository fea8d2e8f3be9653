/*
 * Drives the guild battle map screen. Show refuses players in a team, then asks for active info.
 * OnReceivePak then does one of three things: opens the screen, shows a notice explaining why it
 * cannot open, or refreshes the open instance through the static _Ins. While the screen is open,
 * FixedUpdate ticks a countdown each second and re-requests active info at a randomized interval.
 * RefreshBattleInfo redraws scores, attack counts and map points from
 * GameManager.PlayerDataPool.GVGData, and OnEnable and OnDisable swap the background music and
 * camera state for as long as the screen is shown.
 */
using System.Collections.Generic;

using UnityEngine;
using ProtobufPacket;
using Games;
using Games.ChitChat;
using Games.Table;
using Games.GlobeDefine;

public class GVGMapController : MonoBehaviour
{
    public UILabel m_TitleLabel;
    public UITexture m_BGTex;
    public GameObject m_MainRoot;

    public UILabel m_DefendGuildPoint;
    public GameObject m_DefendGuildPointObj;
    public UILabel m_MyGuildPoint;
    public UILabel m_MyMemberPoint;
    public UISlider m_Slider;
    public UILabel m_MyAttachCount;

    public GameObject m_NotAttachObj;
    public GameObject m_CanAttachObj;
    public UILabel m_GuildAttachCount;

    public GameObject m_MapPointsRoot;
    public GameObject m_MapPointItemPrefab;

    public TweenPosition m_ZhankaiTween;
    public GameObject m_ShowPanelObj;
    public GameObject m_HidePanelObj;
    public UILabel m_TimerLabel;
    public GameObject m_EnterRoot;
    public UILabel m_MyGuildName;
    public UILabel[] m_OtherGuildName;
    public UILabel m_BattleLabel;
    public GameObject m_DailyResObj;
    public UILabel m_MyGuildPointLabel;
    public UILabel m_MyPointLabel;
    public UISprite m_RetSprite;
    public Transform m_EffectTrans;
    public float EffectXFrom;
    public float EffectXTo;
    public StateGroup m_RetState;

    /// <summary>
    /// Set by Show and cleared on every OnReceivePak, so only the first reply after Show can open
    /// the screen.
    /// </summary>
    public static bool bNeedShow = false;

    /// <summary>
    /// timer accumulates up to 1 s for the countdown. nextReqTimer counts down to the next
    /// active-info request, the first one after 10 s.
    /// </summary>
    float timer = 0.0f;
    float nextReqTimer = 10.0f;
    public float ReqActiveDataInterval = 10.0f;
    bool bHide = true;

    /// <summary>
    /// Background music id captured in OnEnable and restored in OnDisable; it stays -1 until a map
    /// sound has been found.
    /// </summary>
    private int m_EnterBGMSoundId = -1;


  public static void Show()
  {
      // Being in a team blocks the screen, and no request is sent.
      if (TeamHandler.IsHaveTeamOrTeamAuto())
      {
          Games.Utils.CenterNotice(11178);
          return;
      }

      bNeedShow = true;
      needRestore = false;
      GVGInterface.ReqActiveInfo();
  }

    public static void OnReceivePak()
  {
      // With no instance, the checks run in order. A MY_MEMBER match wins over the red-member and
      // empty-points cases. A missing redDefendGuild reaches its own notice only when
      // mAttachGuild's matchRes is neither of the first two.
      if (_Ins == null)
      {
          if (bNeedShow)
          {
              if (GameManager.PlayerDataPool.GVGData.mAttachGuild != null
                  && GameManager.PlayerDataPool.GVGData.mAttachGuild.matchRes == GVG_MATCH_RES.GVG_MATCH_MY_MEMBER)
              {
                  Games.Utils.CenterNotice(11190);
              }
              else if(
                  (GameManager.PlayerDataPool.GVGData.mAttachGuild != null 
                  && GameManager.PlayerDataPool.GVGData.mAttachGuild.matchRes == GVG_MATCH_RES.GVG_MATCH_RED_MEMBER)
                   || (GameManager.PlayerDataPool.GVGData.redDefendGuild != null
                    && GameManager.PlayerDataPool.GVGData.redDefendGuild.points.Count <= 0))
              {
                  Games.Utils.CenterNotice(11191);
              }
              else if (GameManager.PlayerDataPool.GVGData.redDefendGuild == null)
              {
                  Games.Utils.CenterNotice(11000);
              }
              else
              {
                  UIManager.ShowUI(UIInfo.GVGMapRoot, null, null, UIStack.StackType.PushAndPop);
              }
          }
      }
      else
      {
          // An open screen only redraws; the flag is cleared either way.
          _Ins.RefreshBattleInfo();
      }
      bNeedShow = false;
  }


  #region Unity method

  void Awake()
  {
      _Ins = this;
  }

  void OnEnable()
  {
      // The poll interval is read from game config each time the screen is enabled, replacing the
      // inspector value.
      ReqActiveDataInterval = GlobeVar._GameConfig.m_nGuildBattleDataInterval;
      UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.GVG, true);

      // The map row is chosen by the server's day of week. Without a map row or sound row, the
      // music is left as it is and m_EnterBGMSoundId keeps its earlier value.
      Tab_GuildBattleMap tabMap = TableManager.GetGuildBattleMapByID(GVGInterface.GetGVGMapBywDay(Utils.GetServerDateTime().DayOfWeek), 0);
      if (tabMap != null)
      {
          Tab_Sounds tabSound = TableManager.GetSoundsByID(tabMap.Sound, 0);
          if (tabSound != null)
          {
              m_EnterBGMSoundId = GameManager.SoundManager.GetCurBGMSoundId();
              GameManager.SoundManager.StopBGM(0.5f);

              GameManager.SoundManager.PlayBGMusic(tabSound.Id, tabSound.FadeOutTime, tabSound.FadeInTime);
          }
      }
  }

  void OnDisable()
  {
      UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.GVG, false);

      // Restores the music captured in OnEnable. If none was captured, the lookup uses -1 or the
      // id from an earlier enable.
      Tab_Sounds tabSound = TableManager.GetSoundsByID(m_EnterBGMSoundId, 0);
      if (tabSound != null)
      {
          GameManager.SoundManager.PlayBGMusic(tabSound.Id, tabSound.FadeOutTime, tabSound.FadeInTime);
      }
  }

  void Start()
  {
      // One-shot flag: the open after it is set shows the entry root instead of the main root.
      // Clearing it here sends later opens straight to the main view, and OnEnterTweenOver
      // switches back.
      if (GameManager.PlayerDataPool.GVGData.mNeedShowBattleStart)
      {
          m_MainRoot.SetActive(false);
          m_EnterRoot.SetActive(true);

          m_DailyResObj.SetActive(false);

          GameManager.PlayerDataPool.GVGData.mNeedShowBattleStart = false;
      }
      else
      {
           m_MainRoot.SetActive(true);
          m_EnterRoot.SetActive(false);
          m_DailyResObj.SetActive(false);
      }

      Tab_GuildBattleMap tabMap = TableManager.GetGuildBattleMapByID(GVGInterface.GetGVGMapBywDay(Utils.GetServerDateTime().DayOfWeek), 0);
      if (tabMap != null)
      {
          AssetManager.SetTexture(m_BGTex, tabMap.Map);
      }

      m_MyGuildName.text = GameManager.PlayerDataPool.GuildData.Name;
      // Every opponent label gets the same text: the defend guild name, or a dictionary
      // placeholder when that name is empty.
      if (string.IsNullOrEmpty(GameManager.PlayerDataPool.GVGData.mDefendGuildName))
      {
          for (int i = 0; i < m_OtherGuildName.Length; i++)
          {
              m_OtherGuildName[i].text = StrDictionary.GetDicByID(10697);
          }
      }
      else
      {
          for (int i = 0; i < m_OtherGuildName.Length; i++)
          {
              m_OtherGuildName[i].text = GameManager.PlayerDataPool.GVGData.mDefendGuildName;
          }
      }

      RefreshBattleInfo();
  }
  #endregion

  #region Update

  static public GVGMapController _Ins = null;

  void OnDestroy()
  {
      _Ins = null;
  }

  void FixedUpdate()
  {
      timer += Time.fixedDeltaTime;
      if (timer >= 1.0f)
      {
          timer = 0.0f;
          System.DateTime ServerTime = Utils.GetServerDateTime();

          // Counts down to today's end hour and minute in server time. At 20:15 with an end of
          // 22:00, the span is 1 h 45 min. After the end time only the minutes are clamped to 0,
          // and the hours can go negative.
          System.DateTime EndTime = new System.DateTime(ServerTime.Year, ServerTime.Month, ServerTime.Day);
          EndTime = EndTime.AddHours(GlobeVar.GVG_DAILY_END_HOUR);
          EndTime = EndTime.AddMinutes(GlobeVar.GVG_DAILY_END_MIN);
          System.TimeSpan span = EndTime - ServerTime;

          m_TimerLabel.text = StrDictionary.GetDicByID(10867, span.Hours, span.Minutes <= 0 ? 0 : span.Minutes);
      }

      nextReqTimer -= Time.fixedDeltaTime;
      if (nextReqTimer <= 0.0f)
      {
          GVGInterface.ReqActiveInfo();
          // Each request schedules the next one 0 to 5 s beyond ReqActiveDataInterval, for example
          // between 10 and 15 s for an interval of 10.
          nextReqTimer = Random.Range(ReqActiveDataInterval, ReqActiveDataInterval + 5);
      }
  }

  /// <summary>
  /// Called at the end of the entry animation to switch to the main view and draw current data.
  /// </summary>
  public void OnEnterTweenOver()
  {
      m_MainRoot.SetActive(true);
      m_EnterRoot.SetActive(false);
      RefreshBattleInfo();
  }
  #endregion

  #region functions

  public void RefreshBattleInfo()
  {
      // All four GVG records must exist; otherwise nothing is redrawn.
      if (GameManager.PlayerDataPool.GVGData.mAttachInfo == null 
          || GameManager.PlayerDataPool.GVGData.mAttachGuild == null 
          || GameManager.PlayerDataPool.GVGData.redDefendGuild == null
          || GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
          return;

      int maxTeamCount = 0;
      int compTeamCount = 0;
      // Our points from attacks on redDefendGuild. The call also fills the team counts used by the
      // guild attack label further down.
      int MyPoint = GVGInterface.GetAttachPoint(GameManager.PlayerDataPool.GVGData.redDefendGuild, ref maxTeamCount, ref compTeamCount);
      m_BattleLabel.text = GVGInterface.BattleTypeStr;

      // The opposing score and the bar appear only when both redAttachGuild and mDefendGuild
      // exist.
      if (GameManager.PlayerDataPool.GVGData.redAttachGuild != null
          && GameManager.PlayerDataPool.GVGData.mDefendGuild != null)
      {
          m_DefendGuildPointObj.SetActive(true);

          int DefendMax = 0;
          int DefendComp = 0;
          // Their total is their attack points on mDefendGuild plus the defend points of
          // redDefendGuild. Ours then gains the defend points of mDefendGuild, so both sides count
          // attack and defence.
          int DefendPoint = GVGInterface.GetAttachPoint(GameManager.PlayerDataPool.GVGData.mDefendGuild, ref DefendMax, ref DefendComp) 
              + GVGInterface.GetDefendPoint(GameManager.PlayerDataPool.GVGData.redDefendGuild);

          m_DefendGuildPoint.text = DefendPoint.ToString();

          MyPoint += GVGInterface.GetDefendPoint(GameManager.PlayerDataPool.GVGData.mDefendGuild);
          // The slider is our share of the combined score, or 0.5 when both are 0. With ours at 30
          // and theirs at 10 it is 0.75, and the effect sits three quarters of the way from
          // EffectXFrom to EffectXTo.
          float sliderValue = (DefendPoint + MyPoint == 0) ? 0.5f : (float)MyPoint / (float)(DefendPoint + MyPoint);
          m_Slider.value = sliderValue;
          m_EffectTrans.localPosition = new Vector3(Mathf.Lerp(EffectXFrom, EffectXTo, sliderValue), m_EffectTrans.localPosition.y);
      }
      else
      {
          m_DefendGuildPointObj.SetActive(false);
      }

      m_MyGuildPoint.text = MyPoint.ToString();
      m_MyMemberPoint.text = GameManager.PlayerDataPool.GVGData.mAttachInfo.point.ToString();

      // Members whose join time is less than one whole day before server time see the not-attach
      // view. Others see their remaining attacks as GVG_PLAYER_ATTACH_MAX minus attachCount.
      if ( (Utils.GetServerDateTime() 
          - Utils.GetServerAnsiDateTime(GameManager.PlayerDataPool.GuildData.SelfMember.JoinTime)).Days <= 0)
      {
          m_NotAttachObj.SetActive(true);
          m_CanAttachObj.SetActive(false);
      }
      else
      {
          m_NotAttachObj.SetActive(false);
          m_CanAttachObj.SetActive(true);
          m_MyAttachCount.text = StrDictionary.GetDicByID(10859, GlobeVar.GVG_PLAYER_ATTACH_MAX - GameManager.PlayerDataPool.GVGData.mAttachInfo.attachCount);
      }
      m_GuildAttachCount.text = StrDictionary.GetDicByID(10866, compTeamCount, maxTeamCount);


      int aIndex = 0;
      int bIndex = 0;
      int cIndex = 0;

      Tab_GuildBattleMap tabMap = TableManager.GetGuildBattleMapByID(GVGInterface.GetGVGMapBywDay(Utils.GetServerDateTime().DayOfWeek), 0);
      // Without a map row, the labels above are updated but the old map points are kept.
      if (tabMap == null)
          return;

      Vector3 pos = new Vector3();

      // Points are rebuilt from scratch on every refresh. Each type keeps its own running index
      // into the table coordinates, which are divided by 100. The second B point therefore uses
      // GetBPointXbyIndex(1), and a value of 250 places it at x 2.5.
      Utils.CleanGrid(m_MapPointsRoot);
      for (int i = 0; i < GameManager.PlayerDataPool.GVGData.redDefendGuild.points.Count; ++i)
      {
          GuildBattle_Point tPoint = GameManager.PlayerDataPool.GVGData.redDefendGuild.points[i];
          GameObject pointObj = NGUITools.AddChild(m_MapPointsRoot, m_MapPointItemPrefab);
          if (pointObj != null)
          {
              GVGMapPointItem pointItem = pointObj.GetComponent<GVGMapPointItem>();
              if (pointItem != null)
              {
                  pointItem.Init(tPoint, i, tabMap);
              }
              // pos is reused across points, so a type other than A, B or C keeps the previous
              // point's position.
              switch (tPoint.pointType)
              {
                  case GuildBattle_Point.POINT_TYPE.A:
                      pos.x = tabMap.GetAPointXbyIndex(aIndex) / 100.0f;
                      pos.y = tabMap.GetAPointYbyIndex(aIndex) / 100.0f;
                      aIndex++;
                      break;
                  case GuildBattle_Point.POINT_TYPE.B:
                      pos.x = tabMap.GetBPointXbyIndex(bIndex) / 100.0f;
                      pos.y = tabMap.GetBPointYbyIndex(bIndex) / 100.0f;
                      bIndex++;
                      break;
                  case GuildBattle_Point.POINT_TYPE.C:
                      pos.x = tabMap.GetCPointXbyIndex(cIndex) / 100.0f;
                      pos.y = tabMap.GetCPointYbyIndex(cIndex) / 100.0f;
                      cIndex++;
                      break;
              }
              pointObj.transform.localPosition = pos;
          }
      }
  }
  #endregion
  #region Call Functions
  public void OnClickAward()
  {
        // Builds six reward preview entries, each pairing a drop preview id with a dictionary
        // title, and opens them in one window in this order.
        List<DropPreviewList.PreviewInfo> Li = new List<DropPreviewList.PreviewInfo>();
        DropPreviewList.PreviewInfo tPreInfo = new DropPreviewList.PreviewInfo();
        tPreInfo.dropPreviewId = 3516;
        tPreInfo.title = StrDictionary.GetDicByID(11170);
        Li.Add(tPreInfo);
        DropPreviewList.PreviewInfo EffectInfo = new DropPreviewList.PreviewInfo();
        EffectInfo.dropPreviewId = 3517;
        EffectInfo.title = StrDictionary.GetDicByID(11171);
        Li.Add(EffectInfo);

        DropPreviewList.PreviewInfo DomainInfo = new DropPreviewList.PreviewInfo();
        DomainInfo.dropPreviewId = 3518;
        DomainInfo.title = StrDictionary.GetDicByID(11172);
        Li.Add(DomainInfo);

        DropPreviewList.PreviewInfo BuildInfo = new DropPreviewList.PreviewInfo();
        BuildInfo.dropPreviewId = 3519;
        BuildInfo.title = StrDictionary.GetDicByID(11173);
        Li.Add(BuildInfo);

        DropPreviewList.PreviewInfo Card4 = new DropPreviewList.PreviewInfo();
        Card4.dropPreviewId = 3520;
        Card4.title = StrDictionary.GetDicByID(11174);
        Li.Add(Card4);

        DropPreviewList.PreviewInfo Card5 = new DropPreviewList.PreviewInfo();
        Card5.dropPreviewId = 3721;
        Card5.title = StrDictionary.GetDicByID(11175);
        Li.Add(Card5);
        DropPreviewAllWindow.Show(Li);
    }

  public void OnClickEventLog()
  {
      GVGEventLogController.Show();
  }

  public void OnClickSaiCheng()
  {
        GVGController.Show();
  }

  public void OnClickHideLeft()
  {
      // bHide starts true, so the first click plays the tween forward and shows the show-panel
      // object.
      bHide = !bHide;

      m_ZhankaiTween.Play(!bHide);

      m_ShowPanelObj.SetActive(!bHide);
      m_HidePanelObj.SetActive(bHide);
  }

  public void OnReceiveDailyRet(GC_RET_GVG_DAILY_RES pak)
  {
      Utils.CenterNotice(11107);
      m_DailyResObj.SetActive(true);
      m_MyPointLabel.text = StrDictionary.GetDicByID(11221, pak.playerPoint);
      m_MyGuildPointLabel.text = StrDictionary.GetDicByID(11222, pak.guildPoint);

      // Point-type battles always use state 2, whatever the result. Otherwise WIN maps to 0 and
      // DEFEAT to 1, and any other result leaves the state unchanged.
      if (GameManager.PlayerDataPool.GVGData.m_BattleType == GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE.GVG_GAME_POINT)
      {
          m_RetState.ChangeState(2);
      }
      else
      {
          switch (pak.res)
          {
              case GC_RET_GVG_DAILY_RES.GVG_DAILY_RES.WIN:
                  m_RetState.ChangeState(0);
                  break;
              case GC_RET_GVG_DAILY_RES.GVG_DAILY_RES.DEFEAT:
                  m_RetState.ChangeState(1);
                  break;
          }
      }
  }

  public void OnClickCardList()
  {
      GVGCardListController.Show();
  }

  /// <summary>
  /// Cleared by Show and OnClickClose; nothing in this class sets it to true.
  /// </summary>
  public  static bool needRestore = false;
  public void OnClickClose()
  {
       needRestore = false;

       UIManager.CloseUI(UIInfo.GVGMapRoot);
  }
  #endregion
}
