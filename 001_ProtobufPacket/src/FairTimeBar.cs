/*
 * Runs the per-bill timer and drives two draining bars, one over the bill's maximum time and one
 * over its shorter chance window. Go starts a 0.05-second repeating Progress tick. Each tick
 * advances the clock by 0.05 divided by the freeze factor and skips entirely while the controller
 * is paused. When the clock reaches the maximum, Progress stops itself and calls TimeBarOver on
 * the controller. AddTime winds the clock back and can reopen the chance window. The controller
 * reads GetCurTime to grade the bill.
 */
using UnityEngine;

public class FairTimeBar : MonoBehaviour
{
	
	public UIProgressBar m_ProgressBar;
	public UIProgressBar m_ChanceProgressBar;
	public GameObject m_NewChanceEffect;
	public GameObject m_LoseChanceEffect;
	public GameObject m_FreezeChanceEffect;
	
	private float m_MaxTime = 1f;
	private float m_ChanceTime = 1f;
	private float m_CurTime = 0f;
	private float m_OldTime = -1f;
	
	private float m_FreezeFactor = 1f;
	
	public void Init(float fMaxTime, float fChanceTime)
	{
		// Keeping the maximum at least 1 second stops the bar division from ever dividing by zero.
		m_MaxTime = Mathf.Max(fMaxTime, 1f);
		m_ChanceTime = Mathf.Min(fChanceTime, 1f);
		
		m_CurTime = 0f;
		m_OldTime = -1f;
		
		if(m_CurTime >= m_MaxTime)
		{
			m_ProgressBar.value = 0f;
		}
		else
		{
			m_ProgressBar.value = Mathf.Max(0f, (m_MaxTime - m_CurTime) / m_MaxTime);
		}
		if(m_CurTime >= m_ChanceTime)
		{
			m_ChanceProgressBar.value = 0f;
		}
		else
		{
			m_ChanceProgressBar.value = Mathf.Max(0f, (m_ChanceTime - m_CurTime) / m_ChanceTime);
		}
		
		m_NewChanceEffect.SetActive(false);
		m_LoseChanceEffect.SetActive(false);
		m_FreezeChanceEffect.SetActive(false);
	}
	
	public void Go()
	{
		m_CurTime = 0f;
		m_OldTime = -1f;
		InvokeRepeating("Progress", 0.05f, 0.05f);
	}
	
	public void Stop()
	{
		m_NewChanceEffect.SetActive(false);
		m_LoseChanceEffect.SetActive(false);
		m_FreezeChanceEffect.SetActive(false);
		CancelInvoke("Progress");
	}
	
	private void Progress()
	{
		if(FairController.Instance == null || FairController.Instance.IsPause)
		{
			return;
		}
		// Example: with a freeze factor of 2 each tick adds 0.025, so both bars drain at half
		// speed.
		m_CurTime += 0.05f / m_FreezeFactor;
		if(m_CurTime >= m_MaxTime)
		{
			m_ProgressBar.value = 0f;
		}
		else
		{
			m_ProgressBar.value = Mathf.Max(0f, (m_MaxTime - m_CurTime) / m_MaxTime);
		}
		if(m_CurTime >= m_ChanceTime)
		{
			m_ChanceProgressBar.value = 0f;
		}
		else
		{
			m_ChanceProgressBar.value = Mathf.Max(0f, (m_ChanceTime - m_CurTime) / m_ChanceTime);
		}
		if(m_CurTime >= m_MaxTime)
		{
			Stop();
			FairController.Instance.TimeBarOver();
		}
		else if(m_CurTime >= m_ChanceTime && m_OldTime < m_ChanceTime)
		{
			if(m_FreezeFactor <= 1f)
			{
				m_LoseChanceEffect.SetActive(false);
				m_LoseChanceEffect.SetActive(true);
			}
		}
		m_OldTime = m_CurTime;
	}
	
	public float GetCurTime()
	{
		return m_CurTime;
	}
	
	public void AddTime(float fTime)
	{
		m_CurTime -= fTime;
		if(m_CurTime >= m_MaxTime)
		{
			m_ProgressBar.value = 0f;
		}
		else
		{
			m_ProgressBar.value = Mathf.Max(0f, (m_MaxTime - m_CurTime) / m_MaxTime);
		}
		if(m_CurTime >= m_ChanceTime)
		{
			m_ChanceProgressBar.value = 0f;
		}
		else
		{
			m_ChanceProgressBar.value = Mathf.Max(0f, (m_ChanceTime - m_CurTime) / m_ChanceTime);
			// The new-chance effect fires only when the clock was past the window before this call
			// and is back inside it afterwards, and only when no freeze is active.
			if(m_OldTime >= m_ChanceTime && m_CurTime < m_ChanceTime)
			{
				if(m_FreezeFactor <= 1f)
				{
					m_NewChanceEffect.SetActive(false);
					m_NewChanceEffect.SetActive(true);
				}
			}
		}
		// Resetting the previous time to -1 lets the next Progress tick treat the chance boundary
		// as not yet crossed, so the lose effect can fire again.
		m_OldTime = -1f;
	}
	
	public void UpdateFreezeFactor(int nFreezeFactor)
	{
		// Counts below 1 are treated as 1, so the tick never speeds up.
		m_FreezeFactor = Mathf.Max((float)nFreezeFactor, 1f);
		
		if(m_FreezeFactor <= 1f)
		{
			m_FreezeChanceEffect.SetActive(false);
		}
	}
	
}
