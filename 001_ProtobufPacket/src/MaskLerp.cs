/*
 * Blends the current image with another render texture through a dissolve shader. dissolveFactor,
 * a dissolve mask and a distortion texture drive the transition, and pass picks the shader pass.
 */
using UnityEngine;

public class MaskLerp : ImageEffectBase
{
    [Range(0, 1)]
    public float dissolveFactor = 0f;

    public Texture2D dissolveTexture;
    public Texture2D distorTexture;
    // 下一个界面,需要渲染的界面
    public RenderTexture from;

    public int pass = 0;
    public override void ProcessImage(RenderTexture source, RenderTexture destination)
    {
        // Without a second image there is nothing to blend, so the frame is copied unchanged.
        if (from == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        material.SetFloat("_DissolveFactor", dissolveFactor);

        material.SetTexture("_DissolveTex", dissolveTexture);
        material.SetTexture("_DistortTex", distorTexture);
        // from goes into the shader's _Overlay slot, while source is the main texture of the blit.
        material.SetTexture("_Overlay", from);
        Graphics.Blit(source, destination, material, pass);
    }

    protected override string GetShaderName()
    {
        return "Hidden/Dissolve_Screen";
    }
}
