/*
 * Shows one skill icon for a battle character. Refresh looks up the skill's extended and base
 * table rows, sets the icon texture, grays the icon when the linked character's battle data says
 * dead, stores the character, then updates the cooldown display. RefreshCoolDown gets the
 * remaining rounds from GetCooldown, which needs both the stored skill id and the stored
 * character, and shows or hides the label and mask together. RefreshIconForDieChar grays the icon
 * and drops the character, so later cooldown reads return zero. Clicks go to the assigned
 * callback, or to the shared boss head info tips when no callback is set.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class BossSkillIcon : MonoBehaviour
{
    /// <summary>
    /// Optional click handler; when it is null, OnClick falls back to UIBossHeadInfo.Ins.
    /// </summary>
    public ClickSkill   OnClickSkill;
    public UITexture    icon;
    public UISprite     CDMask;
    public UILabel      CooldownLb;
    
    int             skillId;

    Obj_Char m_connChar;
    public Obj_Char ConnChar {
        get { return m_connChar; }
    }

    public void Refresh(int skillId, Obj_Char connChar)
    {
        // Both table lookups must succeed before any field changes, so a bad id leaves the
        // previous skill, icon and character in place.
        Tab_SkillEx tab = TableManager.GetSkillExByID(skillId, 0);
        if (tab ==null)
            return;

        Tab_SkillBase tabBase = TableManager.GetSkillBaseByID(tab.BaseID, 0);
        if (tabBase == null)
            return;

        this.skillId = skillId;
        AssetManager.SetIconSkillTexture(icon, tabBase.Icon);

        if (null != connChar && connChar.BattleRoleData != null)
            icon.color = connChar.BattleRoleData.Dead ? GlobeVar.GRAYCOLOR : GlobeVar.NORMALCOLOR;
        else
            icon.color = GlobeVar.NORMALCOLOR;

        // Stored before RefreshCoolDown runs, so GetCooldown reads the cooldown from this
        // character.
        m_connChar = connChar;

        RefreshCoolDown();

    }

    /// <summary>
    /// 死掉的角色技能ICON变灰，这里只是给另外一个入口，
    /// 如： UIBossHeadInfoNotAtk死亡后立即执行变灰，规避协程中Refresh时，可能角色已经移除的情况
    /// </summary>
    public void RefreshIconForDieChar()
    {
        icon.color = GlobeVar.GRAYCOLOR;
        // With no character, GetCooldown returns 0, which hides the cooldown label and mask.
        m_connChar = null;
        RefreshCoolDown();
    }

    public void RefreshCoolDown()
    {
        // There is nothing to update when neither widget is assigned.
        if (CooldownLb == null && CDMask == null)
            return;

        int iCooldown = GetCooldown();
        if(iCooldown>0)
        {
            if (CooldownLb != null)
            {
                CooldownLb.gameObject.SetActive(true);
                CooldownLb.text = iCooldown.ToString();
            }
            if(CDMask!=null)
            {
                CDMask.gameObject.SetActive(true);
            }
        }
        else
        {
            if (CooldownLb != null)
            {
                CooldownLb.gameObject.SetActive(false);
            }
            if (CDMask != null)
            {
                CDMask.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 获得技能剩余回合
    /// cooldown是技能使用后冷却下回合才可以使用，例如cooldown=5,假设当前是第0回合使用，第1，2，3，4不能使用，第5回合才可以使用
    /// 但表示上第4回合变为数字1，关于数字4-cooldown=1
    /// </summary>
    int GetCooldown()
    {
        if (ConnChar == null || ConnChar.BattleRoleData == null)
            return 0;
        Tab_SkillEx tab = TableManager.GetSkillExByID(skillId, 0);
        // Skills whose table cooldown is zero or less never show a counter.
        if (tab == null || tab.Cooldown <=0)
            return 0;
        // The count from the role data is lowered by one for display, so a stored 1 gives 0 and
        // RefreshCoolDown hides the counter.
        return ConnChar.BattleRoleData.GetCooldown(tab.CooldownId) - 1;
    }

    void OnClick()
    {
        if (OnClickSkill != null)
        {
            OnClickSkill(transform.position, skillId);
        }
        else
        {
            if (UIBossHeadInfo.Ins != null)
                UIBossHeadInfo.Ins.ShowSkillTips(transform.position, skillId);
        }
    }

    public delegate void ClickSkill(Vector3 pos, int skillId);
}
