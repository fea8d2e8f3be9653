/*
 * Mirrors the inspector's bloom settings into a Bloom effect that ImgEffectCtrl creates and hands
 * to a camera pipeline. UpdateEffect copies every field on enable and again on each Update, so
 * edits show up while running.
 */
using UnityEngine;

public class BloomCtrl : ImgEffectCtrl<Bloom> {
    public bool isAlwaysEnable;
    /// <summary>
    /// The Range attributes only bound the inspector sliders; code can still assign values outside
    /// them.
    /// </summary>
    [Range(0f, 1.5f)]
    public float threshold = 0.25f;
    [Range(0.0f, 2.5f)]
    public float intensity = 0.75f;
    [Range(0.25f, 5.5f)]
    public float blurSize = 1.0f;
    [Range(1, 4)]
    public int blurIterations = 1;

    [Range(0.8f,1.5f)]
    public float saturation = 1.1f;

    [Range(1, 3)]
    public int downSample = 1;
    protected override void UpdateEffect(Bloom effect) {
        effect.threshold = threshold;
        effect.intensity = intensity;
        effect.blurSize = blurSize;
        effect.blurIterations = blurIterations;
        effect.saturation = saturation;
        effect.isAlwaysEnable = isAlwaysEnable;
        effect.downSample = downSample;
    }
}
