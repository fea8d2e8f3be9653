/*
 * While enabled, splits the main or first camera node by roleLayer, and restores the split on
 * disable. Both steps are skipped when no camera node exists.
 */
using UnityEngine;

public class TriggerCharCamera : MonoBehaviour
{
    public LayerMask roleLayer;

    void OnEnable()
    {
        var c = CameraPipeline.MainOrFirstCameraNode;
        if (c != null)
        {
            c.SplitCamera((int)roleLayer);
        }
    }

    void OnDisable()
    {
        var c = CameraPipeline.MainOrFirstCameraNode;
        if (c != null)
        {
            c.RestoreSplit();
        }
    }
}
