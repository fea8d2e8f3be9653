/*
 * Snaps this object onto the terrain every frame, replacing its position with
 * Scene.GetTerrainPosition's result.
 */
using UnityEngine;

public class EffectGrounded : MonoBehaviour
{
    public bool once = false;

    private Transform cachedTrans = null;
    public void Update()
    {
        cachedTrans = cachedTrans ?? transform;
        bool ignored;
        cachedTrans.position =
            Scene.GetTerrainPosition(cachedTrans.position, out ignored, true);
    }
}
