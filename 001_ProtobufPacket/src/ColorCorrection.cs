using UnityEngine;

/// <summary>
/// Colour grading through a lookup texture: Convert takes the 2D strip LUT (its height is the
/// size of one slice) and the image is drawn through it.
/// </summary>
public class ColorCorrection : ImageEffectBase
{
    private Texture2D m_Lut;
    private string m_LutName = string.Empty;

    public void Convert(Texture2D lut, string lutName)
    {
        m_Lut = lut;
        m_LutName = lutName;
    }

    public override void ProcessImage(RenderTexture source, RenderTexture destination)
    {
        if (m_Lut == null || material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        int dim = m_Lut.height;
        material.SetFloat("_Scale", (dim - 1) / (1.0f * dim));
        material.SetFloat("_Offset", 1.0f / (2.0f * dim));
        material.SetTexture("_ClutTex", m_Lut);
        Graphics.Blit(source, destination, material, 0);
    }

    protected override string GetShaderName()
    {
        return "Hidden/ColorCorrectionLut";
    }
}
