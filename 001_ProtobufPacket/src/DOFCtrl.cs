/*
 * Drives a DepthOfFieldPostEffect from inspector values and makes the pipeline's main or first
 * camera render a depth texture while the controller is enabled.
 */
using UnityEngine;

public class DOFCtrl : ImgEffectCtrl<DepthOfFieldPostEffect> {

    public float BlurSize = 10f;

    public int interator = 2;

    [Range(0f, 1f)]
    public float FocusDistance = 0.5f;
    [Range(0f, 0.5f)]
    public float FocusRange = 0.1f;

    private Camera usedCamera;

    protected override void OnEnable()
    {
        base.OnEnable();
        // The depth effect's CheckResources demands depth support, so the camera is switched to
        // DepthTextureMode.Depth here.
        CameraNode mainCam = pipeline.GetMainOrFirstCamera();
        if (null != mainCam)
        {
            // The camera is cached so that OnDisable resets the same camera it changed.
            usedCamera = mainCam.currCamera;
            if(usedCamera != null)
                usedCamera.depthTextureMode = DepthTextureMode.Depth;
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        // Depth rendering is turned off again on disable.
        if(usedCamera != null)
            usedCamera.depthTextureMode = DepthTextureMode.None;
    }

    protected override void UpdateEffect(DepthOfFieldPostEffect e) {
        e.BlurSize = BlurSize;
        e.interator = interator;
        e.FocusDistance = FocusDistance;
        e.FocusRange = FocusRange;
    }
}
