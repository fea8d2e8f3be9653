/*
 * Draws a scrolling overlay texture over the source image, using a noise texture to distort it.
 * Each frame it moves the overlay offset, passes every setting to the material and blits through
 * the pass that blendMode picks.
 */
using UnityEngine;

public class ScreenOverlay_Distort2 : ScreenOverlay2
{
    public Texture2D distortTexture;
    public Vector2 distort;
    public Color color;
    public Vector2 speed;
    public float force = 1f;

    public Vector2 uvOffsetExtra=new Vector2(0,0);
    protected Vector2 uvOffset=new Vector2(0, 0);


    public override void ProcessImage(RenderTexture source, RenderTexture dest)
    {
        material.SetFloat("_Intensity", intensity);
        material.SetTexture("_Overlay", texture);

        // The wrap adds or subtracts one unit once per frame. For example, a speed of (0.5, 0) at
        // 60 fps passes 1 after about two seconds and drops back near 0.
        uvOffset += speed * Time.deltaTime;
        if (uvOffset.x < 0)
            uvOffset.x++;
        if (uvOffset.y < 0)
            uvOffset.y++;

        if (uvOffset.x > 1)
            uvOffset.x--;
        if (uvOffset.y > 1)
            uvOffset.y--;

        // uvOffsetExtra is added after wrapping, so it shifts the overlay by a fixed amount
        // outside the 0..1 range.
        material.SetTextureOffset("_Overlay", uvOffset + uvOffsetExtra);

        material.SetColor("_Color", color);
        material.SetVector("_Distort", distort);

        material.SetFloat("_Force", force);
        material.SetTexture("_NoiseTex", distortTexture);

        // The integer value of blendMode is used as the shader pass index.
        Graphics.Blit(source, dest, material, (int)blendMode);
    }

    protected override string GetShaderName()
    {
        return "Hidden/BlendModesOverlay_Distort";
    }
}
