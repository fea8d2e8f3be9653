/*
 * One exchange entry: shows the reward, the required item and an exchange button that is enabled
 * only when the pack holds enough of the required item. It refreshes on item updates while enabled
 * and sends the exchange request by entry id.
 */
using UnityEngine;
using Games.Table;
using Games;

public class UITraitSkillExchangeItem : MonoBehaviour 
{
    public DropItem m_ItemAward;
    public DropItem m_ItemNeed;
    public GameObject m_BtnNomal;
    public GameObject m_BtnDisable;

    private int m_nId = -1;

    public void OnEnable()
    {
        UIDelegate.OnUpdateItem += UpdateUI;
    }

    public void OnDisable()
    {
        UIDelegate.OnUpdateItem -= UpdateUI;
    }

    public void Init(int nId)
    {
        m_nId = nId;
        UpdateUI();
    }

    public void UpdateUI()
    {
        Tab_TraitSkillExchange tabExchange = TableManager.GetTraitSkillExchangeByID(m_nId, 0);
        if (tabExchange == null)
        {
            return;
        }

        m_ItemAward.Refresh(tabExchange.AwardItemId, tabExchange.AwardItemCount, false, false, string.Empty);

        int haveItemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(tabExchange.NeedItemId);
        // The need slot shows the required count, not the owned one.
        m_ItemNeed.Refresh(tabExchange.NeedItemId, tabExchange.NeedItemCount, false, false, string.Empty);

        // Exactly one of the two buttons is active; with 3 owned and 5 needed, the disabled button
        // shows.
        m_BtnNomal.SetActive(haveItemCount >= tabExchange.NeedItemCount);
        m_BtnDisable.SetActive(haveItemCount < tabExchange.NeedItemCount);
    }

    public void OnClickExchange()
    {
        Tab_TraitSkillExchange tabExchange = TableManager.GetTraitSkillExchangeByID(m_nId, 0);
        if (tabExchange == null)
        {
            return;
        }
        int haveCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(tabExchange.NeedItemId);
        // Checked again at click time; short stock shows notice 7774 and sends nothing.
        if (haveCount < tabExchange.NeedItemCount)
        {
            Utils.CenterNotice(7774);
            return;
        }

        CG_HERO_TRAIT_SKILL_EXCHANGE_PAK packet = new CG_HERO_TRAIT_SKILL_EXCHANGE_PAK();
        packet.data.Id = m_nId;
        packet.SendPacket();
    }
}
