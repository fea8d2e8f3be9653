/*
 * Puzzled red envelope activity entry. It is shown when its config switch is on, function 147 is
 * unlocked and the server time lies within the configured begin and end times.
 */
using Games;
using Games.GlobeDefine;

public class ActivityPuzzledRedEnvelop : ActivityBase
{
    public ActivityPuzzledRedEnvelop(int nId)
        : base(nId)
    {
    }
    
    public override EActivityLogic LogicType()
    {
        return EActivityLogic.PUZZLED;
    }

    public override bool CanShow()
    {
        if (!GlobeVar._GameConfig.m_bIsPuzzledRedEnvelopOpen)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock(147))
        {
            return false;
        }

        var tBeginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_PuzzledRedEnvelopBeginTime);
        var tEndTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_PuzzledRedEnvelopEndTime);
        var serverStart = Utils.GetServerDateTime();

        // The window is inclusive at both ends; for example, a server time equal to the begin time
        // already counts as open.
        if (serverStart >= tBeginTime &&
            serverStart <= tEndTime)
        {
            return true;
        }

        return false;
    }

    public override bool IsRedPointShow()
    {
        if (!GlobeVar._GameConfig.m_bIsPuzzledRedEnvelopOpen)
        {
            return false;
        }

        return false;
    }
}
