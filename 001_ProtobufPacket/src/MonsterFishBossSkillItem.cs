/*
 * Shows one monster-fish boss skill icon and forwards taps to the monster-fish controller for that
 * skill's tips.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class MonsterFishBossSkillItem : MonoBehaviour {

    public UITexture m_SkillIcon;

    private int m_SkillId;

    /// <summary>
    /// Returns false for -1 or any missing table row, leaving the icon unchanged; otherwise the
    /// icon is taken from the base skill row that the SkillEx row's BaseID points to.
    /// </summary>
    public bool InitSkill(int skillId)
    {
        // Stored before validation, so OnClick passes the given ID even when InitSkill returned
        // false.
        m_SkillId = skillId;
        if (m_SkillId == -1)
        {
            return false;
        }
        Tab_SkillEx currentSkillInfo = TableManager.GetSkillExByID(m_SkillId, 0);
        if (currentSkillInfo == null)
        {
            return false;
        }
        Tab_SkillBase skillInfo = TableManager.GetSkillBaseByID(currentSkillInfo.BaseID, 0);
        if (skillInfo == null)
        {
            return false;
        }
        AssetManager.SetIconSkillTexture(m_SkillIcon, skillInfo.Icon);

        return true;
    }

    public void OnClick()
    {
        if (UIControllerBase<MonsterFishController>.Instance() != null)
        {
            UIControllerBase<MonsterFishController>.Instance().SetSkillTips(m_SkillId);
        }
    }
}
