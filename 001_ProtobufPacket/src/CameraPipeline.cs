/*
 * Keeps a registry of named pipelines, each holding camera nodes, and drives one frame across
 * them. The first OnPreRender of a frame copies the valid cameras into frameCameras, clears to
 * skybox and calls PrepareRt. PrepareRt picks the resolution and anti-aliasing and decides whether
 * cameras draw into a shared temporary texture or straight to the screen, and later cameras draw
 * over it without clearing. Each OnPostRender removes its node from frameCameras and may render a
 * distort camera by hand. In a texture frame, the call that empties the list sends the image to
 * the screen through the effects or a plain blit and releases the texture; every frame ends in
 * RenderFinish, which resets the frame flags and raises onPostRender.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 摄像机流水线管理类型。
///
/// 主要功能：
/// a) 统一管理同一pipeline下的所有摄像机；
/// b) 统一处理当前帧满足条件的所有摄像机，按需渲染到RenderTexture；
/// c) 统一控制RenderTexture大小、抗锯齿、扭曲以及镜头特效。
///
/// 使用方法：
/// 用到镜头特效时，调用 AddImageEffect(ImageEffectBase) 添加即可。
/// </summary>
public class CameraPipeline
{
    /// <summary>
    /// 相机深度队列。
    /// </summary>
    public class CameraQueue
    {
        // 世界摄像机
        public const int mainCamera = -1;
        // 实体
        public const int character = 2;
        // 高亮
        public const int outline = 7;
        // 空气扭曲
        public const int distort = 8;
        // 最终
        public const int final = 10;
    }

    public delegate void OnPipelinePostRender(CameraPipeline pipeline);

    /// <summary>
    /// 渲染管线结束时的回调。
    /// 执行时已经把RT内容绘制到屏幕上了，可以安全地对RT进行复制、绘制等操作。
    /// </summary>
    public static OnPipelinePostRender onPostRender;

    /// <summary>
    /// 当前pipeline的名字，主线叫Main，其它也可以做为独立的pipeline。
    /// </summary>
    public string pipelineName = MainPipelineName;

    public bool onlyAAfirst = true;

    /// <summary>
    /// Every registered node in insertion order. Duplicates are ignored and null entries are pruned
    /// on each add and remove. GetFirstCamera and GetMainCamera search this list, so its order
    /// decides which node they return.
    /// </summary>
    private List<CameraNode> allCameras = new List<CameraNode>();

    /// <summary>
    /// 当前帧的相机list。
    /// </summary>
    public List<CameraNode> frameCameras = new List<CameraNode>();

    /// <summary>
    /// 剔除了无效相机的相机列表
    /// </summary>
    List<CameraNode> renderedCameras = new List<CameraNode>();

    public enum CameraPipleResolution
    {
        Auto,
        Fixed,
        Full,
    }

    public int fixedWidth;
    public int fixedHeight;
    public CameraPipeline.CameraPipleResolution resolutionType;

    /// <summary>
    /// Sample count used only when fixedAA is set; otherwise PrepareRt derives it from Display.
    /// </summary>
    public int msaa { set; get; }
    /// <summary>
    /// Shared target for every camera in a texture frame: a temporary texture that OnPostRender
    /// releases and sets to null when the frame ends, so the next PrepareRt allocates it again.
    /// </summary>
    public RenderTexture rt { private set; get; }
    /// <summary>
    /// Chosen by PrepareRt each frame. When it is false, cameras draw straight to the screen, and
    /// post-render runs no distort camera and no effect step.
    /// </summary>
    private bool isRenderToTextureFrame;
    /// <summary>
    /// Set when any camera this frame has a non-zero culling mask; if it stays false, the final
    /// copy to the screen is skipped.
    /// </summary>
    private bool hasRenderAnyting;
    /// <summary>
    /// True from the first pre-render of a frame until RenderFinish; it tells OnPreRender which
    /// call starts the frame.
    /// </summary>
    private bool renderStart;

    /// <summary>
    /// 是否要渲染到高分辨率。
    /// </summary>
    public bool highReslution;

    /// <summary>
    /// 固定抗锯齿的等级。
    /// </summary>
    public bool fixedAA;

    /// <summary>
    /// Distort cameras keyed by the instance ID of the node they follow.
    /// </summary>
    private Dictionary<int, DistortCamera> distortCameras = new Dictionary<int, DistortCamera>();

    /// <summary>
    /// 扭曲RT的降采样倍数（按位移）。
    /// </summary>
    public int distortDownSample = 1;

    /// <summary>
    /// Object name given to distortRt, built once from the first pipeline texture's name.
    /// distorRtName is the global shader property the texture is bound to.
    /// </summary>
    private string distortRtName;
    public string distorRtName = "_RenderTexture";
    public RenderTexture distortRt { private set; get; }
    /// <summary>
    /// Static, so it counts distort objects across all pipelines. Any positive value forces a
    /// texture frame, keeps dynamic anti-aliasing at 1 and lets post-render run distort cameras.
    /// </summary>
    private static int st_distortObjCount = 0;

    /// <summary>
    /// activeEffects feeds GetImgProcessor; storedEffects holds effects set aside by ReplaceEffect
    /// until RestoreEffect.
    /// </summary>
    private List<ImageEffectBase> activeEffects = new List<ImageEffectBase>();
    private List<ImageEffectBase> storedEffects = new List<ImageEffectBase>();
    private ImageEffectProcessor imgProcessor;

    /// <summary>
    /// Only drops the registry entry. A later GetOrCreatePipeline or Main with the same name builds
    /// a fresh pipeline with no cameras or effects.
    /// </summary>
    public static void RemovePipeline(string name)
    {
        st_AllPipelines.Remove(name);
    }

    /// <summary>
    /// 主线管道，所有正统游戏镜头都走这个管道，拿到MainCamera的方法也是从这个管道提取。
    /// </summary>
    public const string MainPipelineName = "Main";

    /// <summary>
    /// Never returns null, because GetOrCreatePipeline creates and registers the pipeline on first
    /// access.
    /// </summary>
    public static CameraPipeline Main
    {
        get
        {
            return GetOrCreatePipeline(MainPipelineName);
        }
    }

    public static CameraNode MainCamera
    {
        get
        {
            CameraPipeline mainPipe = Main;
            return (mainPipe == null) ? null : mainPipe.GetMainCamera();
        }
    }

    public static CameraNode MainOrFirstCameraNode
    {
        get
        {
            return (Main != null) ? Main.GetMainOrFirstCamera() : null;
        }
    }

    public static Camera MainOrFirstCamera
    {
        get
        {
            if (Main != null)
            {
                CameraNode node = Main.GetMainOrFirstCamera();
                if (node != null)
                {
                    return node.currCamera;
                }
            }

            return null;
        }
    }

    static Dictionary<string, CameraPipeline> st_AllPipelines =
        new Dictionary<string, CameraPipeline>();

    /// <summary>
    /// Lookup only; unlike GetOrCreatePipeline, it returns null for an unknown name.
    /// </summary>
    public static CameraPipeline GetPipeline(string name)
    {
        CameraPipeline retPipeline = null;

        if (st_AllPipelines.TryGetValue(name, out retPipeline))
        {
            return retPipeline;
        }

        return null;
    }

    public static CameraPipeline GetOrCreatePipeline(string name)
    {
        CameraPipeline retPipeline = null;

        if (st_AllPipelines.TryGetValue(name, out retPipeline))
        {
            return retPipeline;
        }
        else
        {
            retPipeline = new CameraPipeline();
            retPipeline.pipelineName = name;
            st_AllPipelines[name] = retPipeline;

            return retPipeline;
        }
    }

    /// <summary>
    /// 扭曲物体计数。
    /// </summary>
    public static void IncDistortObjCount()
    {
        ++st_distortObjCount;
    }

    /// <summary>
    /// Clamped at zero, so an unmatched decrement leaves the count at 0 rather than -1, and the
    /// next increment makes it 1.
    /// </summary>
    public static void DescDistortObjCount()
    {
        --st_distortObjCount;
        if (st_distortObjCount <= 0)
        {
            st_distortObjCount = 0;
        }
    }

    /// <summary>
    /// Adding a node already in the list does nothing; null entries are pruned on every call.
    /// </summary>
    public void AddCamera(CameraNode cam)
    {
        if (cam != null && !allCameras.Contains(cam))
        {
            allCameras.Add(cam);
        }

        allCameras.RemoveAll(NullCamera);
    }

    /// <summary>
    /// 判断相机是否失效
    /// </summary>
    public bool NotValidCamera(CameraNode camera)
    {
        // Used as a RemoveAll predicate: a node counts as invalid if it or its camera is missing
        // or not active and enabled.
        return camera == null ||
           !camera.isActiveAndEnabled ||
           camera.currCamera == null ||
           !camera.currCamera.isActiveAndEnabled;
    }

    /// <summary>
    /// 判断DistortCamera是否失效
    /// </summary>
    public bool NotValidDistort(CameraNode node)
    {
        // A node that isn't a distort camera always counts as valid here; a distort camera is
        // invalid when the node it follows is.
        DistortCamera dcam = node as DistortCamera;
        if (dcam == null)
        {
            return false;
        }

        return NotValidCamera(dcam.parentCamera);
    }

    /// <summary>
    /// 判断Camera是否为空。
    /// </summary>
    public bool NullCamera(CameraNode camera)
    {
        return camera == null;
    }

    /// <summary>
    /// The followed node's distort camera is disabled but stays in distortCameras, so
    /// GetOrCreateDistortCamera can hand it back later.
    /// </summary>
    public void RemoveCamra(CameraNode cam)
    {
        if (cam != null)
        {
            allCameras.Remove(cam);
            DistortCamera distortCam = GetDistortCamera(cam);
            if (distortCam != null)
            {
                distortCam.enabled = false;
            }
        }

        allCameras.RemoveAll(NullCamera);
    }

    /// <summary>
    /// Must run for a camera before its OnPostRender, which ignores nodes missing from
    /// frameCameras. Only the call that starts the frame clears to skybox, so later cameras draw on
    /// top of what earlier ones left.
    /// </summary>
    public void OnPreRender(CameraNode node)
    {
        var currCamera = node.currCamera;
        
        if (!renderStart)
        {
            renderStart = true;
            frameCameras.Clear();
            frameCameras.AddRange(allCameras);
            frameCameras.RemoveAll(NotValidCamera);
            renderedCameras.Clear();
            currCamera.clearFlags = CameraClearFlags.Skybox;
            PrepareRt();
        }
        else
        {
            currCamera.clearFlags = CameraClearFlags.Nothing;
        }

        // With no texture in a render-to-texture frame, the frame falls back to drawing straight
        // to the screen.
        if (isRenderToTextureFrame)
        {
            if (rt == null)
            {
                isRenderToTextureFrame = false;
                LogModule.WarningLog("Camera Pipeline rt not init.");
            }
        }

        if (isRenderToTextureFrame)
        {
            currCamera.targetTexture = rt;
        }
        else
        {
            currCamera.targetTexture = null;
        }

        // Per-camera MSAA and HDR stay off; anti-aliasing and format come from the pipeline
        // texture that PrepareRt allocates.
        currCamera.allowMSAA = false;
        currCamera.allowHDR = false;

        if (currCamera.cullingMask != 0)
        {
            hasRenderAnyting = true;
        }
        
        node.DoPreRender();
        renderedCameras.Add(node);
    }

    public void OnPostRender(CameraNode node)
    {
        // frameCameras is the snapshot taken at frame start, and the frame ends when it empties. A
        // repeated call, or one from a camera that wasn't valid at frame start, returns here
        // without effect.
        if (!frameCameras.Remove(node))
        {
            return;
        }

        // Cameras disabled mid-frame are dropped so they can't keep the frame from finishing.
        frameCameras.RemoveAll(NotValidCamera);

        node.DoPostRender();

        if (!isRenderToTextureFrame)
        {
            if (frameCameras.Count == 0)
            {
                RenderFinish();
            }

            return;
        }

        // Runs only in texture frames with distort objects alive, for nodes flagged
        // isRenderDistort that drew something.
        if (st_distortObjCount > 0 && 
            node.isRenderDistort && 
            node.currCamera.cullingMask != 0)
        {
            // Distort相机
            var distortCam = GetOrCreateDistortCamera(node);
            if (distortCam != null)
            {
                // 临时打开，手动调用
                distortCam.enabled = true;
                distortCam.Render();

                // 用完马上关闭
                distortCam.enabled = false;
            }
        }
        
        // The last camera of a texture frame finishes it: it detaches from the texture, frees the
        // distort texture, then sends the image to the screen through the effect chain or a plain
        // blit.
        if (frameCameras.Count == 0)
        {
            node.currCamera.targetTexture = null;
            
            ReleaseDistortRt();

            if (hasRenderAnyting)
            {
                var processor = GetImgProcessor();
                if (processor != null && processor.HasAnyEffect())
                {
                    processor.ProcessImage(rt, null);
                }
                else
                {
                    UnityEngine.Graphics.Blit(rt, null as RenderTexture);
                }
            }

            rt.DiscardContents();
            
            // renderedCameras holds every node that ran pre-render this frame; resetting their
            // targets keeps none of them pointing at the texture released next.
            foreach (var tmp in renderedCameras)
            {
                if (tmp != null)
                {
                    tmp.currCamera.targetTexture = null;
                }
            }

            // 用完记得清理
            RenderTexture.ReleaseTemporary(rt);
            rt = null;

            RenderFinish();
        }
    }

    /// <summary>
    /// Size depends on resolutionType. Fixed uses fixedWidth and fixedHeight, Full asks Display for
    /// the full resolution, and Auto asks Display for the current level, or one level higher when
    /// highReslution is set and memory isn't low. If Display can't calculate it, the method returns
    /// and rt stays as it was.
    /// </summary>
    private void PrepareRt()
    {
        int width, height;
        if (resolutionType == CameraPipleResolution.Fixed)
        {
            width = fixedWidth;
            height = fixedHeight;
        }
        else if (resolutionType == CameraPipleResolution.Auto)
        {
            if (highReslution && !Display.IsLowMemory)
            {
                // 显示高清图像，需要提高一级分辨率
                int curlv = Display.GetResolutionLv() + 1;

                if (!Display.CalcResolution(curlv, out width, out height))
                {
                    LogModule.ErrorLog("Calc Resoluiton failed!!!!!");
                    return;
                }
            }
            else if (!Display.CalcResolution(out width, out height))
            {
                LogModule.ErrorLog("Calc Resoluiton failed!!!!!");
                return;
            }

            // 省电状态下降低分辨率
            var curScene = GameManager.CurScene;
            if (curScene != null &&
                PowerSavingMgr.Instance != null &&
                PowerSavingMgr.Instance.IsSavingPower())
            {
                // Worked example: 30 percent, rounded up, turns 1920 x 1080 into 576 x 324.
                width = Mathf.CeilToInt(width * 0.3f);
                height = Mathf.CeilToInt(height * 0.3f);
            }
        }
        else
        {
            Display.GetFullResolution(out width, out height);
        }

        // 是否有渲染到RT的相机
        bool hasDistortRender = false;
        // A single camera with MarkProcessRt is enough to require the texture.
        foreach (var cam in frameCameras)
        {
            if (cam.MarkProcessRt)
            {
                hasDistortRender = true;
                break;
            }
        }

        //设置AA等级
        int aa = 1;
        // Without fixedAA the level is 2 when Display.IsAA holds and 1 otherwise; with dynamic AA
        // it drops back to 1 in the cases listed below.
        if (fixedAA)
        {
            aa = this.msaa;
        }
        else
        {
            aa = Display.IsAA() ? 2 : 1;
            if (Display.IsDynamicAA())
            {
                //目前逻辑：
                //1、只要有扭曲、相机，把AA置零（这些相机，跑出去的计算消耗太大了）；
                //2、省电状态，AA置零；
                if (st_distortObjCount > 0)
                {
                    aa = 1;
                }
                else if (hasDistortRender)
                {
                    aa = 1;
                }
                else if(GameManager.CurScene != null &&
                        PowerSavingMgr.Instance != null &&
                        PowerSavingMgr.Instance.IsSavingPower())
                {
                    aa = 1;
                }
            }
        }

        //决定本帧是否使用RenderTexture
        isRenderToTextureFrame = true;
        //UnityEngine.Screen.currentResolution, 获取硬件设备分辨率
        var curScreenWidth = Screen.currentResolution.width;
        var curScreenHeight = Screen.currentResolution.height;
        var processor = GetImgProcessor();
        // Drawing straight to the screen needs all of these: no MarkProcessRt camera, no distort
        // objects, a target at least as large as the device resolution on both axes, no
        // anti-aliasing, and no enabled effect. For example, on a 1920 x 1080 device an Auto size
        // of 1280 x 720 still forces a texture frame.
        if (!hasDistortRender &&
            st_distortObjCount <= 0 &&
            curScreenWidth <= width && curScreenHeight <= height &&
            aa <= 1)
        {
            if (processor == null || !processor.HasAnyEffect())
            {
                isRenderToTextureFrame = false;
            }
        }

        if (!isRenderToTextureFrame)
        {
            return;
        }

        // A new temporary texture is requested only when size or sample count differ, and it is
        // obtained before the old one is released.
        if (rt == null || rt.width != width || rt.height != height || rt.antiAliasing != aa)
        {
            // DebugInfo.testHdr switches the colour format to ARGBHalf; the depth format comes
            // from Display.
            bool isHdr = DebugInfo.testHdr;

            var t = RenderTexture.GetTemporary(width, height, Display.GetDepthFmt(),
                isHdr ? RenderTextureFormat.ARGBHalf : RenderTextureFormat.Default,
                RenderTextureReadWrite.Default, aa);
            t.name = string.Format("#Camera_Pipeline_{0}", this.pipelineName);
            if (rt != null)
            {
                RenderTexture.ReleaseTemporary(rt);
            }
            rt = t;
        }
    }

    /// <summary>
    /// Rebuilds the shared processor on every call. Disabled effects and effects the current scene
    /// rejects are left out, and the rest are sorted. PrepareRt and the end of the frame each call
    /// it, so each sees the effect list as it stands at that moment.
    /// </summary>
    public ImageEffectProcessor GetImgProcessor()
    {
        if (imgProcessor == null)
        {
            imgProcessor = new ImageEffectProcessor();
        }

        imgProcessor.Clear();

        Scene curScene = GameManager.CurScene;
        foreach (var effect in activeEffects)
        {
            if (!effect.enable)
            {
                continue;
            }

            if (curScene != null && !curScene.ShouldEnablePostEffect(effect))
            {
                continue;
            }

            imgProcessor.AddEffect(effect);
        }

        imgProcessor.SortEffect();
        return imgProcessor;
    }

    /// <summary>
    /// Runs the effect chain on rt in place through a temporary texture. Output goes to tmpRt, rt's
    /// colour is discarded while its depth is kept, and tmpRt is copied back. rt must exist, so
    /// this works only during a texture frame.
    /// </summary>
    public void ProcessRt(ImageEffectProcessor processor)
    {
        if (processor == null)
        {
            return;
        }

        var tmpRt = RenderTexture.GetTemporary(rt.width, rt.height, 0);
        tmpRt.name = "_pipe_line_process";
        processor.ProcessImage(rt, tmpRt);
        rt.DiscardContents(true, false);
        UnityEngine.Graphics.Blit(tmpRt, rt);
        RenderTexture.ReleaseTemporary(tmpRt);
    }

    /// <summary>
    /// Clears the frame flags so the next OnPreRender starts a new frame, then notifies
    /// onPostRender listeners.
    /// </summary>
    private void RenderFinish()
    {
        hasRenderAnyting = false;
        renderStart       = false;

        if (onPostRender != null)
        {
            onPostRender(this);
        }
    }

    public CameraNode GetCamera(string name)
    {
        foreach (var cam in allCameras)
        {
            if (cam != null && cam.name == name)
            {
                return cam;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first node in registration order whose GameObject is tagged MainCamera.
    /// </summary>
    public CameraNode GetMainCamera()
    {
        foreach (var cam in allCameras)
        {
            if (cam != null && cam.CompareTag("MainCamera"))
            {
                return cam;
            }
        }
        
        return null;
    }

    public CameraNode GetFirstCamera()
    {
        if (this.allCameras.Count == 0)
        {
            return null;
        }

        return this.allCameras[0];
    }

    /// <summary>
    /// Falls back to the first registered node when no node is tagged MainCamera.
    /// </summary>
    public CameraNode GetMainOrFirstCamera()
    {
        var retNode = GetMainCamera();

        if (retNode == null)
        {
            retNode = GetFirstCamera();
        }

        return retNode;
    }

    /// <summary>
    /// 插入一个相机，如果传入的follow != null，则把follow.currCamera相机的属性复制过来。
    /// </summary>
    public T InsertCamera<T>(
        int depth,
        int cullingMask,
        string cameraName,
        CameraNode follow = null,
        bool isRenderDistort = false,
        bool autoFindFollow = true) where T : CameraNode
    {
        // With a follow node, the new camera copies its settings and becomes its child with an
        // identity local transform, so it moves with it. Depth, culling mask and the MSAA and HDR
        // flags are then overridden.
        var go = new GameObject(cameraName);

        var cam = go.AddComponent<Camera>();

        if (follow == null && autoFindFollow)
        {
            follow = this.GetMainOrFirstCamera();
        }

        if (follow != null)
        {
            // 复制继承属性
            cam.CopyFrom(follow.currCamera);

            // 挂接到对应的相机
            var t = cam.transform;
            t.SetParent(follow.transform);
            t.localRotation = Quaternion.identity;
            t.localPosition = Vector3.zero;
            t.localScale = Vector3.one;
        }

        // 设置关键属性
        cam.depth = depth;
        cam.cullingMask = cullingMask;
        cam.allowMSAA = false;
        cam.allowHDR = false;

        // AddComponent already runs the node's enable callback with default fields. Turning
        // enabled off and back on after the fields are set runs it again with this pipeline's name
        // and distort flag.
        var camnode = go.AddComponent<T>();
        camnode.enabled = false;
        camnode.pipelineName = this.pipelineName;
        camnode.isRenderDistort = isRenderDistort;

        camnode.enabled = true;
        return camnode;
    }

    /// <summary>
    /// Copies the pipeline texture into distortRt at a size shifted down by distortDownSample: 1280
    /// x 720 with the default 1 gives 640 x 360. The copy is bound globally under distorRtName.
    /// Later calls do nothing until ReleaseDistortRt sets distortRt back to null.
    /// </summary>
    public void BlitDistortRt()
    {
        if (this.distortRt == null)
        {
            this.distortRt = UnityEngine.RenderTexture.GetTemporary(
                rt.width >> distortDownSample, rt.height >> distortDownSample, 0);

            if (string.IsNullOrEmpty(this.distortRtName))
            {
                this.distortRtName = rt.name + "_distort";
            }
            distortRt.name = this.distortRtName;

            UnityEngine.Graphics.Blit(rt, distortRt);
            UnityEngine.Shader.SetGlobalTexture(distorRtName, this.distortRt);
        }
    }

    public void ReleaseDistortRt()
    {
        // The global binding below is cleared even when no distort texture was made.
        if (this.distortRt != null)
        {
            RenderTexture.ReleaseTemporary(this.distortRt);
            this.distortRt = null;
        }

        UnityEngine.Shader.SetGlobalTexture(distorRtName, null);
    }

    public DistortCamera GetDistortCamera(CameraNode follow)
    {
        if (follow == null)
        {
            return null;
        }

        // Only nodes flagged isRenderDistort that aren't distort cameras themselves are looked up;
        // every other node yields null.
        if (follow.isRenderDistort && !(follow is DistortCamera))
        {
            int insID = follow.GetInstanceID();

            DistortCamera distortCam = null;
            if (this.distortCameras.TryGetValue(insID, out distortCam))
            {
                return distortCam;
            }
        }

        return null;
    }

    public DistortCamera CreateDistortCamera(CameraNode follow)
    {
        if (follow == null || follow.currCamera == null)
        {
            return null;
        }

        // The default depth 8 matches CameraQueue.distort. Above depth 10, the distort camera goes
        // two past its follow node, rounded up: depth 11.5 gives 14.
        int depth = 8;
        // 如果后处理比较多，这种操作会导致后处理透视出现问题。还是尽量放底层。
        if (follow.currCamera.depth > 10)
        {
            depth = Mathf.CeilToInt(follow.currCamera.depth + 2);
        }

        int layer = LayerMask.GetMask("Distort");
        var distortCam = this.InsertCamera<DistortCamera>(depth, layer, "_distortCamera", follow);
        
        distortCam.parentCamera = follow;
        distortCam.enabled = false;

        // 原相机不再渲染扭曲层
        follow.currCamera.cullingMask &= ~LayerMask.GetMask("Distort");
        return distortCam;
    }

    public DistortCamera GetOrCreateDistortCamera(CameraNode follow)
    {
        var distortCam = GetDistortCamera(follow);
        if (distortCam != null)
        {   
            return distortCam;
        }

        // The new camera is stored under the follow node's instance ID; GetDistortCamera reads
        // that entry only when the node has isRenderDistort set.
        distortCam = CreateDistortCamera(follow);
        distortCameras[follow.GetInstanceID()] = distortCam;
        return distortCam;
    }

    public T GetImageEffect<T>() where T : ImageEffectBase
    {
        // Returns the first active effect that casts to T, so a subclass of T also matches.
        for (int i = 0; i < activeEffects.Count; ++i)
        {
            T retEft = activeEffects[i] as T;
            if (retEft != null)
            {
                return retEft;
            }
        }

        return null;
    }

    /// <summary>
    /// 以前使用过旧的效果，先放进缓存，等到新的效果被移除后再恢复。
    /// </summary>
    public void ReplaceEffect<T>(T newEffect) where T : ImageEffectBase
    {
        // The old effect is disabled, taken out of activeEffects and kept in storedEffects; the
        // new one is then added enabled.
        T oldEffect = GetImageEffect<T>();
        if (oldEffect != null)
        {
            this.RemoveEffect(oldEffect);
            this.storedEffects.Add(oldEffect);
        }
        this.AddImageEffect(newEffect);
    }

    /// <summary>
    /// 回退。
    /// </summary>
    public void RestoreEffect<T>() where T : ImageEffectBase
    {
        // Removes the current T effect, then re-adds and enables the first stored T effect; that
        // effect also stays in storedEffects.
        this.RemoveEffect<T>();

        for (int i = 0; i < this.storedEffects.Count; ++i)
        {
            T storeEffect = this.storedEffects[i] as T;
            if (storeEffect != null)
            {
                this.AddImageEffect(storeEffect);
                break;
            }
        }
    }

    public void RemoveEffect<T>() where T : ImageEffectBase
    {
        RemoveEffect(GetImageEffect<T>());
    }

    public void AddImageEffect(ImageEffectBase effect)
    {
        if (effect == null)
        {
            return;
        }
        // Enabling here and disabling in RemoveEffect keeps the flag in step with list membership.
        // The same effect added twice is listed twice, and List.Remove takes out only the first
        // occurrence.
        effect.enable = true;
        activeEffects.Add(effect);
    }

    public void RemoveEffect(ImageEffectBase effect)
    {
        if (effect == null)
        {
            return;
        }
        effect.enable = false;
        activeEffects.Remove(effect);
    }
}
