/*
 * Copies inspector blur settings onto a Blur effect owned by ImgEffectCtrl, once on enable and
 * again on each Update.
 */
using UnityEngine;

public class BlurCtrl : ImgEffectCtrl<Blur> {
    [Range(0, 2)]
    public int downsample = 1;
    [Range(0f, 10f)]
    public float blurSize = 3;
    [Range(1, 4)]
    public int blurIterations = 2;
    public Blur.BlurType blurType = Blur.BlurType.SgxGauss;
    protected override void UpdateEffect(Blur e) {
        e.downsample = downsample;
        e.blurType = blurType;
        e.blurIterations = blurIterations;
        e.blurSize = blurSize;
    }
}
