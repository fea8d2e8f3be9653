/*
 * Lets the player set the order in which a hero's skills are used. m_SkillItem lists the hero's
 * skills, m_IndexOrder is a working list of skill positions in chosen order, and m_SkillOrder
 * shows one icon per chosen entry. Init copies the hero's saved order into the working list.
 * Clicks append positions, Reset empties the list, and confirming copies it back to the hero, with
 * a confirm box when the order changed or is empty.
 */
using Games.Data;
using Games.GlobeDefine;
using Games.Table;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战法顺序调整界面
/// </summary>
public class UIHeroSkillOrder : MonoBehaviour
{
    public UITexture[] m_SkillOrder;
    public UIHeroSkillOrderItem[] m_SkillItem;

    private Hero m_Hero;
    /// <summary>
    /// Holds skill positions, which are indexes into m_SkillItem, not skill ids.
    /// </summary>
    private List<int> m_IndexOrder = new List<int>();

    public void Init(Hero hero)
    {
        m_Hero = hero;
        if (m_Hero == null)
        {
            return;
        }

        if (LoginData.user == null)
        {
            return;
        }

        gameObject.SetActive(true);
        InitSkill();
        InitOrder();

        #region 首次设置单将技能序列
        int nCurOpenLevel = PlayerPreferenceData.GetHeroSkillOrderOpenLevel(m_Hero.HeroId);
        // The stored level differs the first time this hero's order screen opens at the player's
        // current level. The level is then saved and OnHeroSkillOrderOpen is fired once for it.
        if (nCurOpenLevel != LoginData.user.level)
        {
            PlayerPreferenceData.SetHeroSkillOrderOpenLevel(m_Hero.HeroId, LoginData.user.level);
            if (UIDelegate.OnHeroSkillOrderOpen != null)
            {
                UIDelegate.OnHeroSkillOrderOpen();
            }
        }
        #endregion
    }

    private void InitSkill()
    {
        if (m_Hero == null)
        {
            return;
        }

        Tab_Hero hero_tab = m_Hero.GetTable_Hero();
        if (hero_tab == null)
        {
            return;
        }

        Tab_RoleBaseAttr baseAttr_tab = TableManager.GetRoleBaseAttrByID(hero_tab.RoleBaseId, 0);
        if (baseAttr_tab == null)
        {
            return;
        }

        if (m_SkillItem == null)
        {
            return;
        }

        // Stops at the shortest of the table skill count, the hero's skill levels and the item
        // slots, so extra entries on any side are ignored.
        for (int i = 0; i < baseAttr_tab.getSkillCount() && i < m_Hero.SkillLevel.Length && i < m_SkillItem.Length; ++i)
        {
            int skillId = baseAttr_tab.GetSkillbyIndex(i);

            m_SkillItem[i].OnChoose = OnItemClick;
            m_SkillItem[i].InitSkill(skillId, i);
        }
    }

    private void InitOrder()
    {
        if (m_Hero == null)
        {
            return;
        }

        if (m_SkillOrder == null)
        {
            return;
        }
        m_IndexOrder.Clear();

        if (m_Hero.SkillOrder != null)
        {
            // AddRange copies the entries, so edits before confirming leave Hero.SkillOrder as it
            // was.
            m_IndexOrder.AddRange(m_Hero.SkillOrder);
        }

        UpdateOrder();
    }

    private void UpdateOrder()
    {
        for (int i = 0; i < m_SkillOrder.Length; ++i)
        {
            // Slot i shows the skill at position m_IndexOrder[i]. For example, order [2, 0] with
            // three slots shows item 2's icon, then item 0's, and hides the third; out-of-range
            // positions also hide their slot.
            if (i < m_IndexOrder.Count && m_IndexOrder[i] >= 0 && m_IndexOrder[i] < m_SkillItem.Length)
            {
                m_SkillOrder[i].gameObject.SetActive(true);
                SetSkillIcon(m_SkillOrder[i], m_SkillItem[m_IndexOrder[i]].SkillId);
            }
            else
            {
                m_SkillOrder[i].gameObject.SetActive(false);
            }
        }
    }

