using UnityEngine;
using Games.Table;

/// <summary>
/// Full tip of one of a card's skills: icon, name, level and description. The section is the
/// card's skill slot (main, first, second).
/// </summary>
public class SkillTipsFull : MonoBehaviour
{
    public UITexture m_SkillIcon;
    public UILabel m_SkillNameLabel;
    public UILabel m_LevelLabel;
    public UILabel m_DescLabel;

    public void InitSkillTips(Card card, SkillSystem.SKILL_SECTION section)
    {
        if (card == null)
        {
            return;
        }

        int nIndex = (int)section;
        Tab_SkillEx tSkillEx = card.GetCurSkillEx(nIndex);
        if (tSkillEx == null)
        {
            tSkillEx = card.GetFirstSkillEx(nIndex);
        }
        if (tSkillEx == null)
        {
            return;
        }

        this.gameObject.SetActive(true);
        AssetManager.SetIconSkillTexture(m_SkillIcon, card.GetSkillIcon(nIndex));
        m_SkillNameLabel.text = card.GetSkillName(nIndex);

        if (m_LevelLabel != null)
        {
            m_LevelLabel.text = tSkillEx.Level.ToString();
        }

        Tab_SkillDesc tSkillDesc = TableManager.GetSkillDescByID(tSkillEx.Id, 0);
        // "#r" in table text marks a line break.
        m_DescLabel.text = tSkillDesc == null ? string.Empty : tSkillDesc.SkillInfo.Replace("#r", "\n");
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
