/*
 * One timed step of motion, animation and tint for a `SceneAnimObj`. `Start` rolls a lifetime and
 * a speed from the random ranges and picks a random target point around a chosen transform. It can
 * also precompute a facing rotation, then plays the clips and sets or clears a material property
 * block. `Update` is then called each frame: it moves the object toward the target at a speed
 * shaped by `speedOverTime`, recolours the renderers from `colorChange`, and returns true once
 * elapsed time reaches the lifetime. `Start` stores the object that every later call works on, so
 * it has to run first.
 */
using UnityEngine;
using UnityToolbag;

[System.Serializable]
public class SceneAnimAction
{
    public enum MoveType
    {
        Lerp = 0,
        NavMeshAgent = 1,
    }

    public enum MoveAroundType
    {
        Group, Self, Camera, Target,
    }

    public string name;
    public AnimationClip animClip;
    public AnimationClip[] queuedAnimClips;
    public Vector2 randTime = new Vector2(1,1);
    public Vector2 randSpeed = new Vector2(1,1);
    /// <summary>
    /// Evaluated on normalized time from 0 to 1 and multiplied by the rolled speed; the default
    /// flat curve keeps full speed throughout.
    /// </summary>
    public AnimationCurve speedOverTime = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));
    public float faceToSpeed = 10;
    public int chance;
    public MoveType moveType;

    public MoveAroundType moveAroundType;
    /// <summary>
    /// 移动的目标点，某些情况下，特效所在的位置并不是目标
    /// 如风沙效果
    /// </summary>
    public Transform moveTarget;

    public bool faceToTargetPos;

    /// <summary>
    /// A random distance from this range scales a random direction, so a negative value just points
    /// the offset the opposite way.
    /// </summary>
    public Vector2 horizontalMoveRadius = new Vector2(-3, 3);
    public Vector2 verticalMoveRadius = new Vector2(0, 1);

    public string colorProperty;
    public Gradient colorChange;

    private float time;
    private float liveTime;
    private float speed;
    private Vector3 targetPos;
    private Quaternion targetRot;
    private MaterialPropertyBlock property;
    private SceneAnimObj animObj;

    public void Start(SceneAnimObj obj)
    {
        if (obj == null)
        {
            return;
        }

        animObj = obj;

        time = 0;
        // `liveTime` is the divisor for normalized time in `Update` and `UpdateMove`. The default
        // (1,1) gives exactly one second.
        liveTime = Random.Range(randTime.x, randTime.y);
        speed = Random.Range(randSpeed.x, randSpeed.y);
        targetPos = FindMoveTargetPos();
        if (faceToTargetPos)
        {
            Vector3 forward = targetPos - obj.CachedTrans.position;
            // The y component is zeroed so the object only turns about the vertical axis toward
            // the target.
            forward.y = 0;
            targetRot = Quaternion.LookRotation(forward.normalized);
        }

        PlayAnim();
        ApplyMat();
    }

    public Vector3 FindMoveTargetPos()
    {
        if (animObj == null)
        {
            return Vector3.zero;
        }

        // `Random.onUnitSphere` is a `Vector3`; assigning it to a `Vector2` keeps x and y, which
        // become the x and z offsets. The horizontal length is therefore at most the rolled
        // radius, e.g. a roll of 2 gives an offset no longer than 2.
        Vector2 pos2D = Random.onUnitSphere * Random.Range(horizontalMoveRadius.x, horizontalMoveRadius.y);
        Vector3 pos3D = new Vector3(pos2D.x, Random.Range(verticalMoveRadius.x, verticalMoveRadius.y), pos2D.y);
        // Group is the starting choice, and Camera falls back to it when no camera is found.
        Transform targetTrans = animObj.startTrans;

        switch (moveAroundType)
        {
            case MoveAroundType.Group:
                targetTrans = animObj.startTrans;
                break;
            case MoveAroundType.Self:
                targetTrans = animObj.CachedTrans;
                break;
            case MoveAroundType.Camera:
                Camera cam = CameraPipeline.MainOrFirstCamera;
                targetTrans = cam != null ? cam.transform : animObj.startTrans;
                break;
            case MoveAroundType.Target:
                targetTrans = moveTarget;
                break;
        }

        // `TransformPoint` applies the chosen transform's position, rotation and scale, so the
        // offset turns and scales with that transform.
        return targetTrans.TransformPoint(pos3D);
    }

    public void PlayAnim()
    {
        if (animClip != null && animObj.anim != null)
        {
            // A clip is added to the `Animation` only when no state of that name exists yet, so
            // repeated starts reuse it.
            if (animObj.anim[animClip.name] == null)
            {
                animObj.anim.AddClip(animClip, animClip.name);
            }

            animObj.anim.CrossFade(animClip.name);

            // Queued clips play one after another, following the main crossfade in array order.
            foreach (var queuedAnimClip in queuedAnimClips)
            {
                if (animObj.anim[queuedAnimClip.name] == null)
                {
                    animObj.anim.AddClip(queuedAnimClip, queuedAnimClip.name);
                }

                animObj.anim.CrossFadeQueued(queuedAnimClip.name);
            }
        }
    }

    public void ApplyMat()
    {
        if (!string.IsNullOrEmpty(colorProperty))
        {
            // Each `Start` makes a fresh block, which `Update` then fills with the colour. Without
            // `colorProperty`, passing null clears earlier per-renderer overrides.
            property = new MaterialPropertyBlock();
            animObj.ApplyProperty(property);
        }
        else
        {
            animObj.ApplyProperty(null);
        }
    }

    public bool Update(float deltaTime)
    {
        if (animObj == null)
        {
            return false;
        }

        // The factor is taken before `time` advances, so the first call samples the gradient at 0
        // and the last one just below 1.
        float factor = time / liveTime;
        UpdateMove(deltaTime);

        if (!string.IsNullOrEmpty(colorProperty))
        {
            Color c = colorChange.Evaluate(factor);
            property.SetColor(colorProperty, c);
            animObj.ApplyProperty(property);
        }

        time += deltaTime;
        // Example: with `liveTime` 1.5 and a `deltaTime` of 0.5, the third call brings `time` to
        // 1.5 and returns true.
        return time >= liveTime;
    }

    public void UpdateMove(float deltaTime)
    {
        if (animObj == null)
        {
            return;
        }

        float factor = speedOverTime.Evaluate(time / liveTime);
        float realSpeed = factor * speed;
        float distance = realSpeed * deltaTime;
        // `MoveTowards` never overshoots, so if the object arrives early it stays at the target
        // for the rest of the lifetime.
        animObj.CachedTrans.position = Vector3.MoveTowards(animObj.CachedTrans.position, targetPos, distance);
        if (faceToTargetPos)
        {
            // `faceToSpeed` is degrees per call, not scaled by `deltaTime`, so the turn rate
            // follows the frame rate.
            animObj.CachedTrans.rotation = Quaternion.RotateTowards(animObj.CachedTrans.rotation, targetRot, faceToSpeed);
        }
    }
}
