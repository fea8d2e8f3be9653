/*
 * Plays a camera sequence: a coroutine runs each entry of traces in array order, and each step
 * asks CameraTraceMgr.Ins to reparent and offset the camera rig, plays the step's animation clip
 * at its speed, drives the field of view while the clip runs, waits the step's delay and then
 * restores the FOV. A step follows either a fixed transform or a node taken from the caster's
 * current skill. When every step is done, or Stop is called, onFinish runs first and isPlaying is
 * cleared after it. The manager sets onFinish, so it learns of the end through this callback.
 */
using UnityEngine;
using System.Collections;
using UnityToolbag;
using Games.GlobeDefine;

[RequireComponent(typeof(Animation))]
[ExecuteInEditMode]
public class CameraTrace : MonoBehaviour
{

    /// <summary>
    /// Null entries are skipped by _PlayTrace, so an empty slot adds no time to the sequence.
    /// </summary>
    [Reorderable("clip", true, false)]
    public Trace[] traces;
    /// <summary>
    /// The manager parents the camera under this node; when it is null the camera goes under the
    /// trace's own root.
    /// </summary>
    public Transform cameraAttachNode;

    private Animation anim;             // 剧情摄像机动画组件

    // Use this for initialization
    void Awake()
    {
        anim = GetComponent<Animation>();
        // Clips start only when a step asks for them, never on load.
        anim.playAutomatically = false;
    }

    /// <summary>
    /// 播放当前剧情摄像机动画
    /// </summary>
    public void Play()
    {
        anim.Stop();
        // StartCoroutine runs _Play up to its first yield before returning, so isPlaying is
        // already true when Play returns.
        StartCoroutine(_Play());
    }

    public void Stop()
    {
        // The coroutines are stopped first so _Play cannot reach its own OnFinish and fire the
        // callback a second time.
        StopAllCoroutines();
        anim.Stop();
        OnFinish();
    }

    /// <summary>
    /// Used by ByBattleNode steps; when null it is filled from the current round role and then kept
    /// for later steps.
    /// </summary>
    public Games.LogicObj.Obj_Char caster { get; set; }

    public System.Action onFinish;

    private Trace CurTrace;

    bool isPlaying = false;
    public bool IsPlaying()
    {
        return isPlaying;
    }

    IEnumerator _Play()
    {
        isPlaying = true;
        foreach (var trace in traces)
        {
            yield return _PlayTrace(trace);
        }

        OnFinish();
    }

    void OnFinish()
    {
        if (onFinish != null)
            onFinish();
        isPlaying = false;
    }

    IEnumerator _PlayTrace(Trace trace)
    {
        if (trace == null)
            yield break;

        CurTrace = trace;

        Transform followTarget = null;
        Transform focusTarget = null;
        if (trace.followType == FollowType.ByTarget)
        {
            if (trace.target != null)
            {
                followTarget = trace.target.transform;
                focusTarget = trace.target.transform;
            }
        }
        else if (trace.followType == FollowType.ByBattleNode)
        {
            if (caster == null)
            {
                if (BattleController.CurBattleController == null)
                    yield break;

                if (BattleController.CurBattleController.CurRoundRole == null)
                    yield break;

                caster = BattleController.CurBattleController.CurRoundRole;
            }

            // A step with no caster or no current skill ends the whole sequence's coroutine here,
            // and OnFinish is never reached.
            if (caster == null || caster.CurSkill == null)
                yield break;

            followTarget = caster.CurSkill.GetTargetTransform(trace.battleNode);
            focusTarget = caster.CurSkill.GetTargetTransform(trace.focusNode);
        }

        // With no follow target the rig keeps whatever parent the last step gave it.
        if (followTarget != null && CameraTraceMgr.Ins != null)
        {
            CameraTraceMgr.Ins.SetParent(followTarget);
        }

        if (CameraTraceMgr.Ins != null)
            CameraTraceMgr.Ins.SetOffset(trace.offset, Quaternion.Euler(trace.rotation), trace.scale);

        if (!string.IsNullOrEmpty(trace.clipName))
        {
            AnimationState animState = anim[trace.clipName];
            if (animState != null)
            {
                animState.speed = trace.speed;
                anim.Play(trace.clipName, PlayMode.StopAll);
            }
        }
        else
        {
            // With no clip the node is reset to identity, so the camera sits exactly at the step's
            // offset.
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }

        // 降低帧率对帧同步影响是个隐患
        float timer = 0f;

        while (anim.IsPlaying(trace.clipName))
        {
            timer += Time.deltaTime;

            if (trace.fovChange)
            {
                float fov = trace.fovStart;
                if (trace.fovTime > 0f)
                {
                    // Example: fovTime 0.5 and timer 0.25 give 0.5; if the curve evaluates to 0.5
                    // there, fovStart 60 and fovEnd 40 give 50.
                    float curvePercent = timer / trace.fovTime;
                    fov = Mathf.Lerp(trace.fovStart, trace.fovEnd, trace.fovAnim.Evaluate(curvePercent));
                }
                if (CameraTraceMgr.Ins != null)
                    CameraTraceMgr.Ins.ApplyFov(fov);
            }

            yield return null;
        }

        // A value of -1 or less holds the step for good, and only Stop ends it.
        if (trace.finishDelayTime <= -1)
        {
            while (true)
            {
                yield return null;
            }
        }
        else
        {
            timer = 0f;
            // Because the test is <=, even a delay of 0 waits at least one frame.
            while (timer <= trace.finishDelayTime)
            {
                timer += Time.deltaTime;
                yield return null;
            }
        }

        // The FOV goes back to the camera's saved value after each step, not just at the end.
        if (CameraTraceMgr.Ins != null)
            CameraTraceMgr.Ins.RevertFov();
        CurTrace = null;
    }

    public enum FollowType
    {
        None,
        ByBattleNode,
        ByTarget,
    }

    [System.Serializable]
    public class Trace
    {
        public string clipName;
        public float speed;
        public float finishDelayTime;
        public Vector3 offset;
        public Vector3 rotation;
        public Vector3 scale;
        public bool fovChange;
        public float fovStart;
        public float fovEnd;

        [Space]
        public FollowType followType;
        public TargetPosType battleNode;
        public Transform target;
        public bool cullOccludedObj;
        public TargetPosType focusNode;
        public float fovTime = 0.1f;
        public AnimationCurve fovAnim = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0, 1));
    }
}