    private void SetSkillIcon(UITexture SkillIcon, int nSkillId)
    {
        if (SkillIcon == null)
        {
            return;
        }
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

        SkillIcon.gameObject.SetActive(true);
        AssetManager.SetIconSkillTexture(SkillIcon, skillBase.Icon);
    }

    private void OnItemClick(UIHeroSkillOrderItem item)
    {
        if (item == null)
        {
            return;
        }
        // Only positions 0 to 2 can be ordered. At most three entries may be chosen, or the number
        // of order slots if that is smaller.
        if (item.SkillIdx < 0 || item.SkillIdx >= 3)
        {
            return;
        }

        if (m_IndexOrder.Count >= 3)
        {
            Games.Utils.CenterNotice(10340);
            return;
        }
        if (m_IndexOrder.Count >= m_SkillOrder.Length)
        {
            Games.Utils.CenterNotice(10340);
            return;
        }

        Tab_SkillEx skillEx = TableManager.GetSkillExByID(item.SkillId, 0);
        if (skillEx == null)
        {
            return;
        }
        Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
        if (skillBase == null)
        {
            return;
        }

        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
        if (!heroData.IsSkillPosUnlock(item.SkillIdx))
        {
            // 您的等级不满足解锁战法条件，尚不能装备
            Games.Utils.CenterNotice(10341);
            return;
        }
        // Passive skills, flagged by a bit in SkillClass, cannot be added to the order.
        bool bIsPassive = ((skillBase.SkillClass & (int)SKILL_CLASS.Passive) != 0);
        if (bIsPassive)
        {
            Games.Utils.CenterNotice(10342);
            return;
        }
        
        // The new icon goes into the next free slot, whose index equals the current list count,
        // before the position is appended.
        SetSkillIcon(m_SkillOrder[m_IndexOrder.Count], item.SkillId);
        m_IndexOrder.Add(item.SkillIdx);
    }

    public void OnClickClose()
    {
        if (m_Hero == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // An unchanged, non-empty order closes without asking. Otherwise a confirm box opens, and
        // cancelling it also closes the window.
        if (!IsModify() && m_IndexOrder.Count > 0)
        {
            DoConfirm();
            return;
        }
        OnConfirm(true);
    }

    public void OnClickReset()
    {
        m_IndexOrder.Clear();
        UpdateOrder();
    }

    public void OnClickConfirm()
    {
        if (!IsModify() && m_IndexOrder.Count > 0)
        {
            DoConfirm();
            return;
        }

        // Unlike closing, cancelling here keeps the window open.
        OnConfirm(false);
    }

    private void OnConfirm(bool bClose)
    {
        //确认
        string strMesg = StrDictionary.GetDicByID(10210);
        // An empty order gets a different prompt text than a filled one.
        if (m_IndexOrder.Count <= 0)
        {
            strMesg = StrDictionary.GetDicByID(10209);
        }
        MessageBoxController.OpenOKCancel(strMesg, string.Empty, DoConfirm, () => DoCancle(bClose));
    }

    private void DoConfirm()
    {
        gameObject.SetActive(false);
        if (m_Hero != null)
        {
            // The hero gets its own copy, so later edits here do not change it until confirmed.
            m_Hero.SkillOrder = new List<int>(m_IndexOrder);
        }
    }

    private void DoCancle(bool bClose)
    {
        if (bClose)
        {
            gameObject.SetActive(false);
        }
    }

    private bool IsModify()
    {
        if (m_Hero == null)
        {
            return false;
        }
        // Same instance means no change.
        if (m_Hero.SkillOrder == m_IndexOrder)
        {
            return false;
        }
        // After the reference check, a null on either side counts as a change. Then counts and
        // elements are compared, so [0, 1] against [0, 2] is a change.
        if (m_Hero.SkillOrder == null || m_IndexOrder == null)
        {
            return true;
        }

        if (m_Hero.SkillOrder.Count != m_IndexOrder.Count)
        {
            return true;
        }

        for (int i = 0; i < m_Hero.SkillOrder.Count && i < m_IndexOrder.Count; ++i)
        {
            if (m_Hero.SkillOrder[i] != m_IndexOrder[i])
                return true;
        }

        return false;
    }
}
