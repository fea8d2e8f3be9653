/*
 * On enable, plays the named effect through the current scene at Vector3.zero with the configured
 * duration, skipping it when effName is empty.
 */
using UnityEngine;

public class CutscenePlayScreenUIEffect : MonoBehaviour
{
    public string effName;
    public float duration = 0.1f;

    void OnEnable()
    {
        if(GameManager.CurScene != null && !string.IsNullOrEmpty(effName))
            GameManager.CurScene.PlayEffect(effName, Vector3.zero, duration, false);
    }
}
