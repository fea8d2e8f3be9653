/*
 * Base class for a cutscene step; its bc property is set by the owning BattleCutscene during
 * Awake.
 */
using UnityEngine;

public class BattleCutsceneEvent : MonoBehaviour
{
	public BattleCutscene bc
	{
		get;
		set;
	}

	public virtual void Reset()
	{
		gameObject.SetActive (false);
	}
}
