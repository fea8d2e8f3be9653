/*
 * Returns the world positions of two transform lists set in the inspector, and the `CameraPos`
 * components in this object's hierarchy. Everything is read at call time, and the component also
 * runs in edit mode.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityToolbag;

[ExecuteInEditMode]
public class ScenePosList : MonoBehaviour
{
    [Reorderable]
    public Transform[] points;

    [Reorderable]
    public Transform[] fixedMovePoints;

    public List<Vector3> GetPosList()
    {
        List<Vector3> list = new List<Vector3>();
        if(points == null)
        {
            // A null `points` array gives null rather than an empty list, so callers must check
            // for null.
            return null;
        }

        foreach(Transform trans in points)
        {
            list.Add(trans.position);
        }

        return list;
    }

    public List<Vector3> GetFixedMovePosList()
    {
        List<Vector3> list = new List<Vector3>();
        foreach (Transform trans in fixedMovePoints)
        {
            list.Add(trans.position);
        }

        return list;
    }

    public List<CameraPos> GetCameraPos()
    {
        List<CameraPos> camList = new List<CameraPos>();
        // Without the `includeInactive` argument, `CameraPos` on inactive children is skipped; one
        // on this object itself is included.
        CameraPos[] cameras = gameObject.GetComponentsInChildren<CameraPos>();
        if (cameras != null)
        {
            camList.AddRange(cameras);
        }

        return camList;
    }
}
