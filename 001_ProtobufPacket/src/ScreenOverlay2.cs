using UnityEngine;

// A screen effect that lays a texture over the picture; blendMode picks the pass of its shader.
public class ScreenOverlay2 : ImageEffectBase
{
    public enum OverlayBlendMode
    {
        Additive = 0,
        ScreenBlend = 1,
        Multiply = 2,
        Overlay = 3,
        AlphaBlend = 4,
    }

    public OverlayBlendMode blendMode = OverlayBlendMode.Overlay;
    public float intensity = 1.0f;
    public Texture2D texture = null;
}
