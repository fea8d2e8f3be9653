/*
 * Displays one phase reward row: its name, the player's points against the phase's NeedPoint, and
 * the reward items. It also shows either the claim button, the finished tip or the not-reached
 * tip, chosen by the status the controller passes in. ReceiveAward sends the claim request for the
 * phase stored by the last SetData.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class AchievementManyPhaseAwardItem : MonoBehaviour
{
    public UILabel countLabel;
    public ItemSlot[] itemSlot;

    public GameObject button;
    public GameObject tipsFinishLabel;
    public GameObject tipsNotLabel;

    public UILabel m_NameLabel;

    /// <summary>
    /// Status from the last SetData. ReceiveAward sends only while it is Can, and sending does not
    /// update it.
    /// </summary>
    PhaseAwardStatus mCanAward;
    Tab_AchievementPhase m_tabPhase;

    public void SetData(Tab_AchievementPhase tPhase, PhaseAwardStatus CanAward)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerAchievement == null)
        {
            return;
        }

        // An early return leaves the widgets and the stored phase from any earlier call.
        if (tPhase == null)
        {
            return;
        }

        m_tabPhase = tPhase;
        mCanAward = CanAward;

        m_NameLabel.text = tPhase.Name;

        if (CanAward == PhaseAwardStatus.Can)
        {
            button.SetActive(true);
            tipsFinishLabel.SetActive(false);
            tipsNotLabel.SetActive(false);
        }
        else if (CanAward == PhaseAwardStatus.Already)
        {
            button.SetActive(false);
            tipsFinishLabel.SetActive(true);
            tipsNotLabel.SetActive(false);
        }
        else
        {
            button.SetActive(false);
            tipsFinishLabel.SetActive(false);
            tipsNotLabel.SetActive(true);
        }

        countLabel.text = StrDictionary.GetDicByID(6731, GameManager.PlayerDataPool.PlayerAchievement.GetAchievementPoint(tPhase.ResetType),tPhase.NeedPoint);

        for (int i = 0; i < itemSlot.Length; i++)
        {
            itemSlot[i].gameObject.SetActive(false);
        }

        // Stops at the shortest of the two item columns and the slot array. It also stops at the
        // first entry with id -1 or a count of 0 or less, so later entries stay hidden even if
        // they are valid.
        for (int i = 0; i < m_tabPhase.getItemIdCount() && i < m_tabPhase.getItemCountCount() && i < itemSlot.Length; i++)
        {
            if (m_tabPhase.GetItemIdbyIndex(i) == -1 || m_tabPhase.GetItemCountbyIndex(i)<=0)
            {
                break;
            }
            itemSlot[i].gameObject.SetActive(true);
            itemSlot[i].Init(m_tabPhase.GetItemIdbyIndex(i),
                null,
                null,
                ItemSlot.OnClickOpenTips,
                true,
                m_tabPhase.GetItemCountbyIndex(i).ToString()
                );
        }
    }

    public void ReceiveAward()
    {
        if (m_tabPhase == null)
        {
            return;
        }
        if (mCanAward != PhaseAwardStatus.Can)
        {
            return;
        }

        CG_ACHIEVEMENT_PHASE_PAK packet = new CG_ACHIEVEMENT_PHASE_PAK();
        packet.data.ResetType = m_tabPhase.ResetType;
        packet.data.PhaseId = m_tabPhase.Id;
        packet.SendPacket();
    }
}
