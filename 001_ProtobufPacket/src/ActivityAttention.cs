/*
 * Activity entry hidden while audit mode is on. It is shown only when platform return data exists
 * and its platform equals 1, and it never shows a red point.
 */
using Games;
using Games.GlobeDefine;
using UnityEngine;
using ProtobufPacket;

public class ActivityAttention : ActivityBase
{
    public ActivityAttention(int nId) : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.ATTENTION;
    }

    public override bool CanShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }

        if ( PlatformHelper.RetData != null && 
            PlatformHelper.RetData.platform == 1 )
        {
	        return true;
        }

        return false;
    }

    public override bool IsRedPointShow()
    {
        return false;
    }
}
