/*
 * Drives one skill icon in the order screen, showing the skill's icon, name, a passive marker and
 * a lock with the required level. On click it passes itself to OnChoose, which UIHeroSkillOrder
 * assigns before calling InitSkill.
 */
using Games.Data;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

/// <summary>
/// 战法顺序界面的战法图标控制
/// </summary>
public class UIHeroSkillOrderItem : MonoBehaviour
{
    public delegate void OnClickItem(UIHeroSkillOrderItem cardItem);
    public OnClickItem OnChoose;

    public UITexture m_SkillIcon;
    public GameObject m_LockObj;
    public UILabel m_LockLab;

    public UILabel m_NameLab;
    public GameObject m_PassiveObj;

    private int m_SkillId = -1;
    private int m_nSkillIdx = -1;

    public int SkillId
    {
        get { return m_SkillId; }
    }
    public int SkillIdx
    {
        get { return m_nSkillIdx; }
    }

    public void InitSkill(int nSkillId, int nSkillIdx)
    {
        // Id and position are stored before the table lookups, so SkillId and SkillIdx hold these
        // values even when a lookup fails and the icon is left unset.
        m_SkillId = nSkillId;
        m_nSkillIdx = nSkillIdx;

        Tab_SkillEx skillEx = TableManager.GetSkillExByID(nSkillId, 0);
        if (skillEx == null)
        {
            return;
        }

        Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
        if (skillBase == null)
        {
            return;
        }
        AssetManager.SetIconSkillTexture(m_SkillIcon, skillBase.Icon);

        m_NameLab.text = skillBase.Name;

        if (m_PassiveObj != null)
        {
            // Passive is a bit in SkillClass; any skill with that bit set shows the marker.
            bool bIsPassive = ((skillBase.SkillClass & (int)SKILL_CLASS.Passive) != 0);
            m_PassiveObj.SetActive(bIsPassive);
        }

        UpdateState();
    }

    /// <summary>
    /// 设置战法是否上锁
    /// </summary>
    public void UpdateState()
    {
        if (m_LockObj == null)
        {
            return;
        }

        int unlevel = GameManager.PlayerDataPool.PlayerHeroData.GetSkillPosUnlockLevel(m_nSkillIdx);
        // The position stays locked while its unlock level is above the hero level, and the label
        // shows that level.
        if (unlevel > GameManager.PlayerDataPool.PlayerHeroData.Level)
        {
            m_LockObj.SetActive(true);
            m_LockLab.text = StrDictionary.GetClientDictionaryString("#{7809}", unlevel);
        }
        else
        {
            m_LockObj.SetActive(false);
        }
    }

    public void OnItemClick()
    {
        // A click does nothing until OnChoose has been assigned.
        if (OnChoose != null)
        {
            OnChoose(this);
        }
    }
}
