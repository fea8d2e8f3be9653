/*
 * Drives the arena lobby screen. OnEnable loads the current hero's model into the arena scene,
 * fills the level, score, rank and reward panels from PlayerArenaData, sets the season date range
 * and resumes pending tutorials. OnDisable cancels any active match, resets the match flags and
 * reports the time spent on the screen. Button handlers send match, cancel and rank request
 * packets, and the HandlePacket overloads react to the server's replies by toggling the match
 * timer and button icon. Once a match succeeds, m_MatchOK locks the buttons, and m_PreLevel keeps
 * the pre-match level so a level-up window can appear the next time the lobby is enabled.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;
using Games.Logic;
using System;
using System.Collections.Generic;

public class ArenaController : MonoBehaviour
{
    private static ArenaController m_Instance;

    public UILabel m_TitleLabel;
    public SpinWithMouse m_FakeSpin;

    public GameObject m_MatchTimeObejct;
    public UILabel m_MatchTimeLabel;

    public UITexture m_LevelPic;
    public UILabel m_LevelLabel;
    public UILabel m_ScoreLabel;
    public UILabel m_ProvisionalLabel;
    public UILabel m_RankLabel;
    public GameObject m_WeekBadgeObject;
    public UILabel m_WeekBadgeLabel;

    public UISprite m_MatchBtnIcon;

    public GameObject m_ProvisionalAward;
    public GameObject m_WeekPlay;
    public UILabel m_WeekPlayLabel;
    public GameObject m_WeekAward;
    public DropPreviewItem m_WeekAwardItem;

    public GameObject m_LevelAwardWindow;

    public UILabel m_SeasonLabel;
    public UILabel m_BanPick;

    private Hero m_Hero;
    /// <summary>
    /// True from the server's match-enter reply until a cancel, fail or OK reply; OnMatchClick uses
    /// it to choose between entering and cancelling.
    /// </summary>
    private bool m_IsMatching;
    /// <summary>
    /// Seconds counted by UpdateMatchTime since the match-enter reply.
    /// </summary>
    private int m_MatchSecond;
    /// <summary>
    /// Set by GC_ARENA_MATCH_OK; it blocks the close, rank and match clicks until OnDisable clears
    /// it.
    /// </summary>
    private bool m_MatchOK;
    /// <summary>
    /// Set while a full rank request is outstanding; OnLevelAwardClick is ignored until HandleRank
    /// clears it.
    /// </summary>
    private bool m_ReqRank;
    /// <summary>
    /// _updateTime accumulates frame time, and del counts the whole seconds elapsed while
    /// isStartTiming is set; OnDisable reports del.
    /// </summary>
    private float _updateTime;
    private int del;
    private bool isStartTiming;

    /// <summary>
    /// Static so it survives the lobby being disabled during the battle; -1 means there is no level
    /// to compare.
    /// </summary>
    private static int m_PreLevel = -1;

    /// <summary>
    /// Set before the screen opens and consumed once by UpdateTutorialOnShow.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    public static ArenaController Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        m_Instance = this;
        isStartTiming = true;
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.ARENA, true);

        // Without a current hero, the rest of setup is skipped.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();

        if (m_Hero == null)
        {
            return;
        }

        InitCommonInfo();
        InitArenaData();

        InitSeasonLabel();

        // Example: level 3 before the match and 4 now shows the level-up window once and resets
        // m_PreLevel; an equal or lower level keeps it for the next showing.
        if (m_PreLevel > 0)
        {
            int nCurLevel = GameManager.PlayerDataPool.PlayerArenaData.GetCurArenaLevel();

            if (nCurLevel > m_PreLevel)
            {
                UIManager.ShowUI(UIInfo.ArenaLevelUpRoot);
                m_PreLevel = -1;
            }
        }

        UpdateTutorialOnShow();
    }

    void OnDisable()
    {
        m_Instance = null;
        m_Hero = null;

        // Leaving the screen while queued sends a cancel and stops the timer locally, without
        // waiting for the server's reply.
        if (m_IsMatching)
        {
            CG_ARENA_MATCH_CANCEL_PAK pakConcel = new CG_ARENA_MATCH_CANCEL_PAK();
            pakConcel.SendPacket();
            m_IsMatching = false;
            CancelInvoke("UpdateMatchTime");
        }

        m_MatchSecond = 0;
        m_MatchOK = false;
        m_ReqRank = false;
        isStartTiming = false;
        // Reports del, the whole seconds counted by Update, as the douyaochang event time.
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add("douyaochangTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("douyaochang", dict, true);
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.ARENA, false);
    }

    void InitCommonInfo()
    {
        if (m_Hero == null)
        {
            return;
        }

        // The model and title are set up only inside an ArenaScene; elsewhere these widgets keep
        // their previous state.
        if (GameManager.CurScene == null || !GameManager.CurScene.IsArenaScene())
        {
            return;
        }

        ArenaScene arenaScene = GameManager.CurScene as ArenaScene;

        if (arenaScene == null)
        {
            return;
        }

        arenaScene.LoadHeroModel(m_Hero);

        if (arenaScene.SceneObj != null)
        {
            // Lets mouse spinning rotate the loaded hero model.
            m_FakeSpin.target = arenaScene.SceneObj.ObjTransform;
        }

        m_TitleLabel.text = StrDictionary.GetDicByID(6590, GlobeVar._GameConfig.m_nArenaOpenTime, GlobeVar._GameConfig.m_nArenaCloseTime, GlobeVar._GameConfig.m_nArenaOpenTime2, GlobeVar._GameConfig.m_nArenaCloseTime2);
        m_MatchTimeObejct.SetActive(false);
        m_MatchBtnIcon.spriteName = "ArenaPvP_01";
    }

    void InitArenaData()
    {
        ArenaData arenaData = GameManager.PlayerDataPool.PlayerArenaData;

        if (arenaData == null)
        {
            return;
        } 
        
        if (m_BanPick != null)
        {
            // The ban-pick label and the first ban-pick tutorial step appear only when the arena
            // data reports ban-pick. activeInHierarchy also requires every parent to be active.
            m_BanPick.gameObject.SetActive(arenaData.IsBanPick());
            UpdateBanPickTutorial(m_BanPick.gameObject.activeSelf && m_BanPick.gameObject.activeInHierarchy);
        }

        if (arenaData.IsProvisional())
        {
            // show provisional data
            AssetManager.SetTexture(m_LevelPic, "Texture/T_ArenaPvP/T_ArenaPvP_00");
            m_LevelLabel.text = string.Empty;
            m_ProvisionalLabel.gameObject.SetActive(true);
            // Remaining provisional games are the configured provisional count minus SeasonPlay;
            // for example, 10 - 3 shows 7.
            m_ProvisionalLabel.text = StrDictionary.GetDicByID(6591, GlobeVar._GameConfig.m_nArenaProvisionalPlay - arenaData.ProtoArenaData.SeasonPlay);
            m_ScoreLabel.gameObject.SetActive(false);
            m_RankLabel.text = string.Empty;
            m_WeekBadgeObject.SetActive(false);

            m_ProvisionalAward.SetActive(true);
            m_WeekAward.SetActive(false);
            m_WeekPlay.SetActive(false);
        }
        else
        {
            // show normal data
            int curLevel = GameManager.PlayerDataPool.PlayerArenaData.GetCurArenaLevel();
            Tab_ArenaLevel levelRecord = TableManager.GetArenaLevelByID(curLevel, 0);
            
            // A missing level record skips the normal panel and the rank request, leaving the
            // widgets as they were.
            if (levelRecord == null)
            {
                return;
            }

            AssetManager.SetTexture(m_LevelPic, levelRecord.LevelPic);
            m_LevelLabel.text = levelRecord.Name;
            m_ProvisionalLabel.gameObject.SetActive(false);
            m_ScoreLabel.gameObject.SetActive(true);
            m_ScoreLabel.text = StrDictionary.GetDicByID(6592, arenaData.ProtoArenaData.Score);
            m_WeekBadgeObject.SetActive(true);
            m_WeekBadgeLabel.text = StrDictionary.GetDicByID(6594, arenaData.ProtoArenaData.WeekBadge, levelRecord.WeekBadgeMax);

            m_ProvisionalAward.SetActive(false);
            m_RankLabel.text = StrDictionary.GetDicByID(6613);
            // Below the weekly play threshold, the play progress counter is shown. Once the
            // threshold is reached, the weekly reward item with the level's WeekYuanBao amount
            // replaces it.
            if (GameManager.PlayerDataPool.PlayerArenaData.ProtoArenaData.WeekPlay < GlobeVar._GameConfig.m_nArenaWeekYuanBaoPlay)
            {
                m_WeekPlay.SetActive(true);
                m_WeekPlayLabel.text = StrDictionary.GetDicByID(7101, arenaData.ProtoArenaData.WeekPlay, GlobeVar._GameConfig.m_nArenaWeekYuanBaoPlay);
                m_WeekAward.SetActive(false);
            }
            else
            {
                m_WeekPlay.SetActive(false);
                m_WeekAward.SetActive(true);
                m_WeekAwardItem.Refresh(644, levelRecord.WeekYuanBao, false);
            }

            // The rank position arrives later through HandleRankPos; until then m_RankLabel shows
            // the placeholder text set above.
            CG_ARENA_RANKPOS_PAK pakRank = new CG_ARENA_RANKPOS_PAK();
            pakRank.SendPacket();
        }
    }

    public void OnCloseClick()
    {
        if (m_MatchOK)
        {
            return;
        }

        GameManager.EnterMainLobby();
    }

    public void OnRankClick()
    {
        if (m_MatchOK)
        {
            return;
        }

        m_ReqRank = true;

        CG_ARENA_RANK_PAK pakRank = new CG_ARENA_RANK_PAK();
        pakRank.SendPacket();
    }

    public void OnMatchClick()
    {
        if (m_MatchOK)
        {
            return;
        }

        // The click only sends a request; m_IsMatching and the timer change when the server's
        // reply reaches HandlePacket.
        if (m_IsMatching)
        {
            CG_ARENA_MATCH_CANCEL_PAK pakConcel = new CG_ARENA_MATCH_CANCEL_PAK();
            pakConcel.SendPacket();
        }
        else
        {
            CG_ARENA_MATCH_ENTER_PAK pakEnter = new CG_ARENA_MATCH_ENTER_PAK();
            pakEnter.SendPacket();
        }
    }

    public void HandlePacket(GC_ARENA_MATCH_ENTER packet)
    {
        m_IsMatching = true;
        m_MatchTimeObejct.SetActive(true);
        m_MatchBtnIcon.spriteName = "ArenaPvP_02";

        m_MatchSecond = 0;
        m_MatchTimeLabel.text = "00:00";
        // Ticks once per second, starting after one second; StopMatch and OnDisable cancel it by
        // name.
        InvokeRepeating("UpdateMatchTime", 1.0f, 1.0f);

        GameManager.SoundManager.PlaySoundEffect(18721, 1.0f);
    }

    private void UpdateMatchTime()
    {
        m_MatchSecond++;

        // Under 10 seconds the minutes stay at zero; for example, 7 shows "00:07".
        if (m_MatchSecond < 10)
        {
            m_MatchTimeLabel.text = string.Format("00:0{0}", m_MatchSecond);
        }
        else
        {
            // Example: 125 seconds gives 2 minutes and 5 seconds, shown as "02:05"; minutes above
            // 99 print all their digits.
            int mertch = m_MatchSecond / 60;
            int second = m_MatchSecond % 60;
            string strMin = string.Empty;

            if (mertch < 10)
            {
                strMin = string.Format("0{0}", mertch);
            }
            else
            {
                strMin = mertch.ToString();
            }

            string strSecond = string.Empty;

            if (second < 10)
            {
                strSecond = string.Format("0{0}", second);
            }
            else
            {
                strSecond = second.ToString();
            }

            m_MatchTimeLabel.text = strMin + ":" + strSecond;
        }
    }

    public void HandlePacket(GC_ARENA_MATCH_CANCEL packet)
    {
        StopMatch();
    }

    /// <summary>
    /// A failed match resets the UI exactly as a cancel does.
    /// </summary>
    public void HandlePacket(GC_ARENA_MATCH_FAIL packet)
    {
        StopMatch();
    }

    public void HandlePacket(GC_ARENA_MATCH_OK packet)
    {
        // Set before StopMatch, so lobby clicks stay blocked while the battle loads.
        m_MatchOK = true;
        StopMatch();

        // Provisional players have no level to compare, so m_PreLevel keeps its current value.
        if (!GameManager.PlayerDataPool.PlayerArenaData.IsProvisional())
        {
            m_PreLevel = GameManager.PlayerDataPool.PlayerArenaData.GetCurArenaLevel();
        }

        GameManager.SoundManager.PlaySoundEffect(18722, 1.0f);

    }

    private void StopMatch()
    {
        m_IsMatching = false;
        m_MatchTimeObejct.SetActive(false);
        m_MatchBtnIcon.spriteName = "ArenaPvP_01";
        CancelInvoke("UpdateMatchTime");
    }

    public void HandleRankPos()
    {
        UpdateRankPos();
    }

    public void HandleArenaRankClose()
    {
        UpdateRankPos();
    }

    private void UpdateRankPos()
    {
        ArenaData arenaData = GameManager.PlayerDataPool.PlayerArenaData;

        if (arenaData == null)
        {
            return;
        } 
        
        // Provisional players keep the empty rank label set by InitArenaData.
        if (arenaData.IsProvisional())
        {
            return;
        }

        // A RankPos of zero or below shows the unranked text instead of a position.
        if (GameManager.PlayerDataPool.PlayerArenaData.RankPos > 0)
        {
            m_RankLabel.text = StrDictionary.GetDicByID(6593, GameManager.PlayerDataPool.PlayerArenaData.RankPos);
        }
        else
        {
            m_RankLabel.text = StrDictionary.GetDicByID(8444);
        }
    }

    /// <summary>
    /// Refreshes the data panels and the season label when arena data changes; it does not reload
    /// the hero model.
    /// </summary>
    public void HandleArenaUpdate()
    {
        InitArenaData();
        InitSeasonLabel();
    }

    public void OnLevelAwardClick()
    {
        // The level-award window stays closed while a rank request is pending.
        if (m_ReqRank)
        {
            return;
        }

        m_LevelAwardWindow.SetActive(true);
    }

    public void HandleRank(GC_ARENA_RANK packet)
    {
        m_ReqRank = false;

        ArenaRankController.Show(packet);
    }

    /// <summary>
    /// 显示赛季时间
    /// </summary>
    void InitSeasonLabel()
    {
        // The season value encodes year * 100 + month, so dividing by 100 gives the year and the
        // remainder gives the month.
        int curSeason = ArenaTool.GetCurSeason();
        int year = curSeason / 100;
        int month = curSeason % 100;

        // start time
        int startDay = 1;
        int tmp = 0;

        // The start is the first Monday of the month; days 1 to 7 are checked in order and the
        // loop stops at the first Monday.
        do
        {
            if (Games.Utils.GetDayOfWeek(year, month, startDay) == System.DayOfWeek.Monday)
            {
                break;
            }

            startDay++;
            tmp++;
        }
        while (tmp < 7);

        // end time
        int endYear = year;
        int endMonth = month;
        // The end is the first Sunday on or after the month's last day, rolling into the next
        // month, and the next year after December. For example, a month ending on a Friday ends on
        // day 2 of the next month.
        int endDay = System.DateTime.DaysInMonth(endYear, endMonth);
        tmp = 0;

        do
        {
            if (Games.Utils.GetDayOfWeek(endYear, endMonth, endDay) == System.DayOfWeek.Sunday)
            {
                break;
            }

            endDay++;

            if (endDay > System.DateTime.DaysInMonth(endYear, endMonth))
            {
                endDay -= System.DateTime.DaysInMonth(endYear, endMonth);
                endMonth++;

                if (endMonth > 12)
                {
                    endMonth = 1;
                    endYear++;
                }
            }

            tmp++;
        }
        while (tmp < 7);

        m_SeasonLabel.text = StrDictionary.GetDicByID(11074, year, month, startDay, endYear, endMonth, endDay);
    }

    void UpdateTutorialOnShow()
    {
        // Nothing is pending while both statics hold their default values.
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
        {
            return;
        }

        // Only Arena step 3 is resumed; any other pending value is discarded by the reset below.
        if (m_TutorialGroupOnShow == TutorialGroup.Arena && m_TutorialStepOnShow == 3)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Arena, 3);
        }

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    /// <summary>
    /// Called from the tutorial's bottom button. It finishes Arena step 3, or advances BanPick from
    /// step 1 to step 2, anchored on the ban-pick label.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Arena, 3))
        {
            TutorialRoot.TutorialOver();
            return;
        }

        if (TutorialRoot.IsGroupStep(TutorialGroup.BanPick, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.BanPick, 2, m_BanPick.gameObject, m_BanPick.width, m_BanPick.height);
        }
    }

    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            // Resets to zero rather than subtracting one, so the leftover fraction of a second is
            // dropped on each tick.
            if (_updateTime >= 1)
            {
                del += 1;
                _updateTime = 0;
            }
        }
    }

    void UpdateBanPickTutorial(bool isShow)
    {
        if (!isShow)
        {
            return;
        }

        TutorialRoot.ShowTutorial(TutorialGroup.BanPick, 1);
    }

    /// <summary>
    /// Ends the ban-pick tutorial when the mask is clicked during its second step.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.BanPick, 2))
        {
            TutorialRoot.TutorialOver();
            return;
        }
    }
}
