/*
 * Triggers a camera shake when enabled, skipped at random by chance; a chance of 1 never skips,
 * because Random.value never exceeds 1.
 */
using UnityEngine;

public class SkillCameraShake : SkillEvent
{
    [Space]
    public Shake shake;
    [Range(0f, 1f)]
    public float chance = 1f;
    void OnEnable ()
    {
        if(Random.value > chance)
        {
            return;
        }
        if(shake != null)
        {
            shake.Reset();
            if(GameManager.CameraManager != null)
            {
                GameManager.CameraManager.CameraShake(shake);
            }
        }
        EventDone();
    }
}
