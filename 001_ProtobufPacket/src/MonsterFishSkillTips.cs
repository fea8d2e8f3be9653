/*
 * Shows a skill popup built from two tables: the extended skill row supplies the description and
 * base id, and the base row supplies the icon and name. OnClickBg hides the popup again.
 */
#region ↖(^ω^)↗ Using

using UnityEngine;
using Games.Table;

#endregion

public class MonsterFishSkillTips : MonoBehaviour
{
    #region ↖(^ω^)↗ Public Member

    public UITexture m_Icon;
    public UILabel m_Des;
    public UILabel m_TitleName;

    #endregion

    #region ↖(^ω^)↗ Public Methods

    public void Init(int skillId)
    {
        Tab_SkillEx exTab = TableManager.GetSkillExByID(skillId, 0);
        // A missing row in either table returns before anything is filled or shown.
        if (exTab == null)
        {
            return;
        }
        Tab_SkillBase baseTab = TableManager.GetSkillBaseByID(exTab.BaseID, 0);
        if (baseTab == null)
        {
            return;
        }
        AssetManager.SetIconSkillTexture(m_Icon, baseTab.Icon);
        m_Des.text = exTab.Description;
        m_TitleName.text = baseTab.Name;
        gameObject.SetActive(true);
    }

    public void OnClickBg()
    {
        gameObject.SetActive(false);
    }

    #endregion
}
