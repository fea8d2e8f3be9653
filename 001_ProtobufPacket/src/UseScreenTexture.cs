/*
 * While enabled, puts the object on the Distort layer and counts it with CameraPipeline.
 */
using UnityEngine;

//这个组件给建议插入场景中的ui元素打上层级标识
public class UseScreenTexture : MonoBehaviour
{
	void OnEnable()
	{
		gameObject.layer = LayerMask.NameToLayer("Distort");
		CameraPipeline.IncDistortObjCount();
	}
	
	
	void OnDisable()
	{
		CameraPipeline.DescDistortObjCount();
	}
}
