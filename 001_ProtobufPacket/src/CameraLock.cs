/*
 * Every frame, moves this object to the target object's position plus fixed X/Y/Z offsets.
 * Rotation is not touched. The target's transform is resolved again in OnEnable, so a target
 * assigned while the component was disabled is picked up when it is re-enabled.
 */
using UnityEngine;

public class CameraLock : MonoBehaviour {	
	
	public GameObject m_TargetObj;
	
	public float m_fYOffset = 2.0f;
	public float m_fZOffset = 1.0f;
	public float m_fXOffset = 0.0f;
	
	//摄像机
	Transform m_CameraTransform;
	//目标-
	Transform m_TargetTransform;
	
	
	void Start ()
	{
        if (null != m_TargetObj)
        {
			m_TargetTransform = m_TargetObj.transform;
		}
		m_CameraTransform = this.gameObject.transform;
		
	}
	void OnEnable ()
	{
        if (null != m_TargetObj)
        {
			m_TargetTransform = m_TargetObj.transform;
		}
	}

	void Update ()
	{	
        if (null != m_TargetTransform && null != m_CameraTransform)
        {
			// Only position is copied. With the default offsets (0, 2, 1), a target at (5, 0, 5)
			// puts this object at (5, 2, 6).
			Vector3 newPosition	= m_TargetTransform.position;
			newPosition.x += m_fXOffset;
			newPosition.y += m_fYOffset;
			newPosition.z += m_fZOffset;
			
			//对于当前样机位置的修改
			m_CameraTransform.position	= (newPosition);

		}
	}
}
