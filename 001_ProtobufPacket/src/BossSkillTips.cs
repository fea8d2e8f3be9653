/*
 * Fills a skill tooltip from the skill tables, moves it to the given world position and shows it;
 * clicking the background hides it again.
 */
using UnityEngine;
using Games.Table;

public class BossSkillTips : MonoBehaviour
{
    public UITexture icon;
    public UILabel nameLb;
    public UILabel descLb;
    public UIScrollView m_SV;

    public void Refresh(Vector3 pos, int skillId)
    {
        Tab_SkillEx tab = TableManager.GetSkillExByID(skillId, 0);
        if (tab == null)
            return;

        Tab_SkillBase tabBase = TableManager.GetSkillBaseByID(tab.BaseID, 0);
        if (tabBase == null)
            return;

        // Reached only when both table rows exist, so a bad id leaves the tip as it was.
        transform.position = pos;

        AssetManager.SetIconSkillTexture(icon, tabBase.Icon);
        nameLb.text = tabBase.Name;
        descLb.text = tab.Description;

        gameObject.SetActive(true);


        // Scrolls the description back to its start for each new skill.
        if (m_SV != null)
            m_SV.ResetPosition();
    }

    public void OnClickBg()
    {
        gameObject.SetActive(false);
    }
}
