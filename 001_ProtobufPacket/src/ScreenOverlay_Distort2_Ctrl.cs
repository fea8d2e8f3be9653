/*
 * Copies inspector overlay settings into a ScreenOverlay_Distort2 effect on enable and each
 * Update. Several names change on the way: overlayTex to texture, noiseTex to distortTexture,
 * distortForce to force, uvSpeed to speed.
 */
using UnityEngine;

public class ScreenOverlay_Distort2_Ctrl : ImgEffectCtrl<ScreenOverlay_Distort2> {
    public Texture2D overlayTex;
    public Texture2D noiseTex;

    public Vector2 uvSpeed;
    public Vector2 distort;
    public Color overlayColor;
    public float intensity;
    public ScreenOverlay2.OverlayBlendMode blendMode;
    public float distortForce = 1f;

    protected override void UpdateEffect(ScreenOverlay_Distort2 effect) {
        effect.blendMode = blendMode;
        effect.texture = overlayTex;
        effect.distort = distort;
        effect.distortTexture = noiseTex;
        effect.force = distortForce;
        effect.speed = uvSpeed;
        effect.intensity = intensity;
        effect.color = overlayColor;
    }
}
