/*
 * While enabled, plays a named effect through the current scene, either full-screen or at this
 * object's position for duration. On disable, it asks the scene to stop the object that call
 * returned.
 */
using UnityEngine;

public class PlayEffect : MonoBehaviour
{
    public string effName;
    public bool isScreenEffect;
	public float duration = -1f;
    private GameObject effObj;
    void OnEnable()
    {
		if(null == GameManager.CurScene)
			return;
		
        if (isScreenEffect)
        {
            effObj = GameManager.CurScene.PlayScreenEffect(effName,duration,true);
        }
        else
        {
            effObj = GameManager.CurScene.PlayEffect(effName, transform.position, duration, true);
        }
    }

    void OnDisable()
    {
		if(null == GameManager.CurScene)
			return;
		
        GameManager.CurScene.StopEffect(effObj);
    }
}
