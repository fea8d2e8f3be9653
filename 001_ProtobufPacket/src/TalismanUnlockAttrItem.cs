/*
 * Fills one unlock-bonus row. It checks whether the player's count of fully unlocked talismans
 * meets the row's required count, shows the matching on or off layout, and writes each bonus
 * attribute into that layout's labels with the right colour and format. Percent-type values are
 * divided by 100 and shown with a percent sign, while flat additions are shown as stored. The
 * count label shows an activated text, or a locked text built from the required count.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;

// 属性Item
public class TalismanUnlockAttrItem : MonoBehaviour
{
    public GameObject m_OnObject;        // 已激活
    public GameObject m_OffObject;       // 未激活

    public UILabel[] m_AttrLabel_On;     // 已激活属性
    public UILabel m_CountLabel_On;      // 已激活个数
    public UILabel[] m_AttrLabel_Off;    // 未激活属性
    public UILabel m_CountLabel_Off;     // 未激活个数

    public void Init(int nUnlockId)
    {
        Tab_TalismanUnlock unlock = TableManager.GetTalismanUnlockByID(nUnlockId, 0);
        if (unlock == null)
            return;

        bool bActivate = false;
        // Activation is reached once the count equals the requirement; with a requirement of 5, a
        // count of 5 already activates.
        if (GameManager.PlayerDataPool.PlayerHeroData.GetFullUnlockTalismanCount() >= unlock.Count)
        {
            // 已满足条件
            m_OnObject.SetActive(true);
            m_OffObject.SetActive(false);

            bActivate = true;
        }
        else
        {
            // 未满足条件
            m_OnObject.SetActive(false);
            m_OffObject.SetActive(true);
        }

        UILabel[] attrLabel = null;
        UILabel countLabel = null;
        if (bActivate)
        {
            attrLabel = m_AttrLabel_On;
            countLabel = m_CountLabel_On;
        }
        else
        {
            attrLabel = m_AttrLabel_Off;
            countLabel = m_CountLabel_Off;
        }

        // If the chosen layout lacks labels, the row keeps its on/off state but no text is
        // written.
        if (attrLabel == null || countLabel == null)
            return;

        // Every label is blanked first, so slots beyond the listed bonuses stay empty.
        for (int i = 0; i < attrLabel.Length; i++)
        {
            attrLabel[i].text = string.Empty;
        }

        // Colour markup in the NGUI label text: each line opens with the chosen colour and [-]
        // ends it. Activated rows get the first colour and locked rows the second.
        string strCol = bActivate ? "[7A452E]":"[494646]";
        // i walks the table entries while j walks the labels, and the loop stops at whichever runs
        // out. Skipped entries use no label, but an entry of a type not listed below still
        // advances j and leaves that label blank.
        for (int i = 0,j = 0; i < unlock.getRefixAttrTypeCount() && j < attrLabel.Length; i++)
        {
            int nAttrType = unlock.GetRefixAttrTypebyIndex(i);
            int nAttrValue = unlock.GetRefixAttrValuebyIndex(i);
            if (nAttrType == -1 || nAttrValue < 0)
                continue;
            // Percent values are divided by 100 and truncated, so a stored 1550 shows as +15% and
            // 99 as +0%.
            if (nAttrType == (int)AttrRefixType.MaxHPPercent)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.MaxHPPercent), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.MaxHPAdd)
            {
                // Flat additions are shown unchanged, so 250 shows as +250.
                attrLabel[j].text = string.Format("{0}{1}+{2}[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.MaxHPAdd), nAttrValue);
            }
            if (nAttrType == (int)AttrRefixType.MaxHPFinal)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.MaxHPFinal), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.AttackPercent)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.AttackPercent), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.AttackAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.AttackAdd), nAttrValue);
            }
            if(nAttrType == (int)AttrRefixType.AttackFinal)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.AttackFinal), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.DefensePercent)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.DefensePercent), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.DefenseAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.DefenseAdd), nAttrValue);
            }
            if (nAttrType == (int)AttrRefixType.DefenseFinal)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.DefenseFinal), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.SpeedPercent)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.SpeedPercent), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.SpeedAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.SpeedAdd), nAttrValue);
            }
            if (nAttrType == (int)AttrRefixType.SpeedFinal)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.SpeedFinal), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.CritChanceAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.CritChanceAdd), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.CritEffectAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.CritEffectAdd), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.ImpactChanceAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.ImpactChanceAdd), (int)(nAttrValue / 100f));
            }
            if (nAttrType == (int)AttrRefixType.ImpactResistAdd)
            {
                attrLabel[j].text = string.Format("{0}{1}+{2}%[-]", strCol, Utils.GetAttrRefixName(AttrRefixType.ImpactResistAdd), (int)(nAttrValue / 100f));
            }
            j++;
        }

        // Only the count label of the active layout is updated; the locked text receives the
        // required count as its argument.
        if (bActivate)
            m_CountLabel_On.text = StrDictionary.GetDicByID(9520);
        else
            m_CountLabel_Off.text = StrDictionary.GetDicByID(9521,unlock.Count);
    }
}
