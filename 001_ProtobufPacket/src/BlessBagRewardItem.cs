/*
 * Holds one reward slot's id and state. It shows the can-take or taken marker, and on click it
 * sends a take request, shows a notice, or opens the item preview, depending on the state.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// 祝福袋奖励物品类
/// </summary>
public class BlessBagRewardItem : MonoBehaviour 
{
    // 可领取
    public GameObject m_CanTakeObj = null;

    // 已领取
    public GameObject m_AlreadyTakeObj = null;

    private int m_RewardId = -1;
    private BlessBagRewardStatus m_Status = BlessBagRewardStatus.Lock;

    /// <summary>
    /// 初始化道具
    /// </summary>
    /// <param name="RewardId"></param>
    /// <param name="status"></param>
    public void Init(int RewardId, BlessBagRewardStatus status)
    {
        // Both are stored for OnRewardClick; Lock shows neither marker.
        m_RewardId = RewardId;
        m_Status = status;

        m_CanTakeObj.SetActive(BlessBagRewardStatus.CanTake == status);
        m_AlreadyTakeObj.SetActive(BlessBagRewardStatus.AlreadyTake == status);
    }

    public void OnRewardClick()
    {
        switch (m_Status)
        {
            case BlessBagRewardStatus.AlreadyTake:
                Utils.CenterNotice("#{9893}");
                break;
            case BlessBagRewardStatus.CanTake:
			{
				// The request carries only the award id; the local status stays CanTake until Init
				// is called again.
				CG_BLESS_BAG_TAKE_AWARD_PAK packet = new CG_BLESS_BAG_TAKE_AWARD_PAK();
				packet.data.awardid = m_RewardId;
				packet.SendPacket();
				break;
			}
			case BlessBagRewardStatus.Lock:
			{
				// A locked reward falls back to the DropPreviewItem on the same GameObject, if
				// there is one.
				DropPreviewItem item = GetComponent<DropPreviewItem>();
				if( null != item ){
					item.OnClickItem();
				}
                break;
			}
			default:{
				break;
			}
        }
    }
}
