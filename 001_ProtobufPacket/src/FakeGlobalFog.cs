/*
 * Fades fog colour and start/end distances between the values captured in OnEnable and this
 * component's targets. A screen overlay's intensity and tint follow the same 0..1 factor. OnEnable
 * picks the overlay path: ScreenOverlay_Distort2_Ctrl when Display.BetterThenHigh() returns true,
 * otherwise a child EffectOverlay. FadeIn and FadeOut set the direction and reset the timer;
 * Update interpolates each frame, and a finished fade-out destroys the GameObject. OnDisable hands
 * the fog back to the current environment node or to the captured values.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// used to simulate global fog effect
/// </summary>
public class FakeGlobalFog : MonoBehaviour
{
    public float overlayIntensity = 1f;

    public Color fogColor;
    public float fogStart;
    public float fogEnd;

    public Color overlayColor;

    ScreenOverlay_Distort2_Ctrl overlay;
    EffectOverlay lowOverlay;

    /// <summary>
    /// 淡入时间
    /// </summary>
    public float fadeInTime = 1f;
    /// <summary>
    /// 淡出时间
    /// </summary>
    public float fadeOutTime = 1f;

    // 0 - normal; 1 - fade in; -1 - fade out
    int fade;
    /// <summary>
    /// Seconds since the last FadeIn or FadeOut; reset to 0 every frame while idle.
    /// </summary>
    float timer;

    /// <summary>
    /// RenderSettings fog values taken at enable time; they are the lerp start point and the
    /// fallback restored on disable.
    /// </summary>
    Color fogColorOrg;
    float fogStartOrg;
    float fogEndOrg;

    void Awake()
    {
        // Kept off until OnEnable chooses which overlay path this device uses.
        overlay = GetComponent<ScreenOverlay_Distort2_Ctrl>();
        if (overlay != null)
            overlay.enabled = false;
    }

    void OnEnable()
    {
        fogColorOrg = RenderSettings.fogColor;
        fogStartOrg = RenderSettings.fogStartDistance;
        fogEndOrg = RenderSettings.fogEndDistance;

        // Passing true finds the EffectOverlay even when its object is inactive.
        lowOverlay = GetComponentInChildren<EffectOverlay>(true);
        if(Display.BetterThenHigh())
        {
            isLow = false;
            if (overlay != null)
                overlay.enabled = true;
            if (null != lowOverlay) lowOverlay.gameObject.SetActive(false);
        }
        else
        {
            isLow = true;
            if (lowOverlay != null)
            {
                lowOverlay.gameObject.SetActive(true);
                // Starts at zero intensity until a fade raises it.
                lowOverlay.intensity = 0f;
            }
        }
    }

    void OnDisable()
    {
        if (overlay != null)
            overlay.enabled = false;
        if ((lowOverlay != null) && lowOverlay.gameObject.activeSelf)
            lowOverlay.gameObject.SetActive(false);

        if (GameManager.EnvManager != null && GameManager.EnvManager.CurEvnTable!=null)
        {
            // Restores from the environment node only when EnvManager has no fog registered or has
            // this one; if another fog is registered, the fog is left as it is.
            if ((GameManager.EnvManager.Fog == null) || (GameManager.EnvManager.Fog == this))
            {
                var node = GameManager.EnvManager.GetEnvirNode(GameManager.EnvManager.CurEvnTable.EnvirType);
                if (node != null)
                {
                    var s = node.GetComponent<EnvironmentScene>();
                    if (s != null)
                    {
                        s.InitSceneLightAndFog();
                    }
                }
            }
        }
        else
        {
            // Reached only when EnvManager or its current table is missing.
            RenderSettings.fogColor = fogColorOrg;
            RenderSettings.fogStartDistance = fogStartOrg;
            RenderSettings.fogEndDistance = fogEndOrg;
        }
    }

    void Update()
    {
        if (fade == 0)
        {
            timer = 0f;
            if (!isLow)
            {
                if (overlay != null)
                    overlay.enabled = false;
            }
            else
            {
                if ((lowOverlay != null) && lowOverlay.gameObject.activeSelf)
                    lowOverlay.gameObject.SetActive(false);
            }
        }
        else
        {
            float param = 0f;
            if (fade == 1)
            {
                // On fade in, param rises from 0 and timer stops growing once param reaches 1, so
                // the fog holds at the targets; Mathf.Lerp and Color.Lerp clamp any overshoot to
                // 1.
                param = timer / fadeInTime;
                if (param < 1f)
                    timer += Time.deltaTime;
            }
            else
            {
                // On fade out with fadeOutTime = 1, param reaches 0 after 1 s and -0.1 after 1.1
                // s, when the object is destroyed; the clamped lerps hold the original values for
                // that last 0.1 s.
                param = 1f - timer / fadeOutTime;
                timer += Time.deltaTime;
                if (param <= -0.1f)
                {
                    Destroy(gameObject);
                    return;
                }
            }

            if (!isLow && overlay != null)
            {
                overlay.enabled = true;
                overlay.intensity = Mathf.Lerp(0f, overlayIntensity, param);
                overlay.overlayColor = Color.Lerp(Color.white, overlayColor, param);
            }

            if (lowOverlay != null && isLow)
            {
                if (!lowOverlay.gameObject.activeSelf)
                    lowOverlay.gameObject.SetActive(true);
                lowOverlay.intensity = Mathf.Lerp(0f, overlayIntensity, param);
                lowOverlay.color = Color.Lerp(Color.white, overlayColor, param);
            }

            RenderSettings.fogColor = Color.Lerp(fogColorOrg, fogColor, param);
            RenderSettings.fogStartDistance = Mathf.Lerp(fogStartOrg, fogStart, param);
            RenderSettings.fogEndDistance = Mathf.Lerp(fogEndOrg, fogEnd, param);
        }
    }

    /// <summary>
    /// Chosen in OnEnable; true selects the child EffectOverlay path.
    /// </summary>
    private bool isLow = false;

    [ContextMenu("Fade In")]
    public void FadeIn()
    {
        fade = 1;
        timer = 0f;
    }

    [ContextMenu("Fade Out")]
    public void FadeOut()
    {
        fade = -1;
        timer = 0f;
    }
}
