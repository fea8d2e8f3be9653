/*
 * QualityControl driven by graphic quality instead of effect quality; Update re-runs Check
 * whenever that value differs from the one last applied.
 */
using UnityEngine;

public class SceneQualityControl : QualityControl
{
    int lastframeQuality;

    public override void Check()
    {
        base.Check();
        lastframeQuality = GetCurrQuality();
    }

    /// <summary>
    /// 场景质量
    /// </summary>
    protected override int GetCurrQuality()
    {
        return Display.GetGraphicQuality();
    }

    void Update()
    {
        if (lastframeQuality != GetCurrQuality())
        {
            Check();
        }
    }
}
