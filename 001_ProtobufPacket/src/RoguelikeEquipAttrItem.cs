/*
 * Fills one attribute row with the localized name of a refix type and its value, showing the
 * listed types as a whole percentage and all others as a plain number.
 */
using UnityEngine;
using Games.GlobeDefine;

public class RoguelikeEquipAttrItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UILabel m_ValueLabel;

    public void Init(int nRefixType, int nValue)
    {
        m_NameLabel.text = Games.Utils.GetAttrRefixName((AttrRefixType)nRefixType);

        if (nRefixType == (int)AttrRefixType.AttrRefixAtkDamage ||
            nRefixType == (int)AttrRefixType.AttrRefixAtkMagicDamage ||
            nRefixType == (int)AttrRefixType.AttrRefixAtkCritical ||
            nRefixType == (int)AttrRefixType.AttrRefixAtkMagicCritical ||
            nRefixType == (int)AttrRefixType.AttrRefixLackHealth ||
            nRefixType == (int)AttrRefixType.AttrRefixLackDodge ||
            nRefixType == (int)AttrRefixType.AttrRefixMaxHealth ||
            nRefixType == (int)AttrRefixType.AttrRefixDefenceHit)
        {
            // The value is divided by 100 and truncated toward zero, e.g. 1550 becomes "+15%".
            m_ValueLabel.text = string.Format("+{0}%", (int)(nValue / 100.0f));
        }
        else if (nRefixType == (int)AttrRefixType.AttrRefixDefenceDamage ||
                 nRefixType == (int)AttrRefixType.AttrRefixDefenceMagicDamage ||
                 nRefixType == (int)AttrRefixType.AttrRefixDefenceCritical ||
                 nRefixType == (int)AttrRefixType.AttrRefixDefenceMagicCritical)
        {
            m_ValueLabel.text = string.Format("+{0}%", (int)(nValue / 100.0f));
        }
        else
        {
            // Other types show the raw value, e.g. 30 becomes "+30".
            m_ValueLabel.text = string.Format("+{0}", nValue);
        }
    }
}
