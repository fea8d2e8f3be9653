/*
 * Shows one candidate target in a battle-prepare list: its rank, its name, a head texture from the
 * role's model table, and one icon per role skill. Clicks on the head or on a skill icon are
 * forwarded through the OnClickItem and OnClickSkillItem delegates. OnEnable replays Init with the
 * last role and part type, so the item refreshes each time it is shown.
 */
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

public class UIBattlePrefareAITargetItem : MonoBehaviour
{
    public delegate void ClickItem(UIBattlePrefareAITargetItem item);
    public ClickItem OnClickItem;

    public delegate void ClickSkillItem(Vector3 pos, int skillId);
    public ClickSkillItem OnClickSkillItem;

    public UILabel m_RankLb;
    public UILabel m_NameLb;
    public UITexture m_HeadIcon;
    public UIGrid m_Grid;
    public E_AvatarPart PartsType { get; set; }

    private RoleSync m_Role;
    private List<BossSkillIcon> m_Skills = new List<BossSkillIcon>();

    /// <summary>
    /// -1 means no rank is set; SetRank hides the label for any value of zero or less.
    /// </summary>
    private int m_nRank = -1;
    private void Awake()
    {
        m_Skills.Clear();
        // Skill icons are collected once from the grid's children; their count caps how many
        // skills can be shown.
        m_Grid.GetComponentsInChildren<BossSkillIcon>(m_Skills);
    }
    private void OnEnable()
    {
        // Until Init has been called with a role, m_Role is null and this call returns at once.
        Init(PartsType,m_Role);
    }
    public void Init(E_AvatarPart eType, RoleSync role)
    {
        if (role == null) {
            return;
        }
        PartsType = eType;
        m_Role = role;
        // A missing table row stops Init early and leaves the previous texture, name and skills on
        // screen.
        Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(role.roleBaseID, 0);
        if (roleBaseAttr == null) {
            return;
        }       
        Tab_CharModel charModel = TableManager.GetCharModelByID(roleBaseAttr.CharModelID, 0);
        if (charModel == null) {
            return;
        }
         AssetManager.SetTexture(m_HeadIcon, charModel.BattlePainting);

        m_NameLb.text = roleBaseAttr.Name;
       
        for (int i=0;i<m_Skills.Count;++i)
        {
            // Icons beyond the role's skill count are hidden; for example, with 4 icons and 2
            // skills, icons 2 and 3 are switched off.
            if (i<role.skills.Count)
            {
                m_Skills[i].gameObject.SetActive(true);
                m_Skills[i].OnClickSkill = OnClickSkill;
                m_Skills[i].Refresh(role.skills[i],null);
            }
            else
            {
                {
                    m_Skills[i].gameObject.SetActive(false);
                }
            }
        }
        // Reapplies the stored rank so it survives re-initialisation.
        SetRank(m_nRank);
    }
    public void SetRank(int nRank)
    {
        m_nRank = nRank;
        m_RankLb.gameObject.SetActive(m_nRank>0);
        m_RankLb.text = nRank.ToString();
    }
    public void OnClickSkill(Vector3 pos,int nSkillId)
    {
        if (OnClickSkillItem != null) {
            OnClickSkillItem(pos, nSkillId);
        }
    }
    public void OnClickHead()
    {
        if (OnClickItem != null) {
            OnClickItem(this);
        }
    }
}
