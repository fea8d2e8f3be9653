/*
 * Camera node for the distort layer: its pre-render step copies the pipeline texture into the
 * distort texture, and Unity's post-render runs DoPostRender.
 */
using UnityEngine;

public class DistortCamera : CameraNode
{
    public CameraNode parentCamera { set; get; }

    public override void DoPreRender()
    {
        if (this.pipeline != null)
        {
            this.pipeline.BlitDistortRt();
        }

        base.DoPreRender();
    }

    protected override void OnPostRender()
    {
        this.DoPostRender();
    }
}
