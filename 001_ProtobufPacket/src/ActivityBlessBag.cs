/*
 * Bless bag activity entry. It is visible when the config switch is on, the bless bag controller
 * reports open and function 109 is unlocked. Its red point walks the player's bags and the phase
 * awards from the data pool and the table manager.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

/// <summary> 
/// 为幸运祈祷活动
/// </summary>
public class ActivityBlessBag : ActivityBase
{
    public ActivityBlessBag(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.BLESSBAG;
    }

    public override bool CanShow()
    {
        return GlobeVar._GameConfig.m_IsOpenBlessBag && BlessBagController.IsBlessBagOpen() && TutorialManager.IsFunctionUnlock(109);
    }

    public override bool IsRedPointShow()
    {
        if (!GlobeVar._GameConfig.m_IsOpenBlessBag)
            return false;

        if (!TutorialManager.IsFunctionUnlock(109))
            return false;

        if (!BlessBagController.IsBlessBagOpen())
            return false;

        // A stored red point phase that differs from the configured phase means the current phase
        // has not been acknowledged yet, so the red point shows before any bag is examined.
        if (PlayerPreferenceData.BlessBagRedPointPhase != GlobeVar._GameConfig.m_BlessBagPhase)
            return true;

        List<_DBBlessBag> pBlessBagList = GameManager.PlayerDataPool.BlessBagList;
        // Stays true when the bag list is null or empty, or when every bag is in CanGetAward. Any
        // bag in BlessFinish returns true at once.
        bool bAllCanGetAwardBlessBagIsGet = true;
        if (pBlessBagList != null)
        {
            foreach (var tmpData in pBlessBagList)
            {
                if (tmpData.status == (int)BlessBagStatus.BlessFinish)
                    return true;

                if (tmpData.status != (int)BlessBagStatus.CanGetAward)
                    bAllCanGetAwardBlessBagIsGet = false;
            }
        }

        if (bAllCanGetAwardBlessBagIsGet)
        {
            // Only the first row of each award entry is read. For example, with phase 2 awards 5
            // and 6 and a reward list of [5], award 6 is unclaimed, so the red point shows.
            foreach (var item in TableManager.GetBlessBagAward())
            {
                Tab_BlessBagAward blessBagAward = item.Value[0];
                if (blessBagAward.Phase == GlobeVar._GameConfig.m_BlessBagPhase)
                {
                    List<int> pRewardList = GameManager.PlayerDataPool.BlessBagReward;
                    bool bGetIt = false;
                    if (pRewardList != null)
                    {
                        foreach (var tmpID in pRewardList)
                        {
                            if (tmpID == blessBagAward.Id)
                            {
                                bGetIt = true;
                                break;
                            }
                        }
                    }
                    if (!bGetIt)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(9876);
    }
}
