/*
 * Fakes depth of field by blurring the pipeline's distort texture. While enabled, it raises the
 * shared distort-object count and hooks the pre- and post-render callbacks of the distort camera
 * that follows the pipeline's main or first camera. Before that camera draws, the distort texture
 * is blurred into a temporary texture bound globally as _DofBlurTex; afterwards the temporary is
 * released and the binding cleared. A quad under the followed camera is kept at FocusDistance
 * along its local z axis.
 */
using Games;
using Games.LogicObj;
using UnityEngine;

public class FakeDof : MonoBehaviour
{
    public GameObject quad;

    [Range(0.0f, 10.0f)]
    public float BlurSize = 5f;

    [Range(0, 2)]
    public int interator = 1;

    [Range(1.0f, 100.0f)]
    public float FocusDistance = 7f;

    public string pipelineName = string.Empty;

    protected CameraPipeline pipeline;

    [Range(0, 2)]
    public int downSample = 1;

    private RenderTexture tmpRt;

    ImageEffectProcessor processor;

    DistortCamera distortCamera;
    CameraNode followCamera;

    Blur blurEffect;
    GameObject quadInst;
    Transform quadTrans;

    /// <summary>
    /// Does nothing without a current scene or scene DofEffect. downSample becomes 0 on
    /// high-quality displays and 1 otherwise, and SetActive is called only when the state changes.
    /// </summary>
    public static void TriggerDof(bool active, float distance = 8f)
    {
        Scene scene = GameManager.CurScene;
        if(scene == null)
            return;

        if (null != scene.DofEffect)
        {
            scene.DofEffect.FocusDistance = distance;
            scene.DofEffect.downSample = Display.IsHigh() ? 0 : 1;
            if (scene.DofEffect.gameObject.activeSelf != active)
                scene.DofEffect.gameObject.SetActive(active);
        }
    }

    public static void TriggerDialogDof(bool active, Transform target)
    {
        if (!active)
        {
            TriggerDof(false);
        }

        if(null == target)
            return;

        Camera mainCamera = CameraPipeline.MainOrFirstCamera;
        if(mainCamera == null)
            return;

        var camPos = mainCamera.transform.position;
        var targetPos = target.position;
        // The focus distance is the horizontal camera-to-target distance plus 5: a camera at (0,
        // 10, 0) and a target at (3, 0, 4) give 5 + 5 = 10.
        float distance = Vector3.Distance(new Vector3(camPos.x, 0, camPos.z), new Vector3(targetPos.x, 0, targetPos.z)) + 5;
        TriggerDof(active, distance);
    }

    public static void TriggerDialogDof(bool active)
    {
        // Below middle quality the call returns at once, so it neither enables nor disables the
        // effect.
        if (!Display.BetterThenMiddle())
        {
            return;
        }

        if (!active)
        {
            TriggerDof(false);
        }

        Obj_Player mainPlayer = ObjManager.MainPlayer;
        if(mainPlayer == null)
            return;

        TriggerDialogDof(active, mainPlayer.ObjTransform);
    }

    void OnEnable()
    {
        // The count is raised before any early exit below.
        CameraPipeline.IncDistortObjCount();

        if (!string.IsNullOrEmpty(pipelineName))
        {
            pipeline = CameraPipeline.GetOrCreatePipeline(pipelineName);
        }
        else
        {
            pipeline = CameraPipeline.Main;
        }

        if (pipeline == null)
        {
            enabled = false;
            return;
        }

        processor = new ImageEffectProcessor();

        blurEffect = new Blur();
        blurEffect.blurIterations = interator;
        blurEffect.blurSize = BlurSize;
        blurEffect.blurType = Blur.BlurType.SgxGauss;
        processor.AddEffect(blurEffect, true);

        followCamera = pipeline.GetMainOrFirstCamera();
        if (followCamera == null)
        {
            enabled = false;
            return;
        }

        distortCamera = pipeline.GetOrCreateDistortCamera(followCamera);
        if (distortCamera == null)
        {
            enabled = false;
            return;
        }
        distortCamera.preRenderDel += _OnPreRender;
        distortCamera.postRenderDel += _OnPostRender;

        // The quad is instantiated once under the followed camera's transform and reused on later
        // enables.
        if (quadInst == null)
        {
            quadInst = AssetManager.InstantiateObjToParent(quad, followCamera.cachedTrans, "dof_quad");
        }
        quadTrans = quadInst.transform;
        quadInst.SetActive(true);
    }

    void OnDisable()
    {
        CameraPipeline.DescDistortObjCount();

        if (processor != null)
        {
            processor.DestroyAll();
        }
        processor = null;

        if (distortCamera != null)
        {
            distortCamera.preRenderDel -= _OnPreRender;
            distortCamera.postRenderDel -= _OnPostRender;
        }

        if (quadInst != null)
        {
            quadInst.SetActive(false);
        }
    }

    void Update()
    {
        if (quadTrans != null)
        {
            quadTrans.localPosition = new Vector3(0f, 0f, this.FocusDistance);
        }
    }

    /// <summary>
    /// Runs only when the pipeline has a distort texture. The blur settings are copied from the
    /// fields each frame, so edits take effect at once.
    /// </summary>
    void _OnPreRender()
    {
        if (pipeline == null || pipeline.distortRt == null)
        {
            return;
        }

        // 先dof
        tmpRt = UnityEngine.RenderTexture.GetTemporary(pipeline.distortRt.width, pipeline.distortRt.height, 0);
        tmpRt.name = "dof";

        blurEffect.blurIterations = interator;
        blurEffect.blurSize = BlurSize;
        blurEffect.downsample = downSample;

        processor.ProcessImage(pipeline.distortRt, tmpRt);
        UnityEngine.Shader.SetGlobalTexture("_DofBlurTex", tmpRt);
    }

    /// <summary>
    /// Releases the texture allocated in _OnPreRender, so at most one dof texture is held at a
    /// time.
    /// </summary>
    void _OnPostRender()
    {
        if (tmpRt != null)
        {
            UnityEngine.RenderTexture.ReleaseTemporary(tmpRt);
            tmpRt = null;
        }

        UnityEngine.Shader.SetGlobalTexture("_DofBlurTex", null);
    }
}
