/*
 * Sets per-layer cull distances on the Camera of this object, scaled by display quality tier.
 * Awake and the Reset context menu both rebuild the distance array. Layer 10 gets npcDistance,
 * layer 20 gets objEffect, and layer 21 gets grassDistance at full, 0.8 or 0.5 scale depending on
 * the tier. Every other layer is left at 0, which Unity treats as using the camera's far clip
 * plane. The spherical-culling flag is applied too.
 */
using UnityEngine;

/// <summary>
/// LOD剔除层级
/// </summary>
public class CullShort : MonoBehaviour
{
    /// <summary>
    /// NPC阴影可视距离
    /// </summary>
    public float npcDistance = 25f;

    /// <summary>
    /// 物件阴影可视距离
    /// </summary>
    public float objEffect = 25f;

    /// <summary>
    /// 草可视距离
    /// </summary>
    public float grassDistance = 30f;

    /// <summary>
    /// 剔除模式
    /// </summary>
    public bool layerCullSpherical = true;

    void Awake()
    {
        InitCullShortDistance();
    }

    [ContextMenu("Reset")]
    public void Reset()
    {
        InitCullShortDistance();
    }

    private void InitCullShortDistance()
    {
        var camera = gameObject.GetComponent<Camera>();
        if (null == camera)
        {
            return;
        }

        // A fresh array replaces any earlier distances. Unity's array has one entry per layer
        // (32), so indices 10, 20 and 21 fit.
        var distances = new float[camera.layerCullDistances.Length];
        if (Display.BetterThenMiddle())
        {
            distances[10] = npcDistance;
            distances[20] = objEffect;
            distances[21] = grassDistance;
        }
        else if (Display.BetterThenLow())
        {
            distances[10] = npcDistance;
            distances[20] = objEffect;
            // With the default 30, grass culls at 24 on this tier and at 15 on the lowest tier.
            distances[21] = grassDistance * 0.8f;
        }
        else
        {
            distances[10] = npcDistance;
            distances[20] = objEffect;
            distances[21] = grassDistance * 0.5f;
        }

        camera.layerCullDistances = distances;

        camera.layerCullSpherical = layerCullSpherical;
    }
}
