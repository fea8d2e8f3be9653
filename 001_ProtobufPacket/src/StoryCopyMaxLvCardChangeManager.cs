/*
 * Remembers cards that reached their maximum level during a story-level battle, so later story
 * battles can mark them before the battle starts. Entries live in m_LevelMaxShow and are saved to
 * player preferences as JSON records joined by ";". Init reloads them, UpdateDataOnBattleEnd adds
 * or renews them after a battle, and OnLeavePrepare counts each entry down. Entries are removed
 * once their ShowCount reaches zero or their card is not in the current battle. The query methods
 * combine an entry with the battle controller's phase to decide whether the max-level state
 * applies.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// One tracked card; it is serializable so JsonUtility can write it and read it back.
/// </summary>
[System.Serializable]
public class LevelMaxInfo
{
    /// <summary>
    /// 达到等级上限的卡牌唯一的Guid
    /// </summary>
    public ulong Guid;

    /// <summary>
    /// The card's level cap at the time the entry was made.
    /// </summary>
    public int Level;
    /// <summary>
    /// 展示次数
    /// </summary>
    public int ShowCount;

    public bool IsBaby;
}

public class StoryCopyMaxLvCardChangeManager
{
    private List<LevelMaxInfo> m_LevelMaxShow = new List<LevelMaxInfo>();

    public List<LevelMaxInfo> LevelMaxShow
    {
        get { return m_LevelMaxShow; }
    }

    public void Init()
    {
        // Replaces any entries in memory with the stored ones, or leaves the list empty when
        // nothing is stored.
        m_LevelMaxShow.Clear();
        var strSave = PlayerPreferenceData.ReadAchieveMaxLvCardBeforeBattle();
        if(string.IsNullOrEmpty(strSave))
            return;
        m_LevelMaxShow.AddRange(FromJson(strSave));
    }

    private void SaveData()
    {
        PlayerPreferenceData.WriteAchieveMaxLvCardBeforeBattle(ToJson());
    }

    private bool NeedDel(LevelMaxInfo info)
    {
        // Removal predicate. It deletes null or used-up entries and keeps everything when there is
        // no battle or no card list. Otherwise it keeps only entries whose card is in the current
        // battle.
        if (info == null)
            return true;
        if (info.ShowCount <= 0)
            return true;
        BattleController battleController = BattleController.CurBattleController;
        if (battleController == null)
            return false;
        List<CardAdapter> inBattleCards = BattleController.CurBattleController.GetInBattleCards();
        if (inBattleCards == null)
            return false;
        foreach (var t in inBattleCards)
        {
            if (t != null && t.Guid == info.Guid)
                return false;
        }
        return true;
    }

    public string ToJson()
    {
        var sb = new System.Text.StringBuilder();
        for (int i = 0; i < m_LevelMaxShow.Count; i++)
        {
            var info = m_LevelMaxShow[i];
            if(info == null)
                continue;
            if(info.ShowCount <= 0)
                continue;
            // Each record ends with ";", so two entries give "{...};{...};", and entries at a
            // count of zero are not saved.
            sb.Append(JsonUtility.ToJson(info)).Append(";");
        }
        return sb.ToString();
    }

    public List<LevelMaxInfo> FromJson(string str)
    {
        var result = new List<LevelMaxInfo>();
        result.Clear();
        // Splitting leaves a piece after the last ";"; any piece that parses to null is skipped.
        var strArray = str.Split(';');
        for (int i = 0; i < strArray.Length; i++)
        {
            var info = JsonUtility.FromJson<LevelMaxInfo>(strArray[i]);
            if(info == null)
                continue;
            result.Add(info);
        }
        return result;
    }

    public void OnLeavePrepare()
    {
        BattleController battleController = BattleController.CurBattleController;
        if (battleController == null)
            return;
        if (battleController.BattleRetType != BattleType.StoryLevel)
            return;
        // Removal runs before the decrement, so an entry at 1 drops to 0 now and is removed on the
        // next call; this change is not written to preferences here.
        m_LevelMaxShow.RemoveAll(NeedDel);
        foreach (var t in m_LevelMaxShow)
        {
            if (t == null)
                continue;
            t.ShowCount--;
        }
    }

    public void UpdateDataOnBattleEnd()
    {
        BattleController battleController = BattleController.CurBattleController;
        if(battleController == null)
            return;
        if(battleController.BattleRetType != BattleType.StoryLevel)
            return;
        var inBattleCards = BattleController.CurBattleController.GetInBattleCards();
        if(inBattleCards == null)
            return;
        if(inBattleCards.Count <= 0)
            return;
        m_LevelMaxShow.RemoveAll(NeedDel);
        foreach (var t in inBattleCards)
        {
            if(t == null)
                continue;
            // Only non-hero cards whose bag level differs from their battle level and now sit at
            // the cap are recorded.
            if (t.IsHero())
                continue;
            var card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(t.Guid, false);
            if(card == null)
                continue;
            if (card.Level == t.Level)
                continue;
            if(!card.IsLevelMax())
                continue;
            // A card that is already tracked is renewed rather than added twice, and its count
            // resets to STORY_LEVEL_SHOW_MAX.
            var levelMaxInfo = m_LevelMaxShow.Find(item => item != null && item.Guid == card.Guid);
            if (levelMaxInfo == null)
            {
                levelMaxInfo = new LevelMaxInfo();
                m_LevelMaxShow.Add(levelMaxInfo);
            }
            levelMaxInfo.Guid = card.Guid;
            levelMaxInfo.Level = card.GetLevelMax();
            levelMaxInfo.ShowCount = GlobeVar.STORY_LEVEL_SHOW_MAX;
            levelMaxInfo.IsBaby = t.IsBaby;
        }
        PlayerPreferenceData.WriteAchieveMaxLvCardBeforeBattle(ToJson());
    }

    public int AchieveMaxLvCardCountInBeforeBattle()
    {
        // Counts every entry, including any whose ShowCount has already reached zero.
        return m_LevelMaxShow.Count;
    }

    /// <summary>
    /// 是否为进入赛前就达到最大等级的卡牌
    /// </summary>
    public bool IsMaxLvState()
    {
        // True only before a story-level battle becomes ready or starts, and only when a live
        // entry's card is in that battle.
        if (!CheckMaxLvState())
            return false;
        if(m_LevelMaxShow.Count <= 0)
            return false;
        BattleController battleController = BattleController.CurBattleController;
        if(battleController == null)
            return false;

        foreach (var t in m_LevelMaxShow)
        {
            if(t == null || t.ShowCount <= 0)
                continue;
            if (battleController.IsInBattle(t.Guid))
                return true;
        }
        return false;
    }

    public bool IsMaxLvState(ulong cardGuid)
    {
        if (!CheckMaxLvState())
            return false;
        return IsAchieveMaxLvInBaforeBattle(cardGuid);
    }

    /// <summary>
    /// 进入赛前就达到最大等级的状态判断
    /// </summary>
    private bool CheckMaxLvState()
    {
        BattleController battleController = BattleController.CurBattleController;
        if (battleController == null)
            return false;
        // Once the battle is ready or has started, the marking no longer applies.
        if (battleController.Ready)
            return false;
        if (battleController.HasStarted)
            return false;
        // The state also requires this function to be unlocked and the player to be inside a story
        // level.
        if (!TutorialManager.IsFunctionUnlock((int)ProtobufPacket.EUnlockFuncType.UNLOCK_RELEASE_MDU_MIGHT))
            return false;
        if (GameManager.PlayerDataPool.m_StoryLevelData == null || !GameManager.PlayerDataPool.m_StoryLevelData.IsInStoryLevel)
            return false;
        return true;
    }

    public bool IsAchieveMaxLvInBaforeBattle(ulong nCardGuid)
    {
        var battleController = BattleController.CurBattleController;
        if (battleController == null)
            return false;
        if (battleController.BattleRetType != BattleType.StoryLevel)
            return false;
        // Requires a story-level battle and an entry for this card with a positive count; unlike
        // IsMaxLvState, it does not check the battle phase.
        var maxLvCard = m_LevelMaxShow.Find(item => item != null && item.Guid == nCardGuid);
        if (maxLvCard == null)
            return false;
        if (maxLvCard.ShowCount <= 0)
            return false;
        return true;
    }
}
