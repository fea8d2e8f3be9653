/*
 * Plays a one-shot radial blur. It waits delay seconds, then for time seconds scales width and
 * strength by their curves at t = timer / time. The center is either a fixed screen point or this
 * object's on-screen position. After that it disables the effect and stops until it is re-enabled.
 */
using UnityEngine;

public class RadialBlurControl : ImgEffectCtrl<RadialBlur> {
    [Range(1, 2)]
    public int iteration = 1;
    public float strength = 2.5f;
    public float width = 0.1f;
    [Range(0.1f, 5f)]
    public float time = 1f;

    public Vector2 screenCenter = new Vector2(0.5f, 0.5f);

    public AnimationCurve blurStrengthCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public AnimationCurve blurWidthCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    public enum CenterMode
    {
        Screen,
        FollowTarget,
    }
    public CenterMode centerMode;

    public float delay;

    private float timer;
    private float delayTimer;
    private bool finish;

    protected override void OnEnable()
    {
        // Timers reset before base.OnEnable because that call already runs UpdateEffect once.
        // finish is cleared only afterwards, so on a re-enable that first call still sees the old
        // finish and returns.
        timer = 0;
        delayTimer = 0;
        base.OnEnable();
        if(effect != null)
            effect.enable = false;
        finish = false;
    }

    protected override void UpdateEffect(RadialBlur e)
    {
        if (e == null)
            return;

        if (finish)
            return;
        if (pipeline == null)
            return;

        CameraNode cam = pipeline.GetMainOrFirstCamera();
        if (cam == null)
            return;
        if (cam.currCamera == null)
            return;

        // The delay is counted in whole frames of Time.deltaTime.
        if(delayTimer < delay)
        {
            delayTimer += Time.deltaTime;
            return;
        }

        e.enable = true;

        timer += Time.deltaTime;
        // E.g. time 1 and 0.5 s elapsed give t 0.5; with the default linear curves, width 0.1
        // becomes 0.05 and strength 2.5 becomes 1.25.
        float t = timer / time;
        e.iteration = iteration;
        e.blurWidth = width * blurWidthCurve.Evaluate(t);
        e.blurStrength = strength * blurStrengthCurve.Evaluate(t);
        if(centerMode == CenterMode.Screen)
        {
            e.center = screenCenter;
        }
        else
        {
            // The zero-size guard prevents division by zero. Pixel coordinates become 0 to 1
            // fractions, e.g. x 960 on a 1920 wide screen gives 0.5.
            if(Screen.width > 0 && Screen.height > 0){
                Vector3 sc = cam.currCamera.WorldToScreenPoint(transform.position);
                e.center = new Vector2(sc.x / Screen.width, sc.y / Screen.height);
            }
        }

        // Once finished, later Update calls return early until OnEnable clears finish.
        if(t >= 1f)
        {
            e.enable = false;
            finish = true;
        }
    }
}
