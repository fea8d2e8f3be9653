/*
 * Popup showing a skill's icon, name, description and damage types. Show fills the popup and turns
 * on the close button that matches the calling window.
 */
using UnityEngine;
using Games.Table;

public class RoguelikeCardSkillTipsWindow : MonoBehaviour
{
    public enum TipsType
    {
        ReadyWindow,
        /// <summary>
        /// Alias with the same value as ReadyWindow, so either name selects the same close button.
        /// </summary>
        Ready = ReadyWindow,
        CardWindow
    }

    public UITexture m_SkillIcon;
    public UILabel m_NameLabel;
    public UILabel[] m_DamageTypeLabel;
    public UIScrollView m_DescScroll;
    public UILabel m_DescLabel;
    public GameObject m_CloseBtn_Ready;
    public GameObject m_CloseBtn_Card;

    public void Show(int nSkillId, TipsType type)
    {
        Tab_SkillEx skill = TableManager.GetSkillExByID(nSkillId, 0);
        if (skill == null)
        {
            return;
        }
        // The description row is looked up by the same id as the skill row. If any of the three
        // rows is missing, Show returns before activating, so no popup appears.
        Tab_SkillDesc skillDesc = TableManager.GetSkillDescByID(nSkillId, 0);
        if (skillDesc == null)
        {
            return;
        }
        Tab_SkillBase baseSkill = TableManager.GetSkillBaseByID(skill.BaseID, 0);
        if (baseSkill == null)
        {
            return;
        }
        gameObject.SetActive(true);
        AssetManager.SetIconSkillTexture(m_SkillIcon, baseSkill.Icon);
        m_NameLabel.text = baseSkill.Name;
        m_DescScroll.ResetPosition();
        // "#r" in the description text marks a line break.
        m_DescLabel.text = skillDesc.SkillInfo.Replace("#r", "\n");
        // The loop stops at the shorter of the damage-type count and the label count. Labels past
        // the count keep their earlier text.
        for (int i = 0; i < skillDesc.getDamageTypeCount() && i < m_DamageTypeLabel.Length; i++)
        {
            m_DamageTypeLabel[i].text = Games.Utils.GetSkillDamageTypeName(skillDesc.GetDamageTypebyIndex(i));
        }
        m_CloseBtn_Ready.SetActive(type == TipsType.ReadyWindow);
        m_CloseBtn_Card.SetActive(type == TipsType.CardWindow);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
