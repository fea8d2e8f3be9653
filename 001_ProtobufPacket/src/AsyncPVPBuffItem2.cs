/*
 * Shows one buff icon slot in the async PvP scene, optionally with a highlight effect, and passes
 * clicks on with its index to the current AsyncPVPScene.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class AsyncPVPBuffItem2 : MonoBehaviour
{
    public UISprite icon;
	public GameObject Effect;
	public string[] EffectNames = new string[] {"e_ui_miaohui_fuling",
		"e_ui_miaohui_fuling",
		"e_ui_miaohui_fuling",
		"e_ui_miaohui_fuling",};
    private string oldIcom;
	public int _index;
   
	private void Awake()
	{
		// Keeps the starting sprite so that Init can fall back to it when the buff id has no
		// impact row.
		oldIcom = icon.spriteName;
	}

	public void Init(int buffId, bool highLight, int index, int grade)
	{
		_index = index;
		gameObject.SetActive(true);
		Tab_Impact impactTab = TableManager.GetImpactByID(buffId, 0);
		if (impactTab == null)
		{
			icon.spriteName = oldIcom;
			return;
		}

		if (highLight == true)
		{
			UIPlayEffect effect = Effect.GetComponentInChildren<UIPlayEffect>();
			if (effect != null)
			{
				// A grade outside EffectNames keeps the effect's current name.
				if (grade >= 0 && grade < EffectNames.Length)
				{
					effect.effName = EffectNames[grade];
				}
			}
		}

		// Turning the effect off first means a highlighted effect is activated again on every
		// Init, with the name set above already in place.
		Effect.SetActive(false);
		Effect.SetActive(highLight);
		icon.spriteName = impactTab.ImpactIcon;
	}

	public void OnClickItem()
	{
		if (GameManager.CurScene == null)
		{
			return;
		}

		// Clicks outside an AsyncPVPScene are ignored.
		AsyncPVPScene scene = GameManager.CurScene as AsyncPVPScene;
		if (scene == null)
		{
			return;
		}

		scene.OnClickPlayer(_index);
	}
    
}
