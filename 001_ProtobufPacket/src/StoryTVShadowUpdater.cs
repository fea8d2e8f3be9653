/*
 * While enabled, registers its own transform as the controller's followed node. On disable it
 * clears that link only if no other updater has taken it over.
 */
using UnityEngine;

//使用方法参见ShadowCtrl
public class StoryTVShadowUpdater : MonoBehaviour
{
    public StoryTVShadowCtrl rootCtrl = null;

	// Use this for initialization
	void OnEnable () 
    {
        if (null != rootCtrl)
        {
            rootCtrl.updater = transform;
        }
	}

    void OnDisable()
    {
        if (null == rootCtrl)
        {
            return;
        }

        if (rootCtrl.updater == transform)
        {
            rootCtrl.updater = null;
        }
    }
}
