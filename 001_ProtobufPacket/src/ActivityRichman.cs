/*
 * Richman activity entry shown once function 146 is unlocked. Its red point shows when the common
 * pack holds any of the item configured as m_nRichmanDiceItemId, or when the richman data reports
 * a score award that can be claimed.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// 《豪华大富翁》活动
/// </summary>
public class ActivityRichman : ActivityBase
{
    public ActivityRichman(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.RICHMAN;
    }

    public override bool CanShow()
    {
        return TutorialManager.IsFunctionUnlock(146);
    }

    public override bool IsRedPointShow()
    {
        if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nRichmanDiceItemId) > 0)
        {
            return true;
        }

        if (GameManager.PlayerDataPool.RichmanData.IsHaveScoreAwardCanGet(false))
        {
            return true;
        }

        return false;
    }
}
