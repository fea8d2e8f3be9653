/*
 * Drives one row in the function-entrance list, filling it from a FunctionEntInfo and routing
 * clicks to its FunctionEntController. SetData does all the drawing: icon, name, guild mask,
 * opening-time lines, keyword tags, the go button, the red dot and the extra-award bubble. About
 * once a second, Update rebuilds the info for the two entries whose state changes over time and
 * calls SetData again. The static IsGoRedShow decides the red dot per entry id from table data,
 * guild membership and player data, and SetData reaches it through UpdateGoRed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Games;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class FunctionEntItem : MonoBehaviour {
    public UISprite m_icon;
    public UILabel m_name;
    public List<UILabel> m_openInfo;
    public UILabel[] m_KeyWordLabels;
    public GameObject[] m_KeyWord;
    public UITable m_KeyWordTable;
    public GameObject m_guildMask;
    public FunctionEntInfo m_entInfo;
    public GameObject m_goBtn;
    public GameObject m_effect;
    /// <summary>
    /// Minimum number of seconds between the timed refreshes in Update.
    /// </summary>
    private const float _FIXED_REFRESH_TIME = 1f;
    /// <summary>
    /// Seconds gathered since the last timed check; reset to 0 each time the check runs.
    /// </summary>
    private float _passTime;

    public FunctionEntController controller;


    void Update() {
        // The check runs on the first frame where the total goes past 1 second. At 60 fps (about
        // 0.0167 s a frame) that is about every 61 frames; the leftover time is dropped, not
        // carried over.
        _passTime += Time.deltaTime;
        if (_passTime <= _FIXED_REFRESH_TIME)
        {
            return;
        }
        _passTime = 0;

        if (!IsRefresh())
        {
            return;
        }
        // GenEntInfo rebuilds the info from the same table id. If it returns null, m_entInfo stays
        // null, so IsRefresh returns false and timed refreshes stop.
        m_entInfo = FunctionEntInfo.GenEntInfo(m_entInfo.m_tabEnt.Id);
        if (m_entInfo != null)
        {
            SetData(m_entInfo);
        }
    }

    /// <summary>
    /// True only for the roguelike and async PVP entries, and only while an info is held.
    /// </summary>
    private bool IsRefresh()
    {
        if (m_entInfo == null)
        {
            return false;
        }
        return m_entInfo.m_tabEnt.Id == TabConstant.FUNC_ENT_ROGUELIKE || m_entInfo.m_tabEnt.Id == TabConstant.FUNC_ENT_ASYNC_PVP;
    }

    public void SetData(FunctionEntInfo entInfo)
    {
        // Stored before the null check, so a null argument also clears the info that Update and
        // the click handlers use.
        m_entInfo = entInfo;
        if (entInfo == null || entInfo.m_tabEnt == null)
        {
            return;
        }

        AssetManager.SetSprite(m_icon, entInfo.m_tabEnt.AtlasName, entInfo.m_tabEnt.SpriteName);
        m_name.text = entInfo.m_tabEnt.Name;

        // The effect needs the entry to be open and the table's OpenMask to be 1.
        m_effect.SetActive(entInfo.m_isOpen && entInfo.m_tabEnt.OpenMask == 1);

        m_guildMask.SetActive(entInfo.m_tabEnt.IsGuild != 0);

        // 军团副本未加入军团显示加入军团提示，不显示开放时间相关信息
        bool isNeedJoinGuild = m_entInfo.m_tabEnt.IsGuild == 1 && !Guild.InGuild();
        // Only the first opening-time label is used, for the "join a guild" text; the rest are
        // hidden. With three labels, label 0 shows the text and labels 1 and 2 are turned off.
        if (isNeedJoinGuild)
        {
            bool isSetJoinInfo = false;
            for(int i = 0; i < m_openInfo.Count; ++i)
            {
                m_openInfo[i].gameObject.SetActive(!isSetJoinInfo);
                if (!isSetJoinInfo)
                {
                    m_openInfo[i].text = StrDictionary.GetDicByID(TabConstant.STR_ID_BOSS_NOT_JOIN);
                    isSetJoinInfo = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < m_openInfo.Count; ++i)
            {
                // Labels past the number of info lines are hidden. For example, 3 labels and 2
                // lines leave label 2 off.
                if (entInfo.m_openInfo == null || i >= entInfo.m_openInfo.Count)
                {
                    m_openInfo[i].gameObject.SetActive(false);
                    continue;
                }
                m_openInfo[i].gameObject.SetActive(true);
                m_openInfo[i].text = entInfo.m_openInfo[i];
                // A closed entry whose table sets CloseOpenRed to 1 has each line wrapped in NGUI
                // colour markup using ClosedColorStr.
                if (!entInfo.m_isOpen && entInfo.m_tabEnt.CloseOpenRed == 1)
                {
                    m_openInfo[i].text = "[c]" + FunctionEntController.ClosedColorStr + m_openInfo[i].text + "[-][/c]";
                }
            }
        }


        // Every tag is hidden first, so tags left over from an earlier entry go away. Then only
        // the tags with non-empty key content are shown.
        for (int i = 0; i < m_KeyWord.Length; ++i)
        {
            m_KeyWord[i].SetActive(false);
        }
        for (int i = 0; i < m_entInfo.m_tabEnt.getKeyContentCount(); ++i)
        {
            if (!string.IsNullOrEmpty(m_entInfo.m_tabEnt.GetKeyContentbyIndex(i)))
            {
                m_KeyWordLabels[i].text = m_entInfo.m_tabEnt.GetKeyContentbyIndex(i);
                m_KeyWord[i].SetActive(true);
            }
        }
        // A coroutine cannot start on an inactive object. When the object is inactive, the flag is
        // set directly instead and the table repositions when it next updates.
        if (gameObject.activeSelf)
        {
            StartCoroutine(KeyWordTableReposition());
        }
        else
        {
            m_KeyWordTable.repositionNow = true;
        }

        // The go button stays visible for the join-guild case as well, even when the entry is
        // closed.
        m_goBtn.SetActive(isNeedJoinGuild || entInfo.m_isOpen || entInfo.m_tabEnt.CloseShowGoBtn == 1);

        UpdateGoRed();
        int resetType;
        int ruleId;
        // The single-player award setting is tried first and the team setting only if that fails.
        // ruleId comes from whichever call ran last.
        if (!AwardExtraTool.GetAwardExtraValid(entInfo.m_tabEnt.AwardExtraSingle, out resetType, out ruleId))
        {
            AwardExtraTool.GetAwardExtraValid(entInfo.m_tabEnt.AwardExtraTeam, out resetType, out ruleId);
        }
        Tab_AwardExtraRule extraRule = TableManager.GetAwardExtraRuleByID(ruleId, 0);
        // The bubble is shown only when the rule exists and its IsBubble is 1. Otherwise it is
        // hidden and its label is left as it was.
        bool valid = (extraRule != null && extraRule.IsBubble == 1);
        if (valid)
        {
            Tab_AwardExtraRule rule = TableManager.GetAwardExtraRuleByID(ruleId, 0);
            if (rule != null)
                m_AwardExtraLabel.text = rule.EntDesc;
        }
        m_AwardExtra.SetActive(valid);
    }

    /// <summary>
    /// Waits one frame so the keyword tags turned on above are in place before the table
    /// repositions them.
    /// </summary>
    private IEnumerator KeyWordTableReposition()
    {
        yield return null;
        m_KeyWordTable.repositionNow = true;
    }

    public void OnClickGo()
    {
        // Nothing happens while the main player is in the relax animation, apart from a centre
        // notice.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
	       
            Utils.CenterNotice(TabConstant.STR_ID_INRELAX_WINDOW, false);
	       
            return;
        }

        // The condition check applies only to entries that have a go function. Entries without one
        // fall through and just close the controller.
        if (m_entInfo != null && m_entInfo.m_goFunc != null && !m_entInfo.IsConditionOk())
        {
            return;
        }

        if (m_entInfo != null && m_entInfo.m_goFunc != null)
        {
            // Runs on AssetLoader.Instance rather than on this item, so the coroutine is not tied
            // to this row, which the Close below may hide.
            AssetLoader.Instance.StartCoroutine(m_entInfo.m_goFunc());
        }

        if (controller != null)
        {
            controller.Close();
        }
    }

    /// <summary>
    /// Hands this row's info to the controller, which opens the detail sub-window.
    /// </summary>
    public void OnClickItem()
    {
        if (controller != null)
        {
            controller.ShowSubWin(m_entInfo);
        }
    }

    public GameObject m_GoRed;

    public GameObject m_AwardExtra;
    public UILabel m_AwardExtraLabel;

    /// <summary>
    /// Skips the update when no info or table row is held, which leaves the red dot in its last
    /// state.
    /// </summary>
    private void UpdateGoRed()
    {
        if (m_entInfo == null || m_entInfo.m_tabEnt == null)
        {
            return;
        }
        m_GoRed.SetActive(FunctionEntItem.IsGoRedShow(m_entInfo.m_tabEnt.Id));
    }
    /// <summary>
    ///  显示小红点的功能入口
    /// </summary>
    public static bool IsGoRedShow(int nEntId)
    {
        // Returns false when the id has no table row, when the unlock gate (FunctionUnlockId other
        // than -1) is still locked, or when the entry needs a guild the player is not in. Ids not
        // in the chain below also return false, and so does the roguelike entry, whose branch sets
        // nothing.
        Tab_FunctionEntrance tabFunEntInfo = TableManager.GetFunctionEntranceByID(nEntId, 0);
        if (tabFunEntInfo == null)
        {
            return false;
        }
        if (tabFunEntInfo.FunctionUnlockId != -1
          && !TutorialManager.IsFunctionUnlock(tabFunEntInfo.FunctionUnlockId))
        {
            return false;
        }
        if (tabFunEntInfo.IsGuild == 1 && !Guild.InGuild())
        {
            return false;
        }

        bool isShow = false;
        if (nEntId == TabConstant.FUNC_ENT_ROGUELIKE)
        {
            
        }
        else if (nEntId == TabConstant.FUNC_ENT_ARENA)
        {
            isShow = ArenaTool.IsInOpenTime();
        }
        else if (nEntId == TabConstant.FUNC_ENT_GUILD_ANSWER)
        {
            isShow = Guild.InGuild() && Guild.IsInGuildAnswerOpenTime();
        }
        else if (nEntId == TabConstant.FUNC_ENT_SPOT_DIFF)
        {
            // Needs the spot-the-difference event to be open and at least one rewarded play left.
            isShow = SpotDiffTools.IsInOpenTime() && GameManager.PlayerDataPool.SpotDiffData.ProSpotDiff.AwardPlayCount > 0;
        }
        else if (nEntId == TabConstant.FUNC_ENT_GUILD_DONATE)
        {
            // Shown while the player's donation score is below the maximum contribution count.
            isShow = Guild.InGuild() && GameManager.PlayerDataPool.GuildData.PersonScore < GameManager.PlayerDataPool.GuildData.MaxContributeCount;
        }
        else if (nEntId == TabConstant.FUNC_ENT_GUILD_TRAIL)
        {
            isShow = TutorialManager.IsFunctionUnlock(TabConstant.FUNC_UNLOCK_GUILD_BOSS_TRAIL)
                && Guild.InGuild()
                && GameManager.PlayerDataPool.guildBossTrailTicketNum > 0;            
        }
        else if (nEntId == TabConstant.FUNC_ENT_GUILD_CARD_PIECE)
        {
            isShow = TutorialManager.IsFunctionUnlock(TabConstant.FUNC_UNLOCK_GUILD_CARDPIECE)
                && Guild.InGuild() && GameManager.PlayerDataPool.GuildData.IsCardPieceRedPoint();
        }
        else if (nEntId == TabConstant.FUNC_ENT_MFISH)
        {
            isShow = GameManager.PlayerDataPool.MonsterFishManager.IsFuncRed();    
        }
        else if (nEntId == TabConstant.FUNC_ENT_ASYNC_PVP)
        {
            isShow = GameManager.PlayerDataPool.m_AsyncPVPRobot.IsBattle();
        }
        else if (nEntId == TabConstant.FUNC_ENT_FAIR)
        {
            //公平竞技
            isShow = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nFairTicketItemId) > 0
                  && (PlayerPreferenceData.FairRedTime == -1 || Utils.IsAcrossDay(GameManager.ServerAnsiTime, PlayerPreferenceData.FairRedTime));
            // Reading this dot has a side effect: when it shows, the current server time is saved.
            // Later calls then need FairRedTime to be -1, or IsAcrossDay to hold against the saved
            // time, before it shows again.
            if (isShow)
            {
                PlayerPreferenceData.FairRedTime = GameManager.ServerAnsiTime;
            }
        }
        else if (nEntId == TabConstant.FUNC_ENT_MELEE)
        {
            isShow = Melee.IsCurMeleeOpen();
        }
        else if (nEntId == TabConstant.FUNC_ENT_OFFLINEMISS)
        {
            //离线关卡
            isShow = GameManager.PlayerDataPool.OfflineMissions.ShowRed();
        }
        else if (nEntId == TabConstant.FUNC_ENT_TOWER_DEF)
        {
            isShow = TutorialManager.IsFunctionUnlock(TabConstant.FUNC_UNLOCK_TOWER_DEF)
               && Guild.InGuild() && GameManager.PlayerDataPool.GuildData.IsDefenderOpenCanEnter();
        }
        else if (nEntId == TabConstant.FUNC_ENT_BOMB_BATTLE)
        {
            // A null BombBattleData makes the check false before any member is read.
            isShow = GameManager.PlayerDataPool.BombBattleData != null
                && GameManager.PlayerDataPool.BombBattleData.IsRedShow()
                && GameManager.PlayerDataPool.BombBattleData.LeftCount > 0;
        }
        else if (nEntId == TabConstant.FUNC_ENT_DRAWCARD_TEAM)
        {
            //组队抽卡
            isShow = GlobeVar._GameConfig.m_DrawCardTeamOpenTime >= 0
                && GlobeVar._GameConfig.m_DrawCardTeamOpenTime <= 6
                && GameManager.PlayerDataPool.DrawCardData.IsOpenTeam((System.DayOfWeek)GlobeVar._GameConfig.m_DrawCardTeamOpenTime)
                && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) > 0;
        }
        else if (nEntId == TabConstant.FUNC_ENT_GVG)
        {
            isShow = GVGInterface.IsRedShow;
        }
        else if (nEntId == TabConstant.FUNCTION_ENT_TURNOVER_BOSS)
        {
            isShow = GameManager.PlayerDataPool.RoguelikeData.IsShowRed();
        }

        return isShow;
    }
}
