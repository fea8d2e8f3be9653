/*
 * Feeds a lookup texture to a ColorCorrection effect through Convert once Apply, also on the
 * context menu, sets dirty.
 */
using UnityEngine;

public class ColorCorrectionCtrl : ImgEffectCtrl<ColorCorrection> {
    public Texture2D lut;
    public bool dirty;
    protected override void UpdateEffect(ColorCorrection effect) {
        // dirty is not cleared here, so while it stays true Convert runs on each Update, and lut
        // must be assigned or lut.name throws.
        if(dirty)
            effect.Convert(lut, lut.name);
    }
    [ContextMenu("Apply")]
    public void Apply()
    {
        dirty = true;
    }
}
