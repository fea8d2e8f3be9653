/*
 * Countdown bag activity entry whose name, visibility and red point are all read from fields of
 * the player's Pandora data. Audit mode forces visibility off but leaves the red point unchanged.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityCountdownBag : ActivityBase
{
    public ActivityCountdownBag(int nId): base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.COUNTDOWNBAG;
    }

    public override string Name()
    {
        return GameManager.PlayerDataPool.PandoraData.countDownBagName;
    }

    public override bool CanShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }

        return GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBag;
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBagRedPoint;
    } 
}
