/*
 * Shows a countdown for the main player's current card or hero relax animation and stops that
 * animation when the time runs out. OnEnable reads the duration from the matching table and starts
 * UpdateRemainTime at once, then once per second. OnDisable puts the duration back to -1 and
 * cancels the repeat.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class RelaxAnimEndController : MonoBehaviour {
	float m_Duration = -1;
	public GameObject m_RemainTime;
	public UILabel m_RemainTimeLabel;

	void OnEnable()
	{
		if (null == ObjManager.MainPlayer)
			return;

		if (ObjManager.MainPlayer.IsRelaxWithCard)
		{
			Tab_RelaxAnimWithCard relaxAnim = TableManager.GetRelaxAnimWithCardByID(ObjManager.MainPlayer.RelaxWithId, 0);
			if (relaxAnim == null)
				return;
			m_Duration = relaxAnim.Duration;
		}
		else if (ObjManager.MainPlayer.IsRelaxWithHero)
		{
			Tab_RelaxAnimWithHero relaxAnim = TableManager.GetRelaxAnimWithHeroByID(ObjManager.MainPlayer.RelaxWithId, 0);
			if (relaxAnim == null)
				return;
			m_Duration = relaxAnim.Duration;
		}

		// A duration of -1 means none was found, as when the player relaxes with neither a card
		// nor a hero.
		if (-1 != (int)m_Duration)
		{
			m_RemainTime.SetActive(true);

			InvokeRepeating("UpdateRemainTime", 0, 1);
		}
		else
		{
			m_RemainTime.SetActive(false);
		}
	}

	void OnDisable()
	{
		m_Duration = -1;

		CancelInvoke("UpdateRemainTime");
	}

	void UpdateRemainTime()
	{
		if (null == ObjManager.MainPlayer)
			return;

		// The remaining whole seconds, cut toward zero: duration 10, start 100 and now 104.6 give
		// 5; below zero the animation is stopped.
		int nTimeElapse = (int)(m_Duration - (Time.time - ObjManager.MainPlayer.RelaxWithStartTime));
		if (nTimeElapse >= 0)
		{
			m_RemainTimeLabel.text = StrDictionary.GetDicByID(8130,nTimeElapse);
		}
		else
		{
			OnStopClick();
		}
	}

	public void OnStopClick()
	{
		if (null != ObjManager.MainPlayer)
		{
			ObjManager.MainPlayer.StopCurRelaxAnim();
		}
	}
}
