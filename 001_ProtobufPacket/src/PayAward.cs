/*
 * Tracks the two-phase first-charge reward from server messages and decides whether its window and
 * its new-item marker should show. Both HandleMsg overloads store the phase and the per-phase
 * claimed flags, then refresh the controller and fire OnFirstChargeReward. RewardStatus index 0 is
 * the first phase and index 1 the second. SendGetStep1 and SendGetStep2 send a claim packet only
 * when that step is claimable.
 */
using System.Collections.Generic;
using CSCommonLangDef;
using Games;

public class PayAward
{
    public ProtobufPacket.FIRST_CHARGE_PHASE phase;
    public List<bool> RewardStatus = new List<bool>();

    public void HandleMsg(ProtobufPacket.GC_FIRST_CHARGE_REWARD_SYNC msg)
    {
        phase = msg.FirstChargePhase;
        RewardStatus = msg.RewardStatus;
        //首冲礼包可以领取状态同步,刷新界面
        if (PayAwardController.Instance != null)
        {
            PayAwardController.Instance.Refresh();
        }
        if (UIDelegate.OnFirstChargeReward != null)
        {
            UIDelegate.OnFirstChargeReward();
        }
    }

    public void HandleMsg(ProtobufPacket.GC_GET_FIRST_CHARGE_REWARD_RET msg)
    {
        phase = msg.FirstChargePhase;
        RewardStatus = msg.RewardStatus;
        if (PayAwardController.Instance != null)
        {
            PayAwardController.Instance.Refresh();
        }
        if (UIDelegate.OnFirstChargeReward != null)
        {
            UIDelegate.OnFirstChargeReward();
        }
    }

    public void SendGetStep1()
    {
        if (CanGetStep1())
        {
            CG_GET_FIRST_CHARGE_REWARD_PAK pak = new CG_GET_FIRST_CHARGE_REWARD_PAK();
            pak.data.FirstChargePhase = ProtobufPacket.FIRST_CHARGE_PHASE.FIRST_PHASE;
            pak.SendPacket();
        }
    }

    public void SendGetStep2()
    {
        if (CanGetStep2())
        {
            CG_GET_FIRST_CHARGE_REWARD_PAK pak = new CG_GET_FIRST_CHARGE_REWARD_PAK();
            pak.data.FirstChargePhase = ProtobufPacket.FIRST_CHARGE_PHASE.SECOND_PHASE;
            pak.SendPacket();
        }
    }

    //第一步是否可领
    public bool CanGetStep1()
    {
        // Claimable once the phase is past NONE_PHASE and the first flag is false; the comparison
        // relies on the enum's numeric order.
        return ((phase > ProtobufPacket.FIRST_CHARGE_PHASE.NONE_PHASE) && (RewardStatus.Count > 0) && (RewardStatus[0] == false));
    }

    public bool CanGetStep2()
    {
        // Needs a phase past FIRST_PHASE and a second flag that is still false.
        return ((phase > ProtobufPacket.FIRST_CHARGE_PHASE.FIRST_PHASE) && (RewardStatus.Count > 1) && (RewardStatus[1] == false));
    }


    //是否可以显示
    public bool CanOpen()
    {
        //审核服不能开启
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsFirstChargeOpen)
        {
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock((int)Games.Table.EFunction.FIRST_CHARGE_REWARD))
        {
            return false;
        }
        // Hidden only when the second phase is reached and both rewards are claimed.
        if (phase == ProtobufPacket.FIRST_CHARGE_PHASE.SECOND_PHASE && RewardStatus.Count > 1 && RewardStatus[0] && RewardStatus[1])
        {
            return false;
        }

        return true;
    }

    //是否有新礼品可领
    public bool HaveNew()
    {
        if (!CanOpen())
        {
            return false;
        }

        if (CanGetStep1())
        {
            return true;
        }

        if (CanGetStep2())
        {
            return true;
        }

        //今天是否已弹出
        if (!PlayerPreferenceData.ReadIsOpenPayAwardUIAtToday())
        {
            return true;
        }

        return false;
    }
}
