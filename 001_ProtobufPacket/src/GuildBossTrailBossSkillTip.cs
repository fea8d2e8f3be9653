/*
 * Fills a skill tip from three table lookups keyed by skillId and shows it at a given world
 * position. A click on the background hides it.
 */
using UnityEngine;
using Games.Table;

public class GuildBossTrailBossSkillTip : MonoBehaviour 
{
	public UITexture    icon;
	public UILabel      nameLb;
	public UILabel      descLb;
    public UILabel[]    m_DamageTypeLabel;

	public void Refresh(Vector3 pos, int skillId)
	{
		Tab_SkillEx tabFriendPoint = TableManager.GetSkillExByID(skillId, 0);
		// If the SkillEx or SkillBase row is missing, the method returns before moving, filling or
		// activating the tip.
		if (null == tabFriendPoint)
		{
			return;
		}
		Tab_SkillBase tabFriendPointName = TableManager.GetSkillBaseByID(tabFriendPoint.BaseID, 0);
		if (null == tabFriendPointName)
		{
			return;
		}

		transform.position = pos;

		AssetManager.SetIconSkillTexture( icon, tabFriendPointName.Icon );
		nameLb.text = tabFriendPointName.Name;

        //跟技能包是1：1的，所有取ID也可以
        Tab_SkillDesc tabFriendPointInfo = TableManager.GetSkillDescByID(skillId, 0);
        // If the description row is missing, the icon and name are already updated, but the tip is
        // not activated.
        if (null == tabFriendPointInfo)
        {
            return;
        }

        // Labels past the row's damage type count keep their previous text; e.g. 2 types with 3
        // labels fill labels 0 and 1 and leave label 2 unchanged.
        for (int i = 0; i < tabFriendPointInfo.getDamageTypeCount() && i < m_DamageTypeLabel.Length; i++)
        {
            m_DamageTypeLabel[i].text = Games.Utils.GetSkillDamageTypeName(tabFriendPointInfo.GetDamageTypebyIndex(i));
        }

		descLb.text = tabFriendPointInfo.SkillInfo;

		gameObject.SetActive(true);
	}

    public void OnClickBg()
    {
        gameObject.SetActive(false);
    }
}
