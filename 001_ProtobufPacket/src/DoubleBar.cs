/*
 * Two-layer fill bar: setting value moves the fast sprite at once, while Update eases the slow
 * sprite toward the same value with SmoothDamp each frame.
 */
using UnityEngine;

public class DoubleBar : MonoBehaviour
{
    public UISprite fast;
    public UISprite slow;

    private float mValue;

    public float value
    {
        get
        {
            return mValue;
        }
        set
        {
            mValue = value;
            SetDirty();

        }
    }

    float refValue;
    public float smoothTime = 1f;
    void Update()
    {
        if (slow.fillAmount != value)
        {
            // refValue carries the SmoothDamp velocity from frame to frame; the smoothing time is
            // scaled by Time.timeScale.
            slow.fillAmount = Mathf.SmoothDamp(slow.fillAmount, value, ref refValue, (smoothTime + .1f) * Time.timeScale);
        }
    }

    public void SetDirty()
    {
        fast.fillAmount = value;
    }

    /// <summary>
    /// Sets both layers at once and skips the easing.
    /// </summary>
    public void SetValueImmediate(float v)
    {
        mValue = v;
        fast.fillAmount = v;
        slow.fillAmount = v;
    }

    public void SetWidth(int width)
    {
        fast.width = width;
        slow.width = width;
    }
}
