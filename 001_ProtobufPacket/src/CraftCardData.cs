/*
 * Tracks the craft card in progress and works out its state from the player's common quests. Each
 * card row lists quest ids with percent weights. The methods read those columns and look up each
 * quest in the pool's CommonQuestData. They report whether every weighted quest is finished, the
 * weighted progress fraction, and whether any quest has an unclaimed reward.
 */
using ProtobufPacket;
using System.Collections.Generic;
using Games.Table;

public class CraftCardData
{
    /// <summary>
    /// 当前进行中的卡牌
    /// </summary>
    public int goingCraftCardId = -1;

    /// <summary>
    /// 当前卡牌的任务完成情况，完成了就能接取奖励，必须全部完成
    /// </summary>
    /// <returns></returns>
    public bool IsGoingQusetAllFinish()
    {
        if (goingCraftCardId == -1)
            return false;
        if (GameManager.PlayerDataPool == null)
            return false;
        CommonQuestData commonQuest = GameManager.PlayerDataPool.m_CommonQuestData;
        if (commonQuest == null)
            return false;
        Tab_CraftCard cardEntry = TableManager.GetCraftCardByID(goingCraftCardId, 0);
        if (cardEntry == null)
            return false;
        for (int i = 0; i < cardEntry.getQuestIdCount(); ++i)
        {
            int qId = cardEntry.GetQuestIdbyIndex(i);
            int progress = cardEntry.GetQuestPercentbyIndex(i);
            // Only cells with a real quest id and a positive weight count; quests missing from the
            // active list are skipped and do not block.
            if(qId > -1 && progress > 0)
            {
                _CommonQuest quest = commonQuest.GetQuest(qId);
                if(quest == null)
                    continue;
                // Any counted quest that is not FINISHED, including one that is only COMPLETED,
                // blocks the result. A card with nothing blocking returns true.
                if (quest.quest.status != (int)Games.GlobeDefine.CommonQuestStatus.FINISHED)
                    return false;
            }
            
        }
        return true;
    }

    /// <summary>
    /// 获取进行中的卡牌，进度条的数据
    /// </summary>
    /// <param name="craftCardId"></param>
    /// <returns></returns>
    public float GetGoingProgress(int craftCardId)
    {
        if (GameManager.PlayerDataPool == null)
            return 0;
        CommonQuestData commonQuest = GameManager.PlayerDataPool.m_CommonQuestData;
        if (commonQuest == null)
            return 0;
        Tab_CraftCard cardEntry = TableManager.GetCraftCardByID(craftCardId, 0);
        if (cardEntry == null)
            return 0;

        int totalPercent = 0;
        float progress = 0;
        for (int i = 0; i < cardEntry.getQuestIdCount(); ++i)
        {
            int qId = cardEntry.GetQuestIdbyIndex(i);
            int percent = cardEntry.GetQuestPercentbyIndex(i);
            if (qId > -1 && percent > 0)
            {
                // The first pass sums the weights so that the second pass can turn each quest's
                // share into a fraction of 1.
                totalPercent += percent;
            }
        }

        for (int i = 0; i < cardEntry.getQuestIdCount(); ++i)
        {
            int qId = cardEntry.GetQuestIdbyIndex(i);
            int percent = cardEntry.GetQuestPercentbyIndex(i);
            if (qId > -1 && percent > 0)
            {
                _CommonQuest quest = commonQuest.GetQuest(qId);
                if (quest == null)
                    continue;

                // Each quest adds its 0–1 progress times its share of the total weight. For
                // example, weights 30 and 70 with progress 1.0 and 0.5 give 0.3 + 0.35 = 0.65.
                // Missing quests add nothing.
                progress += CommonQuestData.GetProgressPercent(quest) * ((float)percent / (float)totalPercent);
            }
        }
        return progress;
    }

    /// <summary>
    /// 指定卡牌是否存在未领取的奖励
    /// </summary>
    /// <param name="craftCardId"></param>
    /// <returns></returns>
    public bool HasAwardNotGet(int craftCardId)
    {
        Tab_CraftCard cardEntry = TableManager.GetCraftCardByID(craftCardId, 0);
        if (cardEntry == null)
            return false;

        for (int i = 0; i < cardEntry.getQuestIdCount(); ++i)
        {
            // Unlike the progress methods, every quest-id cell is checked here with no weight
            // filter.
            int qId = cardEntry.GetQuestIdbyIndex(i);
            _CommonQuest quest = GameManager.PlayerDataPool.m_CommonQuestData.GetQuest(qId);
            if (quest == null || quest.quest == null)
                continue;
            // A COMPLETED status marks a quest whose reward is still waiting.
            if (quest.quest.status == (int)Games.GlobeDefine.CommonQuestStatus.COMPLETED)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 卡牌是否存在未领取奖励的任务
    /// </summary>
    /// <returns></returns>
    public bool HasAwardNotGet()
    {
        // Returns true as soon as any card in the whole table has such a quest.
        foreach (KeyValuePair<int, List<Tab_CraftCard>> pair in TableManager.GetCraftCard())
        {
            foreach (Tab_CraftCard cardEntry in pair.Value)
            {
                if (HasAwardNotGet(cardEntry.Id))
                    return true;
            }
        }
        return false;
    }
}
