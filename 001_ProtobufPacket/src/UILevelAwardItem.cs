/*
 * One row of the level reward list. Init looks up the reward for a level and fills in its
 * description and drop-preview slots. UpdateState then picks one of three button states from the
 * claim flag and the hero level. OnClickBtn repeats those checks before sending the claim request
 * for the stored level.
 */
using Games.MainUIHelp;
using UnityEngine;

public class UILevelAwardItem : MonoBehaviour
{

    public UILabel m_Des;

    public DropItem[] m_Item;

    public GameObject m_BtnGet;
    public GameObject m_BtnGotten;
    public GameObject m_BtnDis;

    /// <summary>
    /// Stays -1 until Init finds a table row; while it is not positive, UpdateState and OnClickBtn
    /// do nothing.
    /// </summary>
    private int m_Level = -1;
    
    
    public void Init(int nLevel)
    {
        var table = Games.Table.TableManager.GetLevelAwardByID(nLevel, 0);
        if (null == table)
        {
            return;
        }
        m_Level = nLevel;
        m_Des.text = StrDictionary.GetClientDictionaryString("#{7159}", m_Level);

        var drops = Games.Table.TableManager.GetDropPreviewByID(table.DropPreviewId, 0);
        if (null == drops)
        {
            return;
        }

        for (int i = 0; i < m_Item.Length; i++)
        {
            // A slot is shown only for a positive drop id.
            m_Item[i].gameObject.SetActive(drops.GetDropPreviewbyIndex(i) > 0);
            if (drops.GetDropPreviewbyIndex(i) < 0)
            {
                continue;
            }
            m_Item[i].IsCurrencyRuleNum = true;
            m_Item[i].Refresh(drops.GetDropPreviewbyIndex(i), drops.GetDropPreviewNumbyIndex(i), false, false);
        }

        UpdateState();

    }

    public void UpdateState()
    {
        if (m_Level <= 0)
        {
            return;
        }

        bool bIsGotten = GameManager.PlayerDataPool.IsLevelAwardFlag(m_Level);

        // Claiming is offered only for an unclaimed level the hero has reached; otherwise either
        // the claimed button or the disabled button shows.
        if (!bIsGotten && m_Level <= GameManager.PlayerDataPool.PlayerHeroData.Level)
        {
            m_BtnGet.SetActive(true);
            m_BtnGotten.SetActive(false);
            m_BtnDis.SetActive(false);
        }
        else
        {
            m_BtnGet.SetActive(false);
            m_BtnGotten.SetActive(bIsGotten);
            m_BtnDis.SetActive(!bIsGotten);
        }
    }

    public void OnClickBtn()
    {
        if (m_Level <= 0)
        {

            return;
        }

        if (GameManager.PlayerDataPool.IsLevelAwardFlag(m_Level))
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData.Level < m_Level)
        {
            //等级不足
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{8410}", m_Level), false);
            return;
        }

        // The buttons are not changed here; the list re-sorts and rebinds when the level award
        // event fires.
        CG_LEVEL_AWARD_PAK rec = new CG_LEVEL_AWARD_PAK();
        rec.data.Level = m_Level;
        rec.SendPacket();
    }

}
