/*
 * Installs the assigned SwitchEffectRT as a temporary effect and calls GameManager.ToggleEnv.
 * Disabling clears the temporary effect without calling ToggleEnv again.
 */
using UnityEngine;


/// <summary>
/// StoryRoom使用的特效，用于特效期间临时播放指定的SwitchEffectRT
/// </summary>
public class EffectToggleEnv : MonoBehaviour
{
    public SwitchEffectRT effect;

    void OnEnable()
    {
        if (effect != null && SwitchEffectMgr.Ins != null)
        {
            SwitchEffectMgr.Ins.UseTempEffect(effect);
        }
        GameManager.ToggleEnv();
    }

    void OnDisable()
    {
        if (SwitchEffectMgr.Ins != null)
        {
            SwitchEffectMgr.Ins.CleanTemp();
        }
    }
}
