/*
 * Static helpers over the story level and star award tables. Level lookups enumerate
 * TableManager.GetStoryLevel, filter on the first row's ChapterId, and map mode 1 to NormalID and
 * mode 2 to HardID. A section number is an index into the resulting list. Award ids pack mode,
 * chapter and award level into decimal digits. The remaining helpers show a notice for an unpassed
 * level, sum up award button states and decide whether automatic card change applies.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.UDSDefine;
using Games.Core.Rendering.Cache;

public class StoryLevelTools
{
    /// <summary>
    /// Splits the id by decimal digits: 1053 gives award level 3, chapter 5 and mode 1. It always
    /// returns true.
    /// </summary>
    static public bool ParseStarAwardId(int nAwardId, out  int nChapterId, out int nMode, out int nAwardLevel)
    {
        nAwardLevel = nAwardId % 10;

        nMode = nAwardId / 1000;

        nChapterId = nAwardId / 10 % 100;

        return true;
    }

    static public List<int> GetAllAwardId(int nChapterId, int nMode)
    {
        List<int> arrId = new List<int>();
        // A key matches when its value divided by 10 equals mode * 100 + chapter; mode 1 and
        // chapter 5 select keys 1050 to 1059, the same layout ParseStarAwardId reads.
        int n = nMode * 100 + nChapterId;

        foreach (KeyValuePair<int, List<Tab_StoryStarAward>> v in TableManager.GetStoryStarAward())
        {
            if (v.Key / 10 == n)
            {
                arrId.Add(v.Key);
            }
        }
        return arrId;
    }

    static public List<int> GetAllLevelSubId(int nChapterId, int nMode)
    {
        List<int> arrId = new List<int>();
        foreach (KeyValuePair<int, List<Tab_StoryLevel>> v in TableManager.GetStoryLevel())
        {
            if (v.Value[0].ChapterId != nChapterId)
            {
                continue;
            }

            // Modes other than 1 and 2 add nothing, so the list comes back empty.
            if (nMode == 1)
            {
                arrId.Add(v.Value[0].NormalID);
            }
            else if (nMode == 2)
            {
                arrId.Add(v.Value[0].HardID);
            }
        }

        return arrId;
    }

    static public List<int> GetAllLevelSubIdByMode(int nMode)
    {
        List<int> arrId = new List<int>();
        foreach (KeyValuePair<int, List<Tab_StoryLevel>> v in TableManager.GetStoryLevel())
        {
            //新手教学关
            if (v.Value[0].ChapterId == 999)
            {
                continue;
            }

            if (nMode == 1)
            {
                arrId.Add(v.Value[0].NormalID);
            }
            else if (nMode == 2)
            {
                arrId.Add(v.Value[0].HardID);
            }
        }
        
        return arrId;
    }

    static public int GetSectionCount(int nChapterId, int nMode)
    {
        List<int> arrId = GetAllLevelSubId(nChapterId, nMode);
        return arrId.Count;
    }

    /// <summary>
    /// Returns -1 for a negative section or for one past the end of the chapter's list.
    /// </summary>
    static public int GetLevelId(int nChapterId, int nMode, int nSectionId)
    {
        if (nSectionId < 0)
        {
            return -1;
        }

        List<int> arrId = GetAllLevelSubId(nChapterId, nMode);
        if (arrId.Count > 0 && nSectionId < arrId.Count)
        {
            return arrId[nSectionId];
        }

        return -1;
    }

    static public List<int> GetAllLevelId(int nChapterId)
    {
        List<int> arrId = new List<int>();
        foreach (KeyValuePair<int, List<Tab_StoryLevel>> v in TableManager.GetStoryLevel())
        {
            if (v.Value[0].ChapterId != nChapterId)
            {
                continue;
            }

            arrId.Add(v.Key);
        }

        return arrId;
    }

    /// <summary>
    /// Unlike GetLevelId, this indexes the chapter's story level table keys rather than its normal
    /// or hard sub-level ids.
    /// </summary>
    static public int GetLevelIdBySection(int nChapterId, int nSectionId)
    {
        if (nSectionId < 0)
        {
            return -1;
        }

        List<int> arrId = GetAllLevelId(nChapterId);
        if (arrId.Count > 0 && nSectionId < arrId.Count)
        {
            return arrId[nSectionId];
        }

        return -1;
    }

    static public bool ParesLevelId(int nLevelId, 
        out int nChapterId, out int nMode, out int nSectionId)
    {
        nChapterId = -1;
        nMode = -1;
        nSectionId = -1;
          
        // Looks up the sub-level row, then its base level row; if either is missing, it returns
        // false with all outputs at -1.
        Tab_StoryLevelSub levelSub = Games.Table.TableManager.GetStoryLevelSubByID(nLevelId, 0);
        if ( levelSub == null)
        {
            return false;
        }

        Tab_StoryLevel level = Games.Table.TableManager.GetStoryLevelByID(levelSub.BaseId, 0);
        if (level == null)
        {
            return false;
        }

        nChapterId = level.ChapterId;

        if(level.NormalID == nLevelId)
        {
            nMode = 1;
        }else if( level.HardID == nLevelId)
        {
            nMode = 2;
        }

        // If the id is neither NormalID nor HardID, nMode stays -1, the list is empty, and the
        // result is false with nSectionId -1.
        List<int> arrId = GetAllLevelSubId(nChapterId, nMode);
        nSectionId = arrId.FindIndex(v => v == nLevelId);
        return nSectionId >= 0;
    }


    static public void TipsUnPassLevel(int nLevelId)
    {
        Tab_StoryLevelSub subLevel = Games.Table.TableManager.GetStoryLevelSubByID(nLevelId,0);
        if (subLevel == null)
        {
            return;
        }

        Tab_StoryLevel level = Games.Table.TableManager.GetStoryLevelByID( subLevel.BaseId,0);
        if(level == null)
        {
            return;
        }

        // Hard sub-levels get one dictionary notice and all others get the other; both are filled
        // with the chapter and section names.
        if (level.HardID == nLevelId)
        {
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7422}", level.ChapterName, level.SectionName), false);
        }
        else
        {
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7420}", level.ChapterName, level.SectionName), false);
        }
    }


    /// <summary>
    /// Returns 0 if any award for the chapter and mode is in state Get, else 1 if any is Disabel,
    /// else 2, which includes the case of no awards at all.
    /// </summary>
    static public int GetStarAwardState(int nChapterId, int nMode)
    {
        List<int> arrId = StoryLevelTools.GetAllAwardId(nChapterId, nMode);

        for(int i = 0; i < arrId.Count; i++)
        {
            if (UIStoryLevelStarAwardItem.GetAwardState(arrId[i]) == UIStoryLevelStarAwardItem.E_BtnState.Get)
            {
                return 0;
            }
        }

        for (int i = 0; i < arrId.Count; i++)
        {
            if (UIStoryLevelStarAwardItem.GetAwardState(arrId[i]) == UIStoryLevelStarAwardItem.E_BtnState.Disabel)
            {
                return 1;
            }
        }

        return 2;
    }

    /// <summary>
    /// True only when the game config enables quick card change, the card change function is
    /// unlocked and the player preference is on.
    /// </summary>
    static public bool IsAutoChangeCard()
    {
        if (!GlobeVar._GameConfig.m_bIsQuickChangeCardOpen)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock((int)FunctionUnLock.UF_CARDCHANGE, 0))
        {
            return false;
        }

        return PlayerPreferenceData.IsAutoChangeCard;
    }
}
