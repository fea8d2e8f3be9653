/*
 * Keeps one rig, reachable through Ins, that takes over the main camera for a camera sequence.
 * Play loads or takes a CameraTrace and hangs it under the first child. DoPlay stops any running
 * sequence, moves the main camera under the trace's attach node and starts the trace. While it
 * runs, the trace calls SetParent, SetOffset, ApplyFov and RevertFov on this object. OnFinish,
 * reached through the trace's callback or Stop, puts the camera back on its saved parent, local
 * transform, name and FOV. It then destroys or detaches the trace, clears the callback before
 * calling it, and resets the global offset and scale.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraTraceMgr : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so the last rig to wake is the one CameraTrace talks
    /// to.
    /// </summary>
    public static CameraTraceMgr Ins;

    public Vector3 GlobalOffset = new Vector3(0.0f, 0.0f, 0.0f);
    public Vector3 GlobalScale = new Vector3(1.0f, 1.0f, 1.0f);

    public delegate void OnCameraTraceFinish();

    private void Awake()
    {
        Ins = this;

        // The rig needs at least one child; Create builds it with an "offset" child for this.
        traceParentTrans = transform.GetChild(0);
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    private void OnDisable()
    {
        // OnFinish disables this component, which calls Stop again; by then ClearTrace has cleared
        // curTrace, so that second call does nothing.
        Stop();
    }

    /// <summary>
    /// Applies to one trace only, because ClearTrace resets it to false after every clear.
    /// </summary>
    public bool DonotDestroy
    {
        get;
        set;
    }

    /// <summary>
    /// 最近一次播放的时间
    /// </summary>
    public float lastPlayTime
    {
        get;
        private set;
    }

    /// <summary>
    /// 播放剧情动画
    /// </summary>
    /// <param name="tracePath">路径</param>
    /// <param name="finish">播放完成回调</param>
    public void Play(string tracePath, Games.LogicObj.Obj_Char caster = null, OnCameraTraceFinish finish = null)
    {
        // For example "Boss01" loads "CameraTrace/Boss01" as a child of the offset node.
        string path = string.Format("CameraTrace/{0}", tracePath);
        GameObject assetObj = AssetManager.LoadObj(path, traceParentTrans);

        // 未取得动画文件
        if (null == assetObj)
        {
            LogModule.WarningLog("InstantiateObjToParent Failed Camera Trace:" + path + ".", true);
            return;
        }

        CameraTrace trace = assetObj.GetComponent<CameraTrace>();
        if (null == trace)
        {
            LogModule.WarningLog("CameraTrace error! no CameraTrace found:" + tracePath, true);
            // An instance without a CameraTrace is destroyed so it is not left under the rig.
            Object.Destroy(assetObj);
            return;
        }

        trace.caster = caster;
        Play(trace, finish);
    }

    /// <summary>
    /// 播放剧情动画
    /// </summary>
    /// <param name="trace">剧情结点</param>
    /// <param name="finish">播放完成回调</param>
    public void Play(CameraTrace trace, OnCameraTraceFinish finish = null)
    {
        if (trace == null || trace.transform == null)
        {
            return;
        }

        // A trace from elsewhere is moved under the offset node at identity, so its clip plays
        // relative to that node.
        if (trace.transform.parent != traceParentTrans)
        {
            trace.transform.SetParent(traceParentTrans);
            trace.transform.localPosition = Vector3.zero;
            trace.transform.localRotation = Quaternion.identity;
            trace.transform.localScale = Vector3.one;
        }

        DoPlay(trace, finish);
    }

    void DoPlay(CameraTrace trace, OnCameraTraceFinish finish = null)
    {
        if (IsPlaying())
        {
            // Stop restores the camera and ends the old trace's callback before the new one takes
            // over.
            Stop();
        }

        // 找到相机
        Camera mainCam = CameraPipeline.MainOrFirstCamera;
        if (mainCam == null)
        {
            return;
        }

        curTrace = trace;
        onFinish = finish;

        if (curTrace == null)
            return;

        // curTraceTrans must be set before AttachCamera, since the camera is parented under it.
        if (curTrace.cameraAttachNode != null)
            curTraceTrans = curTrace.cameraAttachNode;
        else
            curTraceTrans = curTrace.transform;

        // A camera that is still attached is reused; after any Stop or finish, cam is null and the
        // main camera is attached again.
        if (cam == null)
        {
            // 封装相机到Node上
            AttachCamera(mainCam);
        }

        if (cam == null)
            return;

        // 开启Update，播放动画
        enabled = true;
        // The trace's end routes through this manager, so the camera restore runs before the
        // caller's callback.
        curTrace.onFinish = OnFinish;
        curTrace.Play();

        lastPlayTime = RealTime.time;
    }

    /// <summary>
    /// 停止当前剧情动画的播放
    /// </summary>
    public void Stop()
    {
        // Even when nothing plays, a loaded trace is still destroyed or detached and DonotDestroy
        // is reset.
        if ( !IsPlaying() )
        {
            ClearTrace();
            return;
        }

        OnFinish();
    }

    /// <summary>
    /// 是否正在播放剧情摄像机
    /// </summary>
    /// <returns></returns>
    public bool IsPlaying()
    {
        if ( curTrace == null)
            return false;

        return curTrace.IsPlaying();
    }

    void ClearTrace()
    {
        if (curTrace != null)
        {
            curTrace.onFinish = null;
            // With DonotDestroy the trace is only unparented, so a caller-owned trace survives.
            if (!DonotDestroy)
                Object.Destroy(curTrace.gameObject);
            else
                curTrace.transform.SetParent(null);
            curTrace = null;
            curTraceTrans = null;
        }

        DonotDestroy = false;
    }

    void OnFinish()
    {
        // The camera is detached before ClearTrace may destroy the trace, so the camera is not
        // destroyed along with the trace hierarchy.
        DetachCamera();
        SetParent(null);
        ClearTrace();

        OnCameraTraceFinish finish = onFinish;
        // The field is cleared before the call, so a callback that starts a new Play keeps its own
        // callback.
        onFinish = null;
        enabled = false;

        if (finish != null)
            finish();

        GlobalOffset = Vector3.zero;
        GlobalScale = Vector3.one;
    }

    /// <summary>
    /// 创建一个CameraTraceNode
    /// </summary>
    public static void Create()
    {
        // Builds the hierarchy Awake expects: a root with a single "offset" child holding the
        // trace.
        GameObject node = new GameObject("TraceCam");
        GameObject offsetRoot = new GameObject("offset");

        if (null != node && null != offsetRoot)
        {
            // CameraTrace
            offsetRoot.transform.SetParent(node.transform);

            offsetRoot.transform.localPosition = Vector3.zero;
            offsetRoot.transform.localRotation = Quaternion.identity;
            offsetRoot.transform.localScale = Vector3.one;

            node.AddComponent<CameraTraceMgr>();
        }
    }

    /// <summary>
    /// The camera's parent, local transform, name and FOV are saved before it is moved, so
    /// DetachCamera can restore them.
    /// </summary>
    void AttachCamera(Camera attach)
    {
        cam = attach;
        if (null == cam)
        {
            return;
        }

        camTrans = cam.transform;
        if (null == camTrans)
        {
            return;
        }

        camOrgPos = camTrans.localPosition;
        camOrgRot = camTrans.localRotation;
        camOrgScale = camTrans.localScale;
        camOrgParent = camTrans.parent;
        camOrgName = cam.name;
        camOrgFov = cam.fieldOfView;
        cam.name = "_Camera";

        camTrans.SetParent(curTraceTrans);
        camTrans.localPosition = Vector3.zero;
        camTrans.localRotation = Quaternion.identity;
        camTrans.localScale = Vector3.one;
    }

    void DetachCamera()
    {
        if (null != camTrans)
        {
            camTrans.SetParent(camOrgParent);
            camTrans.localPosition = camOrgPos;
            camTrans.localRotation = camOrgRot;
            camTrans.localScale = camOrgScale;
            RevertFov();
        }

        if (null != cam)
        {
            cam.name = camOrgName;
        }
        cam = null;
        camTrans = null;
    }

    /// <summary>
    /// Moves the whole rig under a follow target at GlobalOffset and GlobalScale; a null parent
    /// leaves the current parent in place.
    /// </summary>
    public void SetParent(Transform parent)
    {
        if (parent == null)
            return;

        transform.SetParent(parent);
        transform.localPosition = GlobalOffset;
        transform.localRotation = Quaternion.identity;
        transform.localScale = GlobalScale;
    }

    /// <summary>
    /// Only the offset node moves, so the rig's own placement under the follow target stays as it
    /// is.
    /// </summary>
    public void SetOffset(Vector3 offset, Quaternion rot, Vector3 scale)
    {
        traceParentTrans.localPosition = offset;
        traceParentTrans.localRotation = rot;
        traceParentTrans.localScale = scale;
    }

    public void ApplyFov(float fov)
    {
        if (cam != null)
            cam.fieldOfView = fov;
    }

    public void RevertFov()
    {
        if (cam != null)
            cam.fieldOfView = camOrgFov;
    }

    Transform traceParentTrans;             // 剧情结点父结点（用于统一偏移）
    CameraTrace curTrace;                   // 当前剧情根节点
    Transform curTraceTrans;                // 当前的跟节点（camera初始跟随的节点）

    Camera cam;                             // 当前剧情摄像机
    Transform camTrans;                     // 当前剧情摄像机Transform
    OnCameraTraceFinish onFinish;           // 当前剧情摄像机动画播放结束回调

    Vector3 camOrgPos;                      // 剧情摄像机初始localPos
    Quaternion camOrgRot;                   // 剧情摄像机初始localRot
    Vector3 camOrgScale;                    // 剧情摄像机初始localScale
    /// <summary>
    /// Captured in AttachCamera; RevertFov writes it back after each trace step and on detach.
    /// </summary>
    float camOrgFov;
    Transform camOrgParent;                 // 剧情摄像机初始父结点
    string camOrgName;                      // 剧情摄像机初始名字
}
