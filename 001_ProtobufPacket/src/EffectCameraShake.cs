/*
 * On each enable, resets the assigned shake and passes it to the camera manager.
 */
using Games.LogicObj;
using UnityEngine;

public class EffectCameraShake : MonoBehaviour
{
    public Shake shake;

    void OnEnable()
    {
        if (shake != null)
        {
            shake.Reset();
            GameManager.CameraManager.CameraShake(shake);
        }
    }
}
