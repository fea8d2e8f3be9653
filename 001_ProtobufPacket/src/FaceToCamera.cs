/*
 * Rotates this object just before each camera renders it, in edit mode too, so it keeps facing the
 * viewer. Lock flags zero an axis of the direction first; for example, lockY keeps the object
 * upright.
 */
using UnityEngine;

/// <summary>
/// 使粒子朝向面对摄像头
/// </summary>
[ExecuteInEditMode]
public class FaceToCamera : MonoBehaviour
{
    public enum FaceType
    {
        SameWithCamera,//和摄像头朝向一样
        LookAtCamera,  //几何上正对摄像头，会有视角变化
    }

    /// <summary>
    /// 保持朝向摄像机的朝向
    /// </summary>
    public FaceType faceType;

    public bool lockX;
    public bool lockY;
    public bool lockZ;

    Transform trans;

    void OnWillRenderObject()
    {
        if (trans == null) trans = transform;

        Camera curCamera = Camera.current;
        if (curCamera == null) return;

        if (faceType == FaceType.SameWithCamera)
        {
            // The negated camera forward makes every such object share one orientation, whatever
            // its position on screen.
            Vector3 normal = -curCamera.gameObject.transform.forward;
            if (lockX) normal.x = 0;
            if (lockY) normal.y = 0;
            if (lockZ) normal.z = 0;
            trans.rotation = Quaternion.LookRotation(normal);
        }
        else
        {
            Transform camTrans = curCamera.gameObject.transform;
            // Aims from the object to the camera, so the orientation changes as the object moves
            // across the view.
            Vector3 cp = camTrans.position - trans.position;
            if (lockX) cp.x = 0;
            if (lockY) cp.y = 0;
            if (lockZ) cp.z = 0;
            trans.rotation = Quaternion.LookRotation(cp);
        }
    }
}
