/*
 * Renders one set-bonus row from a Tab_CardSetAttr id in either an unlocked or a locked style.
 * Init picks the On or Off label group, writes the row number, fills the attribute labels in a
 * fixed order with only the positive stats, and then writes the star-requirement text. Each style
 * has its own color tag, and that tag wraps every line written.
 */
using Games;
using Games.Table;
using UnityEngine;

public class CardSetAttrItem : MonoBehaviour
{
    public GameObject m_OnObject;
    public GameObject m_OffObject;
    public UILabel m_IndexLabel_On;
    public UILabel[] m_AttrLabel_On;
    public UILabel m_StarLabel_On;

    public UILabel m_IndexLabel_Off;
    public UILabel[] m_AttrLabel_Off;
    public UILabel m_StarLabel_Off;

    /// <summary>
    /// nIndex is zero-based; nStarReq matters only when bUnlock is false.
    /// </summary>
    public void Init(int nIndex, int nAttrId, int nStarReq, bool bUnlock)
    {
        Tab_CardSetAttr tAttr = TableManager.GetCardSetAttrByID(nAttrId, 0);
        // A missing table row returns before anything is toggled, leaving the previous display.
        if (tAttr == null)
        {
            return;
        }

        UILabel indexLabel = null;
        UILabel[] attrLabel = null;
        UILabel starLabel = null;
        if (bUnlock)
        {
            m_OnObject.SetActive(true);
            m_OffObject.SetActive(false);
            indexLabel = m_IndexLabel_On;
            attrLabel = m_AttrLabel_On;
            starLabel = m_StarLabel_On;
        }
        else
        {
            m_OnObject.SetActive(false);
            m_OffObject.SetActive(true);
            indexLabel = m_IndexLabel_Off;
            attrLabel = m_AttrLabel_Off;
            starLabel = m_StarLabel_Off;
        }

        // The null checks come after SetActive, so a missing label still switches the visible
        // group but leaves its texts unchanged.
        if (indexLabel == null || attrLabel == null || starLabel == null)
        {
            return;
        }
        // Example: nIndex 0 shows the Chinese numeral for 1.
        indexLabel.text = Utils.GetChineseNum(nIndex + 1);

        // Every label is cleared first, so lines from an earlier Init with more stats do not
        // linger.
        for (int i = 0; i < attrLabel.Length; i++)
        {
            attrLabel[i].text = string.Empty;
        }

        // NGUI color tags: each line opens with this tag and closes with [-].
        string color = bUnlock ? "[7A452E]" : "[494646]";
        // idx is the next free label. Each stat below is written only when it is positive and a
        // label is left, so stats pack to the top without gaps and any stats beyond the label
        // count are dropped.
        int idx = 0;
        if (tAttr.MaxHPAdd > 0 && idx < attrLabel.Length)
        {
            // Flat additions are printed exactly as stored.
            attrLabel[idx].text = string.Format("{0}{1}+{2}[-]", color, Utils.GetAttrRefixName(AttrRefixType.MaxHPAdd), tAttr.MaxHPAdd);
            ++idx;
        }
        if (tAttr.MaxHPPercent > 0 && idx < attrLabel.Length)
        {
            // Percent-type values are divided by 100 and truncated: 1550 becomes 15.5, then 15,
            // shown as 15%.
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.MaxHPPercent), (int)(tAttr.MaxHPPercent / 100f));
            ++idx;
        }
        if (tAttr.MaxHPFinal > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.MaxHPFinal), (int)(tAttr.MaxHPFinal / 100f));
            ++idx;
        }
        if (tAttr.AttackAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}[-]", color, Utils.GetAttrRefixName(AttrRefixType.AttackAdd), tAttr.AttackAdd);
            ++idx;
        }
        if (tAttr.AttackPercent > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.AttackPercent), (int)(tAttr.AttackPercent / 100f));
            ++idx;
        }
        if (tAttr.AttackFinal > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.AttackFinal), (int)(tAttr.AttackFinal / 100f));
            ++idx;
        }
        if (tAttr.DefenceAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}[-]", color,  Utils.GetAttrRefixName(AttrRefixType.DefenseAdd), tAttr.DefenceAdd);
            ++idx;
        }
        if (tAttr.DefencePercent > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.DefensePercent), (int)(tAttr.DefencePercent / 100f));
            ++idx;
        }
        if (tAttr.DefenceFinal > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.DefenseFinal), (int)(tAttr.DefenceFinal / 100f));
            ++idx;
        }
        if (tAttr.SpeedAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}[-]", color, Utils.GetAttrRefixName(AttrRefixType.SpeedAdd), tAttr.SpeedAdd);
            ++idx;
        }
        if (tAttr.SpeedPercent > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.SpeedPercent), (int)(tAttr.SpeedPercent / 100f));
            ++idx;
        }
        if (tAttr.SpeedFinal > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.SpeedFinal), (int)(tAttr.SpeedFinal / 100f));
            ++idx;
        }
        if (tAttr.CritChanceAdd > 0 && idx < attrLabel.Length)
        {
            // Crit and impact values use the same divide-by-100 percent format even though they
            // are additions.
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.CritChanceAdd), (int)(tAttr.CritChanceAdd / 100f));
            ++idx;
        }
        if (tAttr.CritEffectAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.CritEffectAdd), (int)(tAttr.CritEffectAdd / 100f));
            ++idx;
        }
        if (tAttr.ImpactChanceAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.ImpactChanceAdd), (int)(tAttr.ImpactChanceAdd / 100f));
            ++idx;
        }
        if (tAttr.ImpactResistAdd > 0 && idx < attrLabel.Length)
        {
            attrLabel[idx].text = string.Format("{0}{1}+{2}%[-]", color, Utils.GetAttrRefixName(AttrRefixType.ImpactResistAdd), (int)(tAttr.ImpactResistAdd / 100f));
            ++idx;
        }
        // Unlocked rows show text 5049; locked rows pick 5050 to 5056 for requirements 1 to 7, and
        // any other requirement leaves the star label's existing text.
        if (bUnlock)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5049) + "[-]";
        }
        else if (nStarReq == 1)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5050) + "[-]";
        }
        else if (nStarReq == 2)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5051) + "[-]";
        }
        else if (nStarReq == 3)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5052) + "[-]";
        }
        else if (nStarReq == 4)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5053) + "[-]";
        }
        else if (nStarReq == 5)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5054) + "[-]";
        }
        else if (nStarReq == 6)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5055) + "[-]";
        }
        else if (nStarReq == 7)
        {
            starLabel.text = color + StrDictionary.GetDicByID(5056) + "[-]";
        }
    }
}
