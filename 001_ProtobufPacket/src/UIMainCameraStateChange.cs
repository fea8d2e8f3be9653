/*
 * Reports enable and disable to UIManager as on/off for the configured MAINCAMERA_HIDE_UI type,
 * tying main-camera state to this object.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;

public class UIMainCameraStateChange:MonoBehaviour {

    [UnityEngine.SerializeField]
    private MAINCAMERA_HIDE_UI MAINCAMERA_HIDE_UI_TYPE;
    void OnEnable() 
    {
       UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI_TYPE, true);
    }
    void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI_TYPE, false);
    }
}
