/*
 * Controls one icon in the skill selection screen, which is either a hero skill tied to a skill
 * position or the hero's card-up entry. InitSkill or InitCardUp fills the icon and records which
 * kind it is. UpdateState then shows a lock with the required level and a red dot for a newly
 * unlocked position, and it reruns on every level-up event while the item is enabled. Clicks go to
 * HeroSkillWindow, which chooses or cancels, and the chosen look is set back through UpdateChoose.
 */
using UnityEngine;
using Games.Table;
using Games.Data;

/// <summary>
/// 战法选择界面的技能图标控制
/// </summary>
public class HeroSkillItem : MonoBehaviour
{
    public UITexture m_SkillIcon;
    public GameObject m_Choose;

    public GameObject m_LockObj;
    public UILabel m_LockLab;
	
	public GameObject m_RedObj;

    /// <summary>
    /// -1 marks an item not yet filled by InitSkill; InitCardUp also puts m_nSkillIdx back to -1.
    /// </summary>
    private int m_SkillId = -1;
    private int m_SkillLevel = -1;
    private bool m_IsNormalSkill = true;
    private int m_nSkillIdx = -1;
    private int m_nHeroId = -1;
    public int SkillId
    {
        get { return m_SkillId; }
    }

	public void OnEnable()
	{
		// Subscribing in OnEnable and removing in OnDisable keeps disabled items from reacting to
		// level changes.
		UIDelegate.OnUpdateLevel += UpdateState;
	}

	public void OnDisable()
	{
		UIDelegate.OnUpdateLevel -= UpdateState;
	}

    /// <summary>
    /// 设置战法信息
    /// </summary>
    public void InitSkill(int nSkillId, int nLevel,int nSkillIdx,int nHeroId)
    {
        Tab_SkillEx skillEx = TableManager.GetSkillExByID(nSkillId, 0);
        // When either table lookup fails, the method returns before storing anything, so the item
        // keeps its earlier skill data.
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

        m_SkillId = nSkillId;
        m_SkillLevel = nLevel;
        m_nSkillIdx = nSkillIdx;
        m_nHeroId = nHeroId;
        m_IsNormalSkill = true;
        UpdateState();
    }

    public void InitCardUp(Tab_Hero tHero)
    {
        if (tHero == null)
        {
            return;
        }

        m_nSkillIdx = -1;

        AssetManager.SetIconSkillTexture(m_SkillIcon, tHero.CardUpIcon);

        m_IsNormalSkill = false;
        UpdateState();
    }

    /// <summary>
    /// 设置战法是否上锁
    /// </summary>
    public void UpdateState()
    {
        UpdateRedDot();

        if (m_LockObj == null)
        {
            return;
        }

        // Card-up entries are never shown as locked.
        if (!m_IsNormalSkill)
        {
            m_LockObj.SetActive(false);
            return;
        }

        int unlevel = GameManager.PlayerDataPool.PlayerHeroData.GetSkillPosUnlockLevel(m_nSkillIdx);
        // The position stays locked while its unlock level is above the hero level. For example,
        // unlock level 30 with hero level 25 shows the lock with 30 in the text; at level 30 it
        // opens.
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

	public void UpdateRedDot()
	{
        if (m_RedObj == null)
        {
            return;
        }

        if (!m_IsNormalSkill)
        {
            m_RedObj.SetActive(false);
            return;
        }

		m_RedObj.SetActive(HeroTraitTool.IsUnLockNewHeroSkillPos(m_nHeroId, m_nSkillIdx));
	}

    public void OnItemClick()
    {
        if (HeroSkillWindow.Instance != null)
        {
            if (m_Choose.activeSelf)
            {
                HeroSkillWindow.Instance.HandleSkillCancelChoose();
            }
            else
            {
                if (m_IsNormalSkill)
                {
                    HeroSkillWindow.Instance.HandleSkillItemClick(m_SkillId, m_SkillLevel);
                }
                else
                {
                    HeroSkillWindow.Instance.HandleCardUpItemClick();
                }
            }

            // 玩家阅览过新解锁技能位置，标记为已阅览
            var heroData = GameManager.PlayerDataPool.PlayerHeroData;

            // An unlock level above zero with the position already open marks a newly available
            // position. Recording the view removes the red dot, and HeroController then refreshes
            // its own dot.
            if (heroData.GetSkillPosUnlockLevel(m_nSkillIdx) > 0 && heroData.IsSkillPosUnlock(m_nSkillIdx))
            {
                PlayerPreferenceData.MarkLookUnLockHeroSkillPos(m_nHeroId, m_nSkillIdx);
                if (m_RedObj != null)
                {
                    m_RedObj.SetActive(false);
                }
            }

            if (HeroController.Instance != null)
            {
                HeroController.Instance.UpdateRedDot();
            }
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_Choose.SetActive(bChoose);
    }
}
