/*
 * Festival activity entry shown once function 152 is unlocked. The red point shows when the
 * festival data reports either an exchange or a quest red point, with exchange checked first.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityFestival : ActivityBase
{
    public ActivityFestival(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.FESTIVAL;
    }

    public override bool CanShow()
    {
        return TutorialManager.IsFunctionUnlock(152);
    }

    public override bool IsRedPointShow()
    {
        if (GameManager.PlayerDataPool.FestivalData.IsFestivalExchangeRed())
        {
            return true;
        }

        if (GameManager.PlayerDataPool.FestivalData.IsFestivalQuestRed())
        {
            return true;
        }

        return false;
    }
}
