/*
 * Applies bloom through the Hidden/FastBloom shader. Pass 1 draws the source into a smaller
 * temporary texture, a pair of blur passes runs blurIterations times, and pass 0 composites the
 * result over the source with the blurred texture bound as _Bloom. Each temporary texture is
 * released as soon as the next one holds the result.
 */
using UnityEngine;

public class Bloom : ImageEffectBase
{
    [Range(0.0f, 1.5f)]
    public float threshold = 0.25f;

    [Range(0.0f, 2.5f)]
    public float intensity = 0.75f;

    [Range(0.25f, 5.5f)]
    public float blurSize = 1.0f;

    [Range(1, 4)]
    public int blurIterations = 1;

    [Range(0.8f, 1.5f)]
    public float saturation = 1.1f;

    [Range(0, 3)]
    public int downSample = 1;

    public bool isAlwaysEnable = false;

    public override void ProcessImage(RenderTexture source, RenderTexture destination)
    {
        // For downSample 1 to 3 the divisor is Max(1, 2 to 6), so pixOffset is 1/2 to 1/6.
        float pixOffset = 1.0f / Mathf.Max(1, downSample * 2);
        // Worked example: threshold 0.25 and intensity 0.75 give (1 - 0.25) * 0.75 = 0.5625, which
        // is sent as the w component of _Parameter.
        float threshholdCoe = (1 - threshold) * intensity;

        material.SetVector("_Parameter", new Vector4(blurSize * pixOffset, 0.0f, threshold, threshholdCoe));
        source.filterMode = FilterMode.Bilinear;
        RenderTexture rt1 = RenderTexture.GetTemporary(source.width >> downSample, source.height >> downSample, 0, source.format);

        Graphics.Blit(source, rt1, material, 1);

        int iter = 2;
        for (int i = 0; i < blurIterations; ++i)
        {
            // Each iteration widens the offset by i: with blurSize 1 and downSample 1, iteration 0
            // uses 0.5 and iteration 1 uses 1.5. iter stays 2, so every iteration uses passes 4
            // and 5.
            material.SetVector("_Parameter", new Vector4(blurSize * pixOffset + i * 1.0f, 0.0f, threshold, threshholdCoe));

            RenderTexture rt2 = RenderTexture.GetTemporary(source.width >> downSample, source.height >> downSample, 0, source.format);
            UnityEngine.Graphics.Blit(rt1, rt2, material, 2 + iter);
            RenderTexture.ReleaseTemporary(rt1);
            rt1 = rt2;

            rt2 = RenderTexture.GetTemporary(source.width >> downSample, source.height >> downSample, 0, source.format);
            UnityEngine.Graphics.Blit(rt1, rt2, material, 3 + iter);
            RenderTexture.ReleaseTemporary(rt1);
            rt1 = rt2;
        }

        material.SetTexture("_Bloom", rt1);
        material.SetFloat("_Saturation", saturation);

        Graphics.Blit(source, destination, material, 0);

        // rt1 is released only after the composite blit, because the material reads it as _Bloom
        // during that pass.
        RenderTexture.ReleaseTemporary(rt1);
    }

    protected override string GetShaderName()
    {
        return "Hidden/FastBloom";
    }
}
