/*
 * Radial blur effect: it blurs a downscaled copy of the frame around center, then composites that
 * blur over the full-resolution source.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RadialBlur : ImageEffectBase
{
    [Range(0, 2)]
    public int downsample = 1;
    public int iteration = 1;
    public float blurStrength = 2.2f;
    public float blurWidth = 1f;
    public Vector2 center = new Vector2(0.5f, 0.5f);

    public override void ProcessImage(RenderTexture source, RenderTexture dest)
    {
        material.SetFloat("_BlurStrength", blurStrength);
        material.SetFloat("_BlurWidth", blurWidth);
        material.SetVector("_Center", center);

        // Each downsample step halves the size, e.g. 1920x1080 with downsample 2 gives 480x270.
        int rtWidth = source.width >> downsample;
        int rtHeight = source.height >> downsample;

        RenderTexture buffer = RenderTexture.GetTemporary(rtWidth, rtHeight, 0, source.format);
        Graphics.Blit(source, buffer, material, 0);

        // iteration 1 or less leaves the single pass above; each extra iteration blurs into a new
        // buffer and releases the old one, so only one buffer is held at the end.
        for (int i = 0; i < iteration - 1; i++)
        {
            RenderTexture temp = RenderTexture.GetTemporary(rtWidth, rtHeight, 0, source.format);
            Graphics.Blit(buffer, temp, material,0);
            RenderTexture.ReleaseTemporary(buffer);
            buffer = temp;
        }
        material.SetTexture("_BlurTex", buffer);
        // Pass 1 combines the source with _BlurTex into dest.
        Graphics.Blit(source, dest, material, 1);
        RenderTexture.ReleaseTemporary(buffer);
    }

    protected override string GetShaderName()
    {
        return "Hidden/RadialBlur";
    }
}
