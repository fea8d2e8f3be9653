/*
 * Picks the next story-copy monster for the main player to walk to and issues the move. Candidates
 * are the scene's created monsters, sorted by distance. When assisting, a non-boss monster in a
 * wave of type 1 or 2 is taken first. Otherwise the selected type (money, exp or drop) is matched,
 * and finally the nearest monster is taken as a fallback. _battleHistory keeps the ids of monsters
 * already targeted so the same one is not picked twice, and _tick forces that history to reset
 * after enough searches.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// Snapshot of one monster for a single search: its object, its scene key and its distance from the
/// player.
/// </summary>
class _NpcInfo
{
	public Obj_NPC npc;
	public int monsterId;
	public float distance;
}

public class StoryCopySearchTarget
{
    /// <summary>
    /// Static and shared by every instance; each move order sets it to true, and the assistant's
    /// Update reads it so it does not start another search.
    /// </summary>
    public static bool IsMoving2Target = false;

    /// <summary>
    /// When false, a search with a non-zero select type stops after the type match instead of
    /// falling back to the nearest monster.
    /// </summary>
    public bool IsSearchDefDear = true;

    private HashSet<int> _battleHistory = new HashSet<int>();
    private int _SelectType;

    public int GetSelectType(bool fromAssistant)
    {
        // Assisting uses the select type saved in player preferences; otherwise the in-memory
        // value is used.
        if (fromAssistant)
            return PlayerPreferenceData.StoryCopySearchTargetSelectType;
        return _SelectType;
    }

    public void SetSelectType(bool fromAssistant, int value)
    {
        // The in-memory value is always updated, but it is saved to preferences only for the
        // assistant.
        _SelectType = value;
        if (fromAssistant)
            PlayerPreferenceData.StoryCopySearchTargetSelectType = value;
    }

    public void ClearData()
    {
        _tick = 0;
        _battleHistory.Clear();
    }

    protected int _tick = 0;

    /// <summary>
	/// 搜索战斗目标
	/// </summary>
	public bool FindTheTarget(bool isAssisting)
    {
		if (ObjManager.MainPlayer == null
		    || GameManager.CurScene == null
		    || GameManager.PlayerDataPool == null
		    || GameManager.PlayerDataPool.m_StoryLevelData == null
            || UIGatherVigour.Doing
            )
			return false;

		StoryCopyScene scene = GameManager.CurScene as StoryCopyScene;
		if (scene == null)
			return false;

        // After more than 20 counted searches, the history and tick reset, so skipped monsters
        // become eligible again.
        if (_tick > 20)
            ClearData();


		var npcArray = new List<_NpcInfo>();
		foreach (var item in scene.CreatedMonsterList)
		{
			var npc = new _NpcInfo();
			npc.npc =item.Value as Obj_NPC;
			npc.monsterId = item.Key;
			if (npc.npc == null)
				continue;
			npc.distance = Vector3.Distance(ObjManager.MainPlayer.Position, npc.npc.Position);
			npcArray.Add(npc);

            var storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
            if (storyLevelData != null && isAssisting)
            {
                // This early pick ignores both distance order and _battleHistory: the first
                // matching monster in the scene's list wins.
                var dest = storyLevelData.GetMonsterById(npc.monsterId);
                if (dest != null)
                {
                    var waveData = TableManager.GetStoryLevelWaveByID(dest.WaveId, 0);
                    
                    if (!dest.IsBoss && waveData!=null)
                    {
                        if (waveData.Type == 2 || waveData.Type == 1)
                            {
                                IsMoving2Target = true;
                                ObjManager.MainPlayer.MoveTo(npc.npc, -1, 1004);

                                return true;
                            }
                    }
                }
            }
		}
		if (npcArray.Count <= 0)
			return false;

        // Once as many ids are recorded as there are monsters, all of them become eligible again;
        // for example, 3 monsters with 3 recorded ids clears the history.
        if (_battleHistory.Count>=npcArray.Count)
        {
            _battleHistory.Clear();
        }

        // Sorted by ascending distance, so every later loop takes the nearest candidate first.
        npcArray.Sort((_NpcInfo x, _NpcInfo y) =>
        {
            if (x.distance > y.distance)
                return 1;
            if (x.distance < y.distance)
                return -1;
            return 0;
        });

        _tick++;

        int selectType = GetSelectType(isAssisting);
        switch ((StoryCopyAssistantRoot.StoryCopyAssistantSelectType)selectType)
        {
            case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_money:
            case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_exp:
            case StoryCopyAssistantRoot.StoryCopyAssistantSelectType.SelectType_drop:
                foreach (var item in npcArray)
                {
                    // Monsters already targeted, or fought with a fake player, are skipped.
                    if (_battleHistory.Contains(item.monsterId) || GameManager.PlayerDataPool.m_StoryLevelData.IsFightWithFakePlayer(item.monsterId))
                        continue;
                    if (scene.GetStorylevelWaveType(item.monsterId, selectType))
                    {
                        IsMoving2Target = true;
                        ObjManager.MainPlayer.MoveTo(item.npc, -1, 1004);
                        _battleHistory.Add(item.monsterId);
                        return true;
                    }
                }
                break;
        }

        if (!IsSearchDefDear && selectType != 0)
            return false;

        // Fallback: take the nearest monster not yet targeted.
        foreach (var item in npcArray)
        {
            if (_battleHistory.Contains(item.monsterId) || GameManager.PlayerDataPool.m_StoryLevelData.IsFightWithFakePlayer(item.monsterId))
                continue;

            IsMoving2Target = true;
            ObjManager.MainPlayer.MoveTo(item.npc, -1, 1004);
            _battleHistory.Add(item.monsterId);
            break;

        }
		return true;
	}
}
