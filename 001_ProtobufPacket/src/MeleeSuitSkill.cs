/*
 * Shows one skill of a card, its icon and level, and forwards clicks to the controller recorded by
 * the latest Refresh. Start binds the click listener once; until a Refresh stores a parent, clicks
 * do nothing.
 */
using UnityEngine;
using Games.Table;

public class MeleeSuitSkill : MonoBehaviour 
{
    public UITexture _icon;
    public UILabel _level;
    public UIEventListener _onClickEvent;

    MeleeFulingDualController _parent;
    public void Start() {
        if (_onClickEvent != null) {
            _onClickEvent.onClick = ItemOnClick;
        }
    }
	public void Refresh(MeleeFulingDualController parent, Card card, int index)
    {
		if(this == null)
		{
			return;
		}
		
		if(card == null )
		{
			return;
		}

        if(parent == null)
        {
            return;
        }

        _parent = parent;

		if(_icon != null)
		{
            string icon = card.GetSkillIcon(index);
            AssetManager.SetIconSkillTexture(_icon, icon);
		}
		
		// The level label is written only when the skill's ex, desc and base rows all exist. If
		// any row is missing, the previous level text stays in place.
		Tab_SkillEx skillEx = card.GetCurSkillEx(index);
        if (skillEx == null)
            return;
        Tab_SkillDesc skillDesc = TableManager.GetSkillDescByID(skillEx.Id, 0);
        if (skillDesc == null)
            return;
        Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
        if (skillBase == null)
            return;
		if(_level != null)
		{
            if (index < 0 || index >= card.SkillLevel.Length)
                return;
            _level.text = card.SkillLevel[index].ToString();
		}
    }
    void ItemOnClick(GameObject go) {
        if (_parent != null) {
            _parent.OnClickSkill(go);
        }
    }
}
