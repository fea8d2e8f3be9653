/*
 * Holds a radius and a cached Transform for a sphere, drawn as a green wire sphere when selected
 * in the editor.
 */
using UnityEngine;

namespace UnityChan
{
public class SpringCollider : MonoBehaviour
{
	public float radius = 0.06f;

	private Transform m_Trans;
	public Transform CachedTrans
	{
		get { return m_Trans ?? (m_Trans = transform); }
	}

	void  OnDrawGizmosSelected ()
	{
		Gizmos.color = Color.green;
		Gizmos.DrawWireSphere (transform.position, radius);
	}
}
}
