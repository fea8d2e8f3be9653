using UnityEngine;

/// <summary>
/// Full-screen blur: the source is downsampled, blurred vertically then horizontally
/// blurIterations times with a spread that grows each iteration, and copied to the destination.
/// The blur type picks the shader's pass pair.
/// </summary>
public class Blur : ImageEffectBase
{
    public enum BlurType
    {
        StandardGauss = 0,
        SgxGauss = 1,
    }

    public int downsample = 1;
    public float blurSize = 3.0f;
    public int blurIterations = 2;
    public BlurType blurType = BlurType.StandardGauss;

    public override void ProcessImage(RenderTexture source, RenderTexture destination)
    {
        float widthMod = 1.0f / (1 << downsample);
        material.SetVector("_Parameter", new Vector4(blurSize * widthMod, -blurSize * widthMod, 0.0f, 0.0f));
        source.filterMode = FilterMode.Bilinear;

        int rtW = source.width >> downsample;
        int rtH = source.height >> downsample;
        RenderTexture rt = RenderTexture.GetTemporary(rtW, rtH, 0, source.format);
        rt.filterMode = FilterMode.Bilinear;
        // Pass 0 downsamples; the vertical and horizontal passes follow per blur type.
        Graphics.Blit(source, rt, material, 0);

        int passOffset = blurType == BlurType.StandardGauss ? 0 : 2;
        for (int i = 0; i < blurIterations; i++)
        {
            float iterationOffset = i * 1.0f;
            material.SetVector("_Parameter", new Vector4(blurSize * widthMod + iterationOffset, -blurSize * widthMod - iterationOffset, 0.0f, 0.0f));

            RenderTexture rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, source.format);
            rt2.filterMode = FilterMode.Bilinear;
            Graphics.Blit(rt, rt2, material, 1 + passOffset);
            RenderTexture.ReleaseTemporary(rt);
            rt = rt2;

            rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, source.format);
            rt2.filterMode = FilterMode.Bilinear;
            Graphics.Blit(rt, rt2, material, 2 + passOffset);
            RenderTexture.ReleaseTemporary(rt);
            rt = rt2;
        }

        Graphics.Blit(rt, destination);
        RenderTexture.ReleaseTemporary(rt);
    }

    protected override string GetShaderName()
    {
        return "Hidden/FastBlur";
    }
}
