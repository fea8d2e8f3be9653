/*
 * One skill icon in a card's skill list. Set shows or hides it and stores the click callback, and
 * OnClick hands the stored skill to that callback.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class MeleeCardSkillItem : MonoBehaviour
{
	[SerializeField]
	private UITexture   Icon;
	[SerializeField]
	private UILabel     Level;
	[SerializeField]
	private GameObject  Choose;
	
	public OnClickItem  delOnClickItem;
	
	public delegate void OnClickItem(Tab_SkillEx skill);
	
	private Tab_SkillEx mSkillEx;
	
	public void Set(Tab_SkillEx skill, OnClickItem onClick = null)
	{
		mSkillEx = skill;
		// Hidden items keep their previous callback, since delOnClickItem is only assigned after
		// both checks pass.
		if (mSkillEx == null) {
			gameObject.SetActive(false);
			return;
		}
		
		Tab_SkillBase sBase = TableManager.GetSkillBaseByID(mSkillEx.BaseID, 0);
		if (sBase == null) {
			gameObject.SetActive(false);
			return;
		}
		
		gameObject.SetActive(true);
		
		AssetManager.SetIconSkillTexture(Icon, sBase.Icon);

		Level.text = mSkillEx.Level.ToString();
		
		delOnClickItem = onClick;

	
	}

	public void OnClick()
	{
		if (delOnClickItem != null){
			delOnClickItem(mSkillEx);
		}
	}
}
