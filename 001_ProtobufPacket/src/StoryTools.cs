/*
 * Static queries about the story lines attached to each card. They read Tab_CardIntimacyAward
 * rows, which hold a StoryLineID list and an UnLockStoryLine list. Availability comes from
 * StoryManager.StoryLineAvailableWithAllReason, where an empty reason set means available. Read
 * state comes from PlayerDataPool.m_nStoryLineStatusList, indexed directly by story line id. Cards
 * split into main ones (no positive unlock entry) and others, and red-dot checks for each group
 * scan every intimacy row. Comparers order cards for the main and other lists.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using PCGame;


class StoryTools
{
    //有故事剧情
    public static bool IsCardHasStory(int cardId)
    {
        // A card counts as having a story if at least one listed id resolves to a StoryLine row.
        // Ids that resolve to nothing are skipped.
        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;

        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount(); i++)
        {
            var storyLineId = cardIntimacyAward.GetStoryLineIDbyIndex(i);
            var storyLineTab = TableManager.GetStoryLineByID(storyLineId, 0);
            if (storyLineTab != null)
            {
                return true;
            }
        }
        return false;
    }

    //主线故事
    public static bool IsMainCard(int cardId)
    {
        if (!IsCardHasStory(cardId))
            return false;

        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;

        // Only indices present in both lists are checked. Example: with unlock entries [0, -1] the
        // card is main, while [0, 5] makes it an other card.
        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount() && i < cardIntimacyAward.getUnLockStoryLineCount(); i++)
        {
            var parentStoryLine = cardIntimacyAward.GetUnLockStoryLinebyIndex(i);
            if (parentStoryLine > 0)
            {
                return false;
            }
        }
        return true;
    }

    //后面有待解锁故事
    public static bool IsOthersCard(int cardId)
    {
        return IsCardHasStory(cardId) && !IsMainCard(cardId);
    }

    public static bool IsCardStoryUnlock(int cardId)
    {
        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;

        // At least three ids are required, and only the first three are examined.
        if (cardIntimacyAward.getStoryLineIDCount() < 3)
            return false;

        var preStory1 = cardIntimacyAward.GetStoryLineIDbyIndex(0);
        var preStory2 = cardIntimacyAward.GetStoryLineIDbyIndex(1);
        var preStory3 = cardIntimacyAward.GetStoryLineIDbyIndex(2);

        // A -1 slot gets an empty set and so counts as available. The card is locked only when all
        // three sets contain reasons. Example: ids [10, -1, 12] give an empty second set, so the
        // result is true.
        HashSet<StoryManager.StoryLineNAReason> set1 = preStory1 != -1 ? StoryManager.StoryLineAvailableWithAllReason(preStory1) : new HashSet<StoryManager.StoryLineNAReason>();
        HashSet<StoryManager.StoryLineNAReason> set2 = preStory2 != -1 ? StoryManager.StoryLineAvailableWithAllReason(preStory2) : new HashSet<StoryManager.StoryLineNAReason>();
        HashSet<StoryManager.StoryLineNAReason> set3 = preStory3 != -1 ? StoryManager.StoryLineAvailableWithAllReason(preStory3) : new HashSet<StoryManager.StoryLineNAReason>();

        if (set1.Count > 0 && set2.Count > 0 && set3.Count > 0)
            return false;

        return true;
    }

    public static bool IsStoryUnlock(int storyLineId)
    {
        // An empty reason set means unlocked, and -1 is treated as unlocked.
        HashSet<StoryManager.StoryLineNAReason> set = storyLineId != -1 ? StoryManager.StoryLineAvailableWithAllReason(storyLineId) : new HashSet<StoryManager.StoryLineNAReason>();
        if (set.Count > 0)
            return false;
        return true;
    }

    public static bool IsCardStoryCanEvaluate(int cardId)
    {
        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;
        // True only if every listed id has been finished. A card with no ids returns true, while a
        // -1 slot fails the range check in IsStoryAlreadyEnter and returns false.
        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount(); ++i)
        {
            var storyLineId = cardIntimacyAward.GetStoryLineIDbyIndex(i);
            if(!IsStoryAlreadyEnter(storyLineId))
            {
                return false;
            }
        }
        return true;
    }
    //看过
    public static bool IsStoryAlreadyEnter(int storyLineId)
    {
        if (GameManager.PlayerDataPool == null)
            return false;
        // The id is used as an array index, so negative or too-large ids read as not entered.
        if (storyLineId < 0 || storyLineId >= GameManager.PlayerDataPool.m_nStoryLineStatusList.Length)
            return false;
        var storyStatus = GameManager.PlayerDataPool.m_nStoryLineStatusList[storyLineId];
        // A line counts as entered once its m_nFin is above 0.
        if(storyStatus.m_nFin > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the first position of the id in the card's list. It returns -1 when the id is absent
    /// or the card row is missing.
    /// </summary>
    public static int GetCardStoryIdx(int cardId, int storyLineId)
    {
        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return -1;

        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount(); ++i )
        {
            if(storyLineId == cardIntimacyAward.GetStoryLineIDbyIndex(i))
            {
                return i;
            }
        }
        return -1;
    }

    public static bool IsCardStoryOpen()
    {
        return TutorialManager.IsFunctionUnlock(106);
    }

    public static bool IsMainCardStoryRed()
    {
        // Each call walks every intimacy row and, for main cards, every story line on them, doing
        // table and StoryManager lookups each time.
        foreach (int cardId in TableManager.GetCardIntimacyAward().Keys)
        {
            if (IsMainCard(cardId))
            {
                if (IsCardStoryRed(cardId))
                    return true;
            }
        }

        return false;
    }

    public static bool IsOthersCardStoryRed()
    {
        if (GameManager.PlayerDataPool == null)
            return false;

        // The stored preference flag short-circuits the scan, but only after PlayerDataPool is
        // known to exist.
        if (PlayerPreferenceData.bCardStoryRed)
            return true;

        foreach (int cardId in TableManager.GetCardIntimacyAward().Keys)
        {
            if (IsOthersCard(cardId))
            {
                if (IsCardStoryRed(cardId))
                    return true;
            }
        }
        return false;
    }

    public static bool IsCardStoryRed(int cardId)
    {

        if (!TutorialManager.IsFunctionUnlock(43))
            return false;

        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;

        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount(); ++i)
        {
            var storyLineId = cardIntimacyAward.GetStoryLineIDbyIndex(i);
            // -1 slots are skipped here, unlike in IsCardStoryCanEvaluate and IsCardAllStoryRead.
            if (storyLineId == -1)
                continue;
            if (IsStoryLineRed(storyLineId))
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsStoryLineRed(int storyLindId)
    {
        // A locked line is never red. An unlocked one is red when StoryManager reports it as new.
        if (!IsStoryUnlock(storyLindId))
            return false;

        if (StoryManager.IsNewStoryLine(storyLindId, true))
        {
            return true;
        }
        return false;
    }

    
    public static string GetCardStoryRareFrame(int rare)
    {
        // Rarity 4 selects the second frame name; every other value gets the default.
        switch (rare)
        {
            case 4: return "StoryMemory02_03";
            default: break;
        }
        return "StoryMemory02_02";
    }

    public static bool IsCardAllStoryRead(int cardId)
    {
        if (GameManager.PlayerDataPool == null)
            return false;

        Tab_CardIntimacyAward cardIntimacyAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (cardIntimacyAward == null)
            return false;

        for (int i = 0; i < cardIntimacyAward.getStoryLineIDCount(); ++i)
        {
            int storyLineId = cardIntimacyAward.GetStoryLineIDbyIndex(i);
            // Any id outside the status list, including -1, makes the card count as not fully
            // read.
            if (storyLineId < 0 || storyLineId >= GameManager.PlayerDataPool.m_nStoryLineStatusList.Length)
                return false;
            if (GameManager.PlayerDataPool.m_nStoryLineStatusList[storyLineId].m_nFin <= 0)
                return false;
        }
        return true;
    }

    public static int MainStoryCardSort(int left, int right)
    {
        var leftCard = TableManager.GetCardIntimacyAwardByID(left, 0);
        var rightCard = TableManager.GetCardIntimacyAwardByID(right, 0);
        // Missing rows or missing first story lines sort after valid ones. Otherwise cards are
        // ordered by ascending Level of their first story line. Example: Level 3 against Level 5
        // returns -1, so the left card comes first.
        if (leftCard == null)
            return 1;
        if (rightCard == null)
            return -1;

        Tab_StoryLine leftStory = TableManager.GetStoryLineByID(leftCard.GetStoryLineIDbyIndex(0), 0);
        Tab_StoryLine rightStory = TableManager.GetStoryLineByID(rightCard.GetStoryLineIDbyIndex(0), 0);
        if (leftStory == null)
            return 1;
        if (rightStory == null)
            return -1;
        if (leftStory.Level < rightStory.Level)
            return -1;
        else if (leftStory.Level > rightStory.Level)
            return 1;
        return 0;
    }

    public static int OtherStoryCardSort(Tab_CardIntimacyAward left, Tab_CardIntimacyAward right)
    {
        // Null rows sort last, and the remaining rows are compared by their Id through the int
        // overload.
        if (left == null)
            return 1;
        if (right == null)
            return -1;
        return OtherStoryCardSort(left.Id, right.Id);
    }

    /// <summary>
    /// 关联立绘排序
    /// </summary>
    public static int OtherStoryCardSort(int left, int right)
    {
        // The intimacy id is used directly as a Tab_Card id. Higher Rare comes first, and ties
        // fall back to ascending id. Example: Rare 4 with id 20 against Rare 4 with id 7 returns
        // 1, so id 7 comes first.
        Tab_Card leftCard = TableManager.GetCardByID(left, 0);
        Tab_Card rightCard = TableManager.GetCardByID(right, 0);
        if (leftCard == null)
            return 1;
        if (rightCard == null)
            return -1;
        if (leftCard.Rare > rightCard.Rare)
            return -1;
        else if (leftCard.Rare < rightCard.Rare)
            return 1;
        if (left < right)
            return -1;
        else if (left > right)
            return 1;

        return 0;
    }
}
