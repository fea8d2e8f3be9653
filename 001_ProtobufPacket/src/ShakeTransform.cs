/*
 * Plays the inspector-configured Shake on this transform through a private ShakeGroup, which is
 * driven every frame.
 */
using UnityEngine;

public class ShakeTransform : MonoBehaviour
{
	public Shake shake;
	
	private Transform cachedTrans;
	private ShakeGroup shakeGroup = new ShakeGroup();
	
	void Awake()
	{
		cachedTrans = this.transform;
	}
	
	void Update()
	{
		shakeGroup.UpdateShake(cachedTrans);
	}
	
	[ContextMenu("Shake")]
	public void Shake()
	{
		// Restarting clears any shake in progress and replays this one from time 0.
		shake.Reset();
		shakeGroup.Clear();
		shakeGroup.AddShake(shake);
	}
}
