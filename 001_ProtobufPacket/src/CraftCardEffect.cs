/*
 * Wraps a legacy Animation used as the card-craft effect: Reset rewinds, samples and stops so the
 * first frame shows while idle, and Play restarts it from the beginning.
 */
using UnityEngine;

public class CraftCardEffect : MonoBehaviour
{
	public Animation anim;
	public Transform[] posList;
	public Transform center;

	public float createRoleTime = 2.5f;
	public float waitTime = 3f;

	private void Awake()
	{
		Reset();
		anim.playAutomatically = false;
	}

	[ContextMenu("Play")]
	public void Play()
	{
		anim.Rewind();
		anim.Sample();
		anim.Play();
	}

	public bool IsFinish()
	{
		return anim.isPlaying;
	}

	[ContextMenu("Reset")]
	public void Reset()
	{
		anim.Stop();
		anim.Rewind();
		anim.Play();
		anim.Sample();
		anim.Stop();
	}
}
