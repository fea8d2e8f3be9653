/*
 * Runs an empty cull-distance setup in Awake, so it leaves the camera unchanged.
 */
using UnityEngine;


public class CullShortOtherCamera : MonoBehaviour
{
    void Awake()
    {
        InitCullShortDistance();
    }

    void InitCullShortDistance()
    {
    }
}
