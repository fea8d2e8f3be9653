/*
 * One festival exchange recipe row. Init shows each material with the pack count against the
 * required count, plus signs between materials, the resulting item and the remaining daily
 * exchanges. It computes how many exchanges are possible now: the smallest of the daily remainder
 * and each material's pack count divided by its requirement. A click with zero possible exchanges
 * shows a notice, more than one opens the multi-exchange window, and exactly one sends the
 * exchange packet directly. The no-remind flag is stored in player preferences.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class FestivalExchangeItem : MonoBehaviour
{
    public GameObject[] m_MaterialItem;
    public DropPreviewItem[] m_MaterialPreviewItem;
    public UILabel[] m_MaterialCountLabel;
    public UIGrid m_MaterialGrid;
    public GameObject[] m_AddFlag;
    public UIGrid m_AddFlagGrid;
    public DropPreviewItem m_MakeItem;
    public GameObject m_NoRemindIcon;
    public UILabel m_RemainCountLabel;
    public UISprite m_ExchangeBtnIcon;

    int m_FestivalExchangeId = -1;
    int m_MaxExchangeCount = -1;

    public void Init(Tab_FestivalExchange tExchange)
    {
        if (tExchange == null)
        {
            return;
        }
        m_FestivalExchangeId = tExchange.Id;

        for (int i = 0; i < m_MaterialItem.Length; ++i )
        {
            m_MaterialItem[i].SetActive(false);
        }
        for (int i = 0; i < m_AddFlag.Length; ++i )
        {
            m_AddFlag[i].SetActive(false);
        }
        int nDayExchangedCount = 0;
        _FestivalExchange pbExchange = GameManager.PlayerDataPool.FestivalData.GetFestivalExchange(tExchange.Id);
        if (pbExchange != null)
        {
            nDayExchangedCount = pbExchange.ExchangeCount;
        }
        m_RemainCountLabel.text = StrDictionary.GetDicByID(11252,
            tExchange.DailyLimit - nDayExchangedCount);
        // Starts from the daily remainder; the material loop below can only lower it.
        m_MaxExchangeCount = tExchange.DailyLimit - nDayExchangedCount;

        // Stops at the first entry with a negative id or a non-positive count, so later entries in
        // the row are ignored.
        for (int i = 0; i < tExchange.getMaterialItemIdCount()
            && i < m_MaterialItem.Length && i < m_MaterialItem.Length && i < m_MaterialCountLabel.Length; ++i )
        {
            int nMaterialId = tExchange.GetMaterialItemIdbyIndex(i);
            int nMaterialCount = tExchange.GetMaterialCountbyIndex(i);
            if (nMaterialId < 0 || nMaterialCount <= 0)
            {
                break;
            }
            m_MaterialItem[i].SetActive(true);
            m_MaterialPreviewItem[i].Refresh(nMaterialId);
            int nPackCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(nMaterialId);
            m_MaterialCountLabel[i].text = StrDictionary.GetDicByID(11253, nPackCount, nMaterialCount);
            if (i > 0)
            {
                // The plus sign i - 1 sits before material i; for example, three materials light
                // flags 0 and 1.
                int nIndex = i - 1;
                if (0 <= nIndex && nIndex < m_AddFlag.Length)
                {
                    m_AddFlag[nIndex].SetActive(true);
                }
            }

            // Integer division counts whole exchanges. For example, a limit of 5 with 2 used gives
            // 3; material A with 7 held and 2 needed allows 3; B with 4 held and 3 needed allows
            // 1; so the maximum is 1.
            m_MaxExchangeCount = Mathf.Min(m_MaxExchangeCount, nPackCount / nMaterialCount);
        }
        m_MaterialGrid.Reposition();
        m_AddFlagGrid.Reposition();
        m_MakeItem.Refresh(tExchange.MakeItemId, tExchange.MakeCount);

        UpdateNoRemindIcon();
        // The button icon is white when at least one exchange is possible and cyan otherwise.
        m_ExchangeBtnIcon.color = (m_MaxExchangeCount > 0 ? Color.white : Color.cyan);
    }

    // UI EVENT
    public void OnNoRemindClick()
    {
        // Toggles the stored flag for this recipe, redraws the icon, then asks the activity root
        // to refresh its point.
        PlayerPreferenceData.SetFestivalExchangeNoRemind(m_FestivalExchangeId
            , !PlayerPreferenceData.IsFestivalExchangeNoRemind(m_FestivalExchangeId));
        UpdateNoRemindIcon();
        if (ActivityRootController.Instance != null)
        {
            ActivityRootController.Instance.UpdateFundPoint();
        }
    }

    void UpdateNoRemindIcon()
    {
        m_NoRemindIcon.SetActive(PlayerPreferenceData.IsFestivalExchangeNoRemind(m_FestivalExchangeId));
    }

    // UI EVENT
    public void OnExchangeClick()
    {
        // m_MaxExchangeCount is the value computed by the last Init, so it stays unchanged until
        // Init runs again.
        if (m_MaxExchangeCount <= 0)
        {
            Utils.CenterNotice(11254, false);
            return;
        }
        if (m_MaxExchangeCount > 1)
        {
            // Multi-Exchange
            if (FestivalExchangeWindow.Instance != null)
            {
                // The multi-exchange window receives the maximum as the upper bound. If that
                // window has no instance, the click does nothing.
                FestivalExchangeWindow.Instance.HandleMultiExchange(m_FestivalExchangeId, m_MaxExchangeCount);
            }
        }
        else
        {
            CG_FESTIVAL_EXCHANGE_PAK packet = new CG_FESTIVAL_EXCHANGE_PAK();
            packet.data.ExchangeId = m_FestivalExchangeId;
            packet.data.ExchangeCount = 1;
            packet.SendPacket();
        }
    }
}
