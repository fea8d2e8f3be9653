/*
 * Produces a decaying sine offset on each axis for a camera or transform shake that lasts liveTime
 * seconds. The caller calls Update with the frame delta and accumulates the offset; the shake
 * reports it is dead once timer reaches liveTime, and Reset restarts it.
 */
using System;
using UnityEngine;

[Serializable]
public class Shake
{
	[Serializable]
	public class ShakeParam
	{
		[CustomLabel("振幅")]public float amplitude = 0.01f;
		[CustomLabel("频率")]public float frequency = 35f;
		[CustomLabel("衰减")]public float damping = 1f;
		
		public float Calc(float time)
		{
			// Damping takes effect only once time*damping exceeds 1. For example, at time 0.01
			// with frequency 35 and amplitude 0.02, the offset is 0.02*sin(0.35π) ≈ 0.0178.
			var a = amplitude * Mathf.Sin( time * Mathf.PI * frequency) / (Mathf.Max(1, time * damping));
			return a;
		}
		
		public void CopyFrom(ShakeParam other)
		{
			amplitude = other.amplitude;
			frequency = other.frequency;
			this.damping = other.damping;
		}
	}
	public ShakeParam x = new ShakeParam{amplitude = 0};
	public ShakeParam y;
	public ShakeParam z = new ShakeParam{amplitude = 0.02f};
	
	public float liveTime = 0.1f;
	private float timer = 0;
	
	/// <summary>
	/// 更新方法
	/// </summary>
	/// <param name="t">距离上一次更新时间</param>
	/// <param name="offset">返回的摄像机offset</param>
	/// <returns>是否活着</returns>
	public bool Update(float t, ref Vector3 offset) 
	{
		if(!IsAlive()) { return false; }

		// The offset is sampled at the time before advancing, so the first update always adds 0,
		// because sin(0) is 0.
		offset.x += x.Calc(timer);
		offset.y += y.Calc(timer);
        offset.z += z.Calc(timer);

		timer += t;
		
		return true;
	}
	
	public bool IsAlive()
	{
		return timer < liveTime;
	}
	
	public Shake CopyFrom(Shake other)
	{
		// Fills in missing axis parameters before copying into them. The timer is left unchanged,
		// so call Reset to replay.
		if(x == null) x = new ShakeParam();
		if(y == null) y = new ShakeParam();
		if(z == null) z = new ShakeParam();
		x.CopyFrom(other.x);
		y.CopyFrom(other.y);
		z.CopyFrom(other.z);
		
		liveTime = other.liveTime;
		
		return this;
	}
	
	public void Reset()
	{
		timer = 0;
	}
}
