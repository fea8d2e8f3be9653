/*
 * Shifts a UI element sideways by UIRootAdapter's notch offset, depending on the landscape
 * orientation. It can also shift the target of an attached position tween. The offset is
 * recomputed on enable and on each orientation-change event from UIRootAdapter, always from the
 * local position and tween target captured on the first update. m_initAnim separates the first
 * update after an enable, which moves the tween target without replaying it, from later
 * orientation changes, which replay the tween in its current direction.
 */
using UnityEngine;

public class AutoNotchAdapter : MonoBehaviour
{
    public enum NotchOffset
    {
        Left,
        Right,
    }
    /// <summary>
    /// Left elements shift in every orientation except LandscapeRight; Right elements shift only in
    /// LandscapeRight.
    /// </summary>
    public NotchOffset m_NotchType = NotchOffset.Left;
    public TweenPosition m_tweenObj;
    public bool m_NeedTweenRefix;

    /// <summary>
    /// Set once and never cleared, so the baselines come from the first enable and later enables do
    /// not capture them again.
    /// </summary>
    private bool m_IsInited = false;
    /// <summary>
    /// False until the first UpdateOffset after each enable; Reset clears it on disable.
    /// </summary>
    private bool m_initAnim=false;
    private Vector3 m_InitPos = new Vector3();
    private Vector3 m_tweenInitTo = Vector3.zero;

    void OnEnable()
    {
        UpdateOffset();
        UIRootAdapter.m_delOnDeviceOrientationChanged += OnDeviceOrientationChanged;
    }

    void OnDisable()
    {
        UIRootAdapter.m_delOnDeviceOrientationChanged -= OnDeviceOrientationChanged;
        Reset();
    }

    void OnDeviceOrientationChanged()
    {
        UpdateOffset();
    }

    void UpdateOffset()
    {
        if(transform == null)
            return;
        
        // Capturing the baseline once keeps repeated updates from stacking offsets: each call
        // writes the baseline plus or minus the offset, never the current position plus the
        // offset.
        if(!m_IsInited)
        {
            m_InitPos = transform.localPosition;
            m_IsInited = true;
            if(m_tweenObj != null)
            {
                m_tweenInitTo = m_tweenObj.to;
            }
        }

        if(UIRootAdapter.m_DeviceOrientation == DeviceOrientation.LandscapeRight)
        {
            if(m_NotchType == NotchOffset.Right)
            {
                float offset = UIRootAdapter.GetNotchOffset();
                // Example: a baseline x of 0 and an offset of 40 give a local x of -40, moving the
                // element left.
                transform.localPosition = m_InitPos - new Vector3(offset, 0f, 0f);
                if(m_tweenObj != null)
                {
                    // The tween target is changed only on water-drop screens or when
                    // m_NeedTweenRefix is set; otherwise it keeps its authored value.
                    if(UIRootAdapter.IsWaterDrop() || m_NeedTweenRefix)
                    {
                        m_tweenObj.to = new Vector3(m_tweenInitTo.x - offset, m_tweenInitTo.y, 0f);
                        // The replay is skipped on the first update after an enable and when the
                        // offset is zero, so enabling the element does not restart its tween.
                        if(m_initAnim && offset > 0f && m_tweenObj.direction == AnimationOrTween.Direction.Reverse)
                        {
                            m_tweenObj.PlayReverse();
                        }
                        else if(m_initAnim && offset > 0f && m_tweenObj.direction == AnimationOrTween.Direction.Forward)
                        {
                            m_tweenObj.PlayForward();
                        }
                    }
                }
            }
            else
            {
                // Elements on the other side go back to the baseline, and their tween target is
                // restored and replayed whatever m_initAnim holds.
                transform.localPosition = m_InitPos;
                if(m_tweenObj != null)
                {
                    if(UIRootAdapter.IsWaterDrop() || m_NeedTweenRefix)
                    {
                        m_tweenObj.to = m_tweenInitTo;
                        if(m_tweenObj.direction == AnimationOrTween.Direction.Reverse)
                        {
                            m_tweenObj.PlayReverse();
                        }
                        else if(m_tweenObj.direction == AnimationOrTween.Direction.Forward)
                        {
                            m_tweenObj.PlayForward();
                        }
                    }
                }
            }
        }
        else
        {
            if(m_NotchType == NotchOffset.Left)
            {
                float offset = UIRootAdapter.GetNotchOffset();
                // Example: a baseline x of 0 and an offset of 40 give a local x of 40, moving the
                // element right.
                transform.localPosition = m_InitPos + new Vector3(offset, 0f, 0f);
                if(m_tweenObj != null)
                {
                    if(UIRootAdapter.IsWaterDrop() || m_NeedTweenRefix)
                    {
                        m_tweenObj.to = new Vector3(m_tweenInitTo.x - offset, m_tweenInitTo.y, 0f);
                        if(m_initAnim && offset > 0f && m_tweenObj.direction == AnimationOrTween.Direction.Reverse)
                        {
                            m_tweenObj.PlayReverse();
                        }
                        else if(m_initAnim && offset > 0f && m_tweenObj.direction == AnimationOrTween.Direction.Forward)
                        {
                            m_tweenObj.PlayForward();
                        }
                    }
                }
            }
            else
            {
                transform.localPosition = m_InitPos;
                if(m_tweenObj != null)
                {
                    if(UIRootAdapter.IsWaterDrop() || m_NeedTweenRefix)
                    {
                        m_tweenObj.to = m_tweenInitTo;
                        if(m_tweenObj.direction == AnimationOrTween.Direction.Reverse)
                        {
                            m_tweenObj.PlayReverse();
                        }
                        else if(m_tweenObj.direction == AnimationOrTween.Direction.Forward)
                        {
                            m_tweenObj.PlayForward();
                        }
                    }
                }
            }
        }
        if(!m_initAnim)
        {
            m_initAnim = true;
        }
    }

    /// <summary>
    /// Unity also calls a method named Reset in the editor when the component is added or reset;
    /// either way it only clears m_initAnim.
    /// </summary>
    void Reset()
    {
        m_initAnim = false;
    }
}
