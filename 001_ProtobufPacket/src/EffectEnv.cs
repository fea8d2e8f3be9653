/*
 * On enable, switches the environment manager to EnvID if a manager exists.
 */
using UnityEngine;

public class EffectEnv : MonoBehaviour
{
    public int EnvID = 1;
    void OnEnable()
    {
        if (null == GameManager.EnvManager)
        {
            return;
        }
        GameManager.EnvManager.Switch(EnvID, true);
    }
}
