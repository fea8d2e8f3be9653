/*
 * Shows one milestone on the seven-day activity points track. Init takes the phase row and its
 * claim status, chooses one of three icon items (already claimed, claimable, not reachable), and
 * shows the required points on either the "on" or the "off" group. The click handler either lists
 * the phase's reward items in a tips window or sends a claim packet for the phase, based on the
 * stored status.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class SevenDayActivityPhaseAwardItem : MonoBehaviour
{
    public UISprite   m_Icon;
    public GameObject OnObj;
    public GameObject OffObj;
    public UILabel    OnLabel;
    public UILabel    OffLabel;

    private Tab_IncubationPhase     m_tabPhase = null;
    /// <summary>
    /// Starts as Already until Init runs; clicks are ignored anyway while no phase row is stored.
    /// </summary>
    private SevenDayPhaseAwardStatus    m_CanAward = SevenDayPhaseAwardStatus.Already;

    /// <summary>
    /// Reused between clicks and cleared each time before being refilled.
    /// </summary>
    private List<int> m_ItemIdList = new List<int>();
    private List<int> m_ItemCountList = new List<int>();

    public void Init(Tab_IncubationPhase phaseData, SevenDayPhaseAwardStatus status)
    {
        if (phaseData == null)
            return;
        // 显示图标
        m_Icon.spriteName = string.Empty;
        if (phaseData.AwardType == (int)SevenDayPhaseAwardType.Item)
        {
            Tab_Item item = null;
            switch (status)
            {
                case SevenDayPhaseAwardStatus.Already:
                    item = TableManager.GetItemByID(phaseData.AlreadyAwardId, 0);
                    break;
                case SevenDayPhaseAwardStatus.Can:
                    item = TableManager.GetItemByID(phaseData.CanAwardId, 0);
                    break;
                case SevenDayPhaseAwardStatus.Cannot:
                    item = TableManager.GetItemByID(phaseData.CannotAwardId, 0);
                    break;
            }
            if (item != null)
                AssetManager.SetSprite(m_Icon, item.Atlas, item.Icon);
        }

        OnLabel.text    = phaseData.NeedPoint.ToString();
        OffLabel.text   = phaseData.NeedPoint.ToString();
        // The "on" group is used for Already and Can, the "off" group only for Cannot; both labels
        // show the same required points.
        OnObj.SetActive(status != SevenDayPhaseAwardStatus.Cannot);
        OffObj.SetActive(status == SevenDayPhaseAwardStatus.Cannot);
        m_tabPhase      = phaseData;
        m_CanAward      = status;
    }

    void OnClick()
    {
        if (m_tabPhase == null)
            return;

        // Any status whose underlying value is not 0 opens the reward list; only value 0 sends the
        // claim packet.
        if (m_CanAward != 0)
        {
            m_ItemIdList.Clear();
            m_ItemCountList.Clear();
            // Pairs ids and counts by index, bounded by the shorter of the two table lists.
            for (int i = 0; i < m_tabPhase.getItemIdCount() && i < m_tabPhase.getItemCountCount(); ++i)
            {
                // The list stops at the first entry whose id equals the None award type value or
                // whose count is 0 or less, so later entries are not shown.
                if (m_tabPhase.GetItemIdbyIndex(i) == (int)SevenDayPhaseAwardType.None || m_tabPhase.GetItemCountbyIndex(i) <= 0)
                    break;
                m_ItemIdList.Add(m_tabPhase.GetItemIdbyIndex(i));
                m_ItemCountList.Add(m_tabPhase.GetItemCountbyIndex(i));
            }
            ItemBagTipsController.Show(m_ItemIdList, m_ItemCountList);
        }
        else
        {
            CG_INCUBATION_PHASE_PAK packet = new CG_INCUBATION_PHASE_PAK();
            packet.data.PhaseId = m_tabPhase.Id;
            packet.SendPacket();
        }
    }
}
