/*
 * Empties the sibling trail whenever the object is enabled or disabled, so a reused object draws
 * no stale trail.
 */
using UnityEngine;

public class ClearTrailRenderer : MonoBehaviour
{
    private TrailRenderer trail;
    void Awake()
    {
        trail = GetComponent<TrailRenderer>();
    }
    void OnEnable()
    {
        if (trail != null)
        {
            trail.Clear();
        }
    }
    void OnDisable()
    {
        if (trail != null)
        {
            trail.Clear();
        }
    }
}
