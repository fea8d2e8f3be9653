/*
 * Ramps the horizontal scroll speed of an NcUvAnimation on the same GameObject from a start value
 * to an end value over a set duration, then turns itself off. Play restarts the ramp, and
 * ResetToBeginning applies the start speed and stops.
 */
using UnityEngine;

public class NcUvAnimationTween : MonoBehaviour
{
	public float m_ScrollSpeedXFrom;
	public float m_ScrollSpeedXTo;

	public float m_ScrollSpeedXDuration;

	private float	m_Timer;
	private float	m_ScrollSpeedX;

	private NcUvAnimation	m_NcUvAnimation;

	private void Start()
	{
		FindNcUvAnimation();
	}

	private void Update()
	{
		m_Timer += Time.deltaTime;

		// Mathf.Lerp clamps the fraction to 1, so once the timer passes the duration the speed
		// equals the end value exactly and the check below can disable this component. For
		// example, a duration of 2 and a timer of 1 gives the midpoint.
		m_ScrollSpeedX = Mathf.Lerp(m_ScrollSpeedXFrom, m_ScrollSpeedXTo, m_Timer / m_ScrollSpeedXDuration);

		if (m_NcUvAnimation != null)
		{
			m_NcUvAnimation.m_fScrollSpeedX = m_ScrollSpeedX;
		}

		if (m_ScrollSpeedX == m_ScrollSpeedXTo)
		{
			enabled = false;
		}
	}

	public void Play()
	{
		FindNcUvAnimation();

		if (m_NcUvAnimation == null)
		{
			return;
		}

		m_Timer = 0.0f;
		enabled = true;
	}

	public void ResetToBeginning()
	{
		FindNcUvAnimation();

		if (m_NcUvAnimation == null)
		{
			return;
		}

		m_Timer = 0.0f;
		m_ScrollSpeedX = m_ScrollSpeedXFrom;
		m_NcUvAnimation.m_fScrollSpeedX = m_ScrollSpeedX;
		enabled = false;
	}

	private void FindNcUvAnimation()
	{
		if (m_NcUvAnimation == null)
		{
			m_NcUvAnimation = GetComponent<NcUvAnimation>();
		}
	}
}
