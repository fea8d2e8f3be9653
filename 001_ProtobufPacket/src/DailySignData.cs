/*
 * Client-side store for the daily sign-in state carried by the sync packet. Its request methods
 * check that state and per-action cooldowns before sending packets. IsFirst and MarkShowed compare
 * day numbers to track whether something was already shown on the current day.
 */
using ProtobufPacket;
using Games;
using Games.GlobeDefine;


public class DailySignData
{
    /// <summary>
    /// Day number of the last MarkShowed call; 0 until then.
    /// </summary>
    int lastDate = 0;

    public bool IsFirst()
    {
        if (Utils.GetCurrentNumeralDay() > lastDate)
        {
            return true;
        }

        return false;
    }

    public void MarkShowed()
    {
        lastDate = Utils.GetCurrentNumeralDay();
    }

    public _DAILY_SIGN_INFO info
    {
        get;
        private set;
    }

    public void Refresh(GC_SYNC_DAILY_SIGN packet)
    {
        info = packet.info;
    }

    public void ReqSign()
    {
        if (info == null)
        {
            return;
        }

        if (info.isSign)
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.DAILY_SIGN))
        {
            return;
        }

        // The cooldown is set before sending, so repeated calls within it send only one request.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.DAILY_SIGN, 3);

        CG_REQ_DAILY_SIGN_PAK pak = new CG_REQ_DAILY_SIGN_PAK();
        pak.SendPacket();
    }

    public void ReqGetPrize(int index)
    {
        if (info == null)
        {
            return;
        }

        // Sends after only a null check, with no cooldown or sign-state check.
        CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE_PAK pak = new CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE_PAK();
        pak.data.index = index;
        pak.SendPacket();
    }

    public void ReqReset()
    {
        if (info == null)
        {
            return;
        }

        if (!info.canReset)
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.DAILY_SING_RESET))
        {
            return;
        }

        // Same guard pattern as ReqSign: the reset request goes out only when allowed and not
        // cooling down.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.DAILY_SING_RESET, 3);

        CG_REQ_DAILY_SIGN_RESET_PAK pak = new CG_REQ_DAILY_SIGN_RESET_PAK();
        pak.SendPacket();
    }

    public void ReqConPhaseAward(int index)
    {
        // Negative indices are rejected before any packet is built.
        if (index < 0)
        {
            return;
        }

        if (info == null)
        {
            return;
        }
        CG_DAILY_SIGN_CONTINUEPHASE_PAK packet = new CG_DAILY_SIGN_CONTINUEPHASE_PAK();
        packet.data.index = index;
        packet.SendPacket();
    }

    /// <summary>
    /// True while info is present and isSign is false.
    /// </summary>
    public bool IsRedDot()
    {
        if (info == null)
        {
            return false;
        }

        if (info.isSign)
        {
            return false;
        }

        return true;
    }
}
