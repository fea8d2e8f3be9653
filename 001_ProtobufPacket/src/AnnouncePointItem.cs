/*
 * Shows exactly one of an indicator dot's on and off objects.
 */
using UnityEngine;

public class AnnouncePointItem : MonoBehaviour 
{
	public GameObject m_OnObj;
	public GameObject m_OffObj;

	public void Set(bool on)
	{
		m_OnObj.SetActive(on);
		m_OffObj.SetActive(!on);
	}

}
