/*
 * Depth-of-field post effect: it blurs a half-resolution copy of the frame, then composites the
 * sharp source with that blur according to focus distance and range.
 */
using UnityEngine;

public class DepthOfFieldPostEffect : ImageEffectBase {

    public float BlurSize = 10f;

    public int interator = 2;

    [Range(0f, 1f)]
    public float FocusDistance = 0.5f;
    [Range(0f, 0.5f)]
    public float FocusRange = 0.1f;

    /// <summary>
    /// Fails early without depth texture support; the base check then also requires a created
    /// material.
    /// </summary>
    public override bool CheckResources () {
        if (!CheckSupport (true))
            return false;
		
        return base.CheckResources ();
    }

    public override int Queue()
    {
        // Higher than the base default of 100, so after SortEffect this runs after default-queued
        // effects.
        return 300;
    }

    public override void ProcessImage (RenderTexture src, RenderTexture dest) {
        // Blur works at half size, e.g. 1920x1080 gives 960x540 buffers.
        int width = src.width / 2;
        int height = src.height / 2;

        RenderTexture buffer0 = RenderTexture.GetTemporary (width, height);
        RenderTexture buffer1 = RenderTexture.GetTemporary (width, height);
	
        material.SetFloat ("_BlurSize", BlurSize);
        material.SetFloat ("_FocusDistance", FocusDistance);
        material.SetFloat ("_FocusRange", FocusRange);

        Graphics.Blit (src, buffer0);
        // Each iteration runs pass 0 then pass 1, ping-ponging so the result always ends in
        // buffer0; with interator 0 _BlurTex is just the downscaled copy.
        for (int i = 0; i < interator; i++) {
            Graphics.Blit (buffer0, buffer1, material, 0);
            buffer0.DiscardContents ();
            Graphics.Blit (buffer1, buffer0, material, 1);
            buffer1.DiscardContents ();
        }
        material.SetTexture ("_BlurTex", buffer0);
        // Pass 2 reads full-resolution src plus _BlurTex to write dest.
        Graphics.Blit (src, dest, material, 2);
        RenderTexture.ReleaseTemporary (buffer0);
        RenderTexture.ReleaseTemporary (buffer1);
		
    }

    protected override string GetShaderName () {
        return "Hidden/DepthOfFiled";
    }

}
