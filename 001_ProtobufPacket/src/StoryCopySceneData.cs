/*
 * Tracks the player's story level progress: the stars earned per level, the star-award flags, and
 * the quartz sets per chapter. The first HandlePacket either replaces all of this, when the packet
 * is Full, or merges into it; the second merges a single chapter's quartz set. IsStoryLevelUnlock
 * checks a chain of rules in order: the story line is finished, the previous sub-level has stars,
 * and for hard mode the normal level has 3 stars and the player meets the minimum level.
 * IsStoryLevelOpen adds the copy scene rule check on top. Each check can show a notice on failure
 * when bTips is set.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class StoryCopySceneData
{
    /// <summary>
    /// Maps a level id to its stars. A missing id reads as 0, which the unlock rules treat as not
    /// passed.
    /// </summary>
    private Dictionary<int, int> m_StoryLevelFin = new Dictionary<int, int>();
    /// <summary>
    /// Filled by chapterId from the packet and read by the key that IsStoryStarAwardFlag computes.
    /// </summary>
    private Dictionary<int, List<bool>> m_StoryAwardFlag = new Dictionary<int, List<bool> >();
    /// <summary>
    /// Holds quartz set entries. A full update clears them, and the reply packet merges into them
    /// by chapterId.
    /// </summary>
    public List<_DBStoryCopySceneQuartzSet> m_StoryQuartzSet = new List<_DBStoryCopySceneQuartzSet>();

    public bool IsStoryLevelUnlock(int nLevelId, bool bTips = false)
    {
        Tab_StoryLevelSub TabLevelSub = TableManager.GetStoryLevelSubByID(nLevelId, 0);
        if (TabLevelSub == null)
            return false;
        //剧情副本主表  
        Tab_StoryLevel TabLevel = TableManager.GetStoryLevelByID(TabLevelSub.BaseId, 0);
        if (TabLevel == null)
            return false;

        PlayerData data = GameManager.PlayerDataPool;
		
		if( TabLevel.StoryLineId != -1 && !GameManager.PlayerDataPool.IsStoryFin( TabLevel.StoryLineId ))
		{
			if( bTips )
			{
                Tab_StoryLine TabStoryLine = TableManager.GetStoryLineByID(TabLevel.StoryLineId, 0);
                if (TabStoryLine != null)
                {
                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7419}", TabStoryLine.LineNum, TabStoryLine.LineName), false);
                }
                
			}
			return false;
		}

        // Mode 2 (hard) applies when this sub-level is the HardID of its parent level; any other
        // sub-level is mode 1.
        int nMode = (TabLevel.HardID == nLevelId ? 2 : 1);

        // A PreStoryLevelSub of -1 or less means there is no prerequisite; otherwise the previous
        // sub-level needs at least one star.
        if (TabLevelSub.PreStoryLevelSub > -1 && GetStoryLevelStar(TabLevelSub.PreStoryLevelSub) <= 0)
        {
            if (bTips)
            {
                // The tip points at the earliest unpassed level of the same mode, unless that is
                // this level itself or there is none; in those cases it falls back to the direct
                // prerequisite.
                int firstUnpassID = GetFirstUnPassLevelSubId(nMode);
                if (firstUnpassID > 0 && (firstUnpassID != nLevelId))
                {
                    StoryLevelTools.TipsUnPassLevel(firstUnpassID);
                }
                else
                {
                    StoryLevelTools.TipsUnPassLevel(TabLevelSub.PreStoryLevelSub);
                }
            }
            return false;
        }

        if (nMode == 2)
        {
            int normalID = TabLevel.NormalID;
            // Hard mode needs the normal counterpart fully cleared with 3 stars; a NormalID of 0
            // or less skips this check.
            if (normalID > 0 && GetStoryLevelStar(normalID) < 3)
            {
                if (bTips)
                {
                    Tab_StoryLevelSub TabSub = TableManager.GetStoryLevelSubByID(nLevelId, 0);
                    if (TabSub == null)
                        return false;
                    Tab_StoryLevel TabMain = TableManager.GetStoryLevelByID(TabSub.BaseId, 0);
                    if (TabMain == null)
                        return false;

                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7421}", TabMain.ChapterName, TabMain.SectionName));
                }
                return false;
            }

            //等级限制
            Tab_CopySceneRule TabCS = TableManager.GetCopySceneRuleByID(TabLevelSub.CopySceneRuleId, 0);
            if (TabCS != null && TabCS.MinLevel > 0 && data.PlayerHeroData.Level < (int)TabCS.MinLevel)
            {
                if (bTips) 
                {
                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7387}", TabCS.MinLevel));
                }
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Walks the ordered list of levels for this mode and returns the first one with no stars, or
    /// -1 when all of them are passed.
    /// </summary>
    public int GetFirstUnPassLevelSubId(int nMode)
    {
        List<int> idList = StoryLevelTools.GetAllLevelSubIdByMode(nMode);
        for(int nCnt = 0; nCnt < idList.Count; nCnt++)
        {
            if(GetStoryLevelStar(idList[nCnt]) <= 0)
            {
                return idList[nCnt];
            }
        }
        return -1;
    }

    public bool IsStoryLevelOpen(int nLevelId, bool bTips = false)
    {
        if(!IsStoryLevelUnlock(nLevelId, bTips))
        {
            return false;
        }
        Tab_StoryLevelSub TLevelSub = TableManager.GetStoryLevelSubByID(nLevelId, 0);
        if (TLevelSub == null)
        {
            return false;
        }
        //剧情副本 副本投表  
        if(TLevelSub.CopySceneRuleId >= 0 && !Utils.CheckCopySceneRule(TLevelSub.CopySceneRuleId, bTips, false, false))
        {
            return false;
        }
        return true;
    }

    public int GetStoryLevelStar(int nLevelId)
    {
        if(m_StoryLevelFin.ContainsKey(nLevelId))
        {
            return m_StoryLevelFin[nLevelId];
        }
        return 0;
    }

    /// <summary>
    /// Arguments out of range (mode outside 1–2, a negative chapter, or an award level outside 0–7)
    /// return true, as if the award were already taken. The key is mode*100 + chapter%100; for
    /// example, mode 2 and chapter 7 give 207. A missing key returns false, and an index past the
    /// end of the list returns true.
    /// </summary>
    public bool IsStoryStarAwardFlag(int nChapterId, int nMode, int nAwardLevel)
    {
        if (nMode <= 0 || nMode >= 3)
            return true;
        if (nChapterId < 0 || nAwardLevel < 0 || nAwardLevel >= 8)
            return true;
        int nKey = nMode * 100 + nChapterId % 100;
        if (m_StoryAwardFlag.ContainsKey(nKey))
        {
            List<bool> BooList = m_StoryAwardFlag[nKey];
            if (nAwardLevel >= BooList.Count)
                return true;
            return BooList[nAwardLevel];
        }
        return false;
    }

    /// <summary>
    /// Adds up the stars of every sub-level in the chapter for this mode; unpassed levels add 0.
    /// </summary>
    public int GetStoryStarCount(int nChapterId, int nMode)
    {
        int nCnt = 0;
        List<int> levelIds = StoryLevelTools.GetAllLevelSubId(nChapterId, nMode);
        for (int i = 0; i < levelIds.Count; i++)
        {
            nCnt += GetStoryLevelStar(levelIds[i]);
        }
        return nCnt;
    }

    public void HandlePacket(GC_UPDATE_STORY_LEVEL_FIN packet)
    {
        // A Full packet replaces all three stores; otherwise the entries below are merged into
        // what is already held.
        if (packet.Full)
        {
            m_StoryLevelFin.Clear();
            m_StoryAwardFlag.Clear();
            m_StoryQuartzSet.Clear();
        }

        // Pairs levels and stars by index; when the two lists differ in length, the extra items
        // are ignored.
        for (int i = 0; i < packet.Finished_Levels.Count && i < packet.Stars.Count; i++)
        {
            if (m_StoryLevelFin.ContainsKey(packet.Finished_Levels[i]))
            {
                m_StoryLevelFin[packet.Finished_Levels[i]] = packet.Stars[i];
            }
            else
            {
                m_StoryLevelFin.Add(packet.Finished_Levels[i], packet.Stars[i]);
            }
        }

        // Each chapter's flag list is replaced as a whole by a fresh copy, not merged flag by
        // flag.
        for (int i = 0; i < packet.AwardFlagData.Count; i++)
        {
            List<bool> BoolList = new List<bool>() ;
            BoolList.Clear();
            for(int j = 0; j < packet.AwardFlagData[i].awardFlag.Count; j++)
            {
                BoolList.Add(packet.AwardFlagData[i].awardFlag[j]);
            }
            if (m_StoryAwardFlag.ContainsKey(packet.AwardFlagData[i].chapterId))
            {
                m_StoryAwardFlag[packet.AwardFlagData[i].chapterId] = BoolList;
            }
            else
            {
                m_StoryAwardFlag.Add(packet.AwardFlagData[i].chapterId, BoolList);
            }
        }

        // Entries are appended as they arrive, without matching against existing chapters.
        for (int i = 0; i < packet.QuartzSetData.Count; i++)
		{
			m_StoryQuartzSet.Add(packet.QuartzSetData [i]);
		}

    }

	/// <summary>
	/// Overwrites element by element, up to the shorter of the two lists, in every stored entry
	/// with the same chapterId. When no entry matches, the packet's set is added as a new entry.
	/// </summary>
	public void HandlePacket( GC_RET_STORY_LEVEL_QUARTZ_SET packet )
	{
		bool bInt = false;
		for( int i = 0; i < m_StoryQuartzSet.Count; i++ )
		{
			if( m_StoryQuartzSet[i].chapterId == packet.QuartzSetData.chapterId )
			{
				for( int j = 0; j < m_StoryQuartzSet[i].quartzSet.Count && j < packet.QuartzSetData.quartzSet.Count; j++ )
				{
					m_StoryQuartzSet[i].quartzSet[j] = packet.QuartzSetData.quartzSet[j];
				}
				bInt = true;
			}
		}

		if( !bInt )
			m_StoryQuartzSet.Add( packet.QuartzSetData );
	}
}
