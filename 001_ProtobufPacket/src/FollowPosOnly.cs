/*
 * Captures the object's world rotation once in Awake and writes it back every frame, so parent
 * rotation never turns the object while its position still follows.
 */
using UnityEngine;

/// <summary>
/// 特效逆向旋转orientation设置到world
/// </summary>
public class FollowPosOnly : MonoBehaviour
{
	private Transform    cachedTrans;

	private Quaternion	 rot;

	void Awake()
	{
		cachedTrans = transform;
        rot = cachedTrans.rotation;
	}

	void Update()
	{
		cachedTrans.rotation = rot;
	}
}
