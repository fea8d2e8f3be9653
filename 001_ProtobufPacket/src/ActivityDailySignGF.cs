/*
 * Daily sign activity entry shown only after function 35 is unlocked and the daily sign config
 * switch is on. Its red point is delegated to the player's daily sign data without repeating those
 * checks.
 */
using Games;


public class ActivityDailySignGF : ActivityBase
{
    public ActivityDailySignGF(int nId)
        : base(nId)
    {
    }

    public override Games.GlobeDefine.EActivityLogic LogicType()
    {
        return Games.GlobeDefine.EActivityLogic.DAILYSIGN_GF;
    }

    public override bool CanShow()
    {
        if (!TutorialManager.IsFunctionUnlock(35))
            return false;

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bDailySignOpen)
        {
            return false;
        }

        return true;
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.DailySignData.IsRedDot();
    }
}
