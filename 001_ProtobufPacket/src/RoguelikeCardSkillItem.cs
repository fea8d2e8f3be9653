/*
 * Skill icon button used by both the ready window and the card window. Either Init records a skill
 * id and an icon. A click asks RoguelikeController for tips on that id, in the style of whichever
 * window is open.
 */
using UnityEngine;
using Games.Table;

public class RoguelikeCardSkillItem : MonoBehaviour
{
    public UITexture m_SkillIcon;

    /// <summary>
    /// Stays -1 until an Init succeeds; a failed Init keeps the earlier id and icon.
    /// </summary>
    private int m_SkillId = -1;

    public void Init(Card card, int nIndex)
    {
        if (card == null)
        {
            return;
        }
        // This overload finds the skill through a slot index on a Card object, while the other
        // starts from a skill id.
        Tab_SkillEx ex = card.GetFirstSkillEx(nIndex);
        if (ex == null)
        {
            return;
        }
        AssetManager.SetIconSkillTexture(m_SkillIcon, card.GetSkillIcon(nIndex));
        m_SkillId = ex.Id;
    }

    public void Init(int nSkillId)
    {
        Tab_SkillEx skill = TableManager.GetSkillExByID(nSkillId, 0);
        if (skill == null)
        {
            return;
        }
        Tab_SkillBase baseSkill = TableManager.GetSkillBaseByID(skill.BaseID, 0);
        if (baseSkill == null)
        {
            return;
        }
        AssetManager.SetIconSkillTexture(m_SkillIcon, baseSkill.Icon);
        m_SkillId = nSkillId;
    }

    public void OnItemClick()
    {
        if (RoguelikeController.Instance == null)
        {
            return;
        }

        // When both windows are open, the ready-window style wins.
        if (RoguelikeReadyWindow.Instance != null)
        {
            RoguelikeController.Instance.HandleCardSkillItemClick(m_SkillId, RoguelikeCardSkillTipsWindow.TipsType.ReadyWindow);
        }
        else if (RoguelikeCardWindow.Instance != null)
        {
            RoguelikeController.Instance.HandleCardSkillItemClick(m_SkillId, RoguelikeCardSkillTipsWindow.TipsType.CardWindow);
        }
    }
}
