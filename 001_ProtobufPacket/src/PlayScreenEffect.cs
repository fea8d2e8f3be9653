/*
 * On enable, restarts a screen effect on the scene's EnvEffectCamera by switching it off and then
 * on, and schedules Stop after time seconds. Re-enabling cancels any pending Stop, so the timer
 * starts over.
 */
using Games.GlobeDefine;
using UnityEngine;

public class PlayScreenEffect : MonoBehaviour
{
    public SCREEN_EFFECT effectType;
    public float time = 3f;

    void OnEnable()
    {
        if (null != GameManager.CurScene && null != GameManager.CurScene.EnvEffectCamera)
        {
            GameManager.CurScene.EnvEffectCamera.SetEffect(effectType, false);
            GameManager.CurScene.EnvEffectCamera.SetEffect(effectType, true);
            CancelInvoke("Stop");
            Invoke("Stop", time);
        }
    }

    void Stop()
    {
        if (null != GameManager.CurScene && null != GameManager.CurScene.EnvEffectCamera)
        {
            GameManager.CurScene.EnvEffectCamera.SetEffect(effectType, false);
        }
    }
}
