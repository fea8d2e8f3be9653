/*
 * Attaches a camera to a named render pipeline. It registers on wake and on enable, leaves the
 * pipeline on disable or destroy, and passes Unity's pre- and post-render callbacks to that
 * pipeline. It can also split off a child camera that draws a chosen set of layers. Layer bits
 * move between the parent and child masks, and the child is enabled only for the moment it renders
 * after the parent.
 */
using UnityEngine;

/// <summary>
/// 管线中一个拥有camera的节点
/// </summary>
[RequireComponent(typeof(Camera))]
public class CameraNode : MonoBehaviour {
    public delegate void onPreRender();
    public delegate void onPostRender();
    public onPreRender preRenderDel;
    public onPostRender postRenderDel;

    /// <summary>
    /// 这个节点原绑定的camera
    /// </summary>
    public Camera currCamera{ get; private set; }

    /// <summary>
    /// 加入的管线
    /// </summary>
    public CameraPipeline pipeline { get; private set; }

    /// <summary>
    /// 加入的管线
    /// </summary>
    public string pipelineName = "Main";

    public bool highResolution = false;
    
    public bool isRenderDistort = true;

    private Transform _cachedTrans;
    public Transform cachedTrans
    {
        // Looks up the Transform once and reuses it.
        get { return _cachedTrans ?? (_cachedTrans = transform); }
    }

    void Awake()
    {
        this.currCamera = GetComponent<Camera>();
        FindPipeline();
        MarkProcessRt = false;
    }

    protected void OnEnable()
    {
        if (this.currCamera != null)
            this.currCamera.enabled = true;
        FindPipeline();
    }

    protected void OnDisable()
    {
        if (this.currCamera != null)
            this.currCamera.enabled = false;

        if (pipeline != null)
            pipeline.RemoveCamra(this);
    }

    void OnDestroy()
    {
        if (pipeline != null)
            pipeline.RemoveCamra(this);
    }

    protected virtual void OnPreRender()
    {
        // Registers now if no pipeline was found earlier, so the render callbacks can still reach
        // one.
        if (pipeline == null)
            FindPipeline();

        if (pipeline != null)
            pipeline.OnPreRender(this);
    }

    private void FindPipeline()
    {
        pipeline = CameraPipeline.GetOrCreatePipeline(pipelineName);
        if (pipeline != null)
        {
            // Each registering node overwrites this flag, so the last node to register decides it
            // for the whole pipeline.
            pipeline.highReslution = this.highResolution;
            pipeline.AddCamera(this);
        }
    }

    protected virtual void OnPostRender()
    {
        if (pipeline != null)
            pipeline.OnPostRender(this);
    }

    public virtual void DoPreRender()
    {
        if (preRenderDel != null)
            preRenderDel();
    }

    public virtual void DoPostRender()
    {
        if (postRenderDel != null)
            postRenderDel();

        if (HasSplitCamera())
            RenderSplit();
    }

    public void Render()
    {
        currCamera.Render();
        if (HasSplitCamera())
            RenderSplit();
    }

    /// <summary>
    /// 标记该节点需要被特殊处理
    /// </summary>
    public bool MarkProcessRt { get; set; }

    #region 分割相机
    CameraNode splitChild;
    public CameraNode SplitCamera(int cullingMask)
    {
        if (pipeline == null)
            return null;

        if (splitChild == null)
        {
            // Created once at the parent's depth with a "_split" name and left disabled, so Unity
            // does not render it on its own; RenderSplit turns it on only while drawing.
            splitChild = pipeline.InsertCamera<CameraNode>((int)currCamera.depth, 0, "_split", this, false);
            splitChild.enabled = false;
        }

        if (splitChild == null)
            return null;

        // Example: a parent mask of 1111 split with 0100 gives a child mask of 0100 and a parent
        // mask of 1011; splitting again with 0010 first restores 1111, then gives child 0010 and
        // parent 1101. CopyFrom runs before the child's mask is set because it copies the parent's
        // mask too.
        currCamera.cullingMask |= splitChild.currCamera.cullingMask;
        splitChild.currCamera.CopyFrom(currCamera);
        splitChild.currCamera.cullingMask = cullingMask;
        currCamera.cullingMask &= ~cullingMask;

        return splitChild;
    }

    public void RestoreSplit()
    {
        if (splitChild != null)
        {
            currCamera.cullingMask |= splitChild.currCamera.cullingMask;
            // A zero child mask makes HasSplitCamera false, so the split pass stops.
            splitChild.currCamera.cullingMask = 0;
        }
    }

    public void RenderSplit()
    {
        if (splitChild != null)
        {
            if (pipeline != null)
                splitChild.highResolution = pipeline.highReslution;
            splitChild.enabled = true;
            splitChild.Render();
            splitChild.enabled = false;
        }
    }

    public bool HasSplitCamera()
    {
        return splitChild != null && splitChild.currCamera.cullingMask != 0;
    }
    #endregion

}
