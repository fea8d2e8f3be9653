/*
 * Sums the offsets of all live shakes each frame and moves the target by the difference from the
 * previous frame's sum. The target therefore always sits at its base position plus the current
 * total, and it returns to the base when every shake has ended.
 */
using UnityEngine;
using System.Collections.Generic;


public class ShakeGroup
{
	List<Shake> shakeList = new List<Shake>();
	
	Vector3 lastframeOffset = new Vector3(0, 0, 0);
	
	public void AddShake(Shake shake)
	{
		shakeList.Add(shake);
	}
	
	public void StopShake(Shake shake)
	{
		shakeList.Remove(shake);
	}
	
	public void Clear()
	{
		shakeList.Clear();
	}
	
	public void UpdateShake(Transform target)
	{
		var count = shakeList.Count;
		Vector3 offset;
		offset = new Vector3();
		var t = Time.deltaTime;
		for(var i = 0; i < count; ++i)
		{
			shakeList[i].Update(t, ref offset);
		}
		
		// Shakes that have expired are removed after sampling. Their last Update added nothing, so
		// the offset drops back to zero smoothly.
		shakeList.RemoveAll(ShakeNotAlive);
		
		target.localPosition += offset - lastframeOffset;
		lastframeOffset = offset;
	}
	
	bool ShakeNotAlive(Shake shake)
	{
		return !shake.IsAlive();
	}
	
}
