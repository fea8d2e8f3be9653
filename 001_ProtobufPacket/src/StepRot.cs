/*
 * Rotates a transform as a StepBase step by slerping from the rotation captured at setup to a
 * target rotation; ToLookAt and To both call Init and capture the current rotation, so either one
 * restarts the step.
 */
using UnityEngine;

public class StepRot : StepBase
{
    public Quaternion startRot;
    public Quaternion targetRot;

    /// <summary>
    /// 转向目标对象的朝向。看向此对象朝向的方向
    /// </summary>
    public void ToLookAt(Transform target,Vector3 offset, bool ignoreY = true)
    {
        Init();
        this.startRot = this.transform.rotation;

        // The target faces along the vector from the offset point, taken in the target's local
        // space, toward this transform; ignoreY flattens this to a horizontal turn.
        Vector3 yOffDir = this.transform.position - target.TransformPoint(offset);
        if (ignoreY) yOffDir.y = 0;

        yOffDir.Normalize();
        this.targetRot = Quaternion.LookRotation(yOffDir);
    }

    /// <summary>
    /// 转动到某个特定的角度
    /// </summary>
    public void To(Transform target, Vector3 extraRot)
    {
        Init();
        this.startRot = this.transform.rotation;
        // extraRot is applied in the target's local frame, after the target's own rotation.
        this.targetRot = target.rotation * Quaternion.Euler(extraRot);
    }

    protected override void doStep()
    {
        this.transform.rotation = Quaternion.Slerp(startRot, targetRot, curStep);
    }
}
