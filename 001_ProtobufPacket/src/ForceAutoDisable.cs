/*
 * Deactivates its GameObject AutoDisableTime seconds after each enable; enabling again restarts
 * the timer, and disabling cancels it.
 */
using UnityEngine;

public class ForceAutoDisable : MonoBehaviour
{
    public float AutoDisableTime = 5.0f;

    private void OnEnable()
    {
        CancelInvoke("AutoDisable");
        Invoke("AutoDisable", AutoDisableTime);
    }

    private void OnDisable()
    {
        CancelInvoke("AutoDisable");
    }

    private void AutoDisable()
    {
        gameObject.SetActive(false);
    }
}
