/*
 * Runs a text bubble through a timed life. Play shows it, starts the fade-in tween and counts down
 * the given seconds. Update then enables the fade-out tween and counts down its duration before
 * marking the bubble finished. Callers poll IsFinish, and disabling the object marks the bubble
 * finished at once.
 */
using UnityEngine;

public class UIGuildBubble : MonoBehaviour
{

    public UILabel lb;

    public UISprite bg;

    public UITweener FadeInTween;

    public UITweener fadeOutTween;

    private enum BubbleState
    {
        /// <summary>
        /// 正常播放
        /// </summary>
        Live,
        /// <summary>
        /// 淡出
        /// </summary>
        FadeOut,
    }

    private BubbleState state;
    private float timer;
    private string m_Text;

    public string Text
    {
        get { return m_Text; }
        set
        {
            m_Text = value;
            onTextChange(m_Text);
        }
    }

    protected void onTextChange(string text)
    {
        lb.text = text;

        if (bg != null)
        {
            bg.UpdateAnchors();
        }
    }

    void OnDisable()
    {
        isFinish = true;
        timer = 0f;
    }

    /// <summary>
    /// Example: Play(3) with a 0.5 second fade-out stays Live for about 3 seconds and fades for
    /// about 0.5. IsFinish then returns true on the first frame the timer is at or below zero.
    /// </summary>
    void Update()
    {
        if (timer > 0f)
        {
            timer -= Time.deltaTime;
        }
        else
        {
            if (state == BubbleState.Live)
            {
                StartFadeOut();
            }
            else
            {
                SetFinish();
            }
        }
    }

    private bool isFinish = true;

    /// <summary>
    /// 开始播放
    /// </summary>
    /// <param name="time">播放时长</param>
    public void Play(float time)
    {
        gameObject.SetActive(true);
        isFinish = false;

        // The fade-out tween is rewound, sampled at its start and disabled, so a bubble replayed
        // during a fade starts from the fade-out's initial look.
        fadeOutTween.ResetToBeginning();
        fadeOutTween.Sample(0f, false);
        fadeOutTween.enabled = false;

        FadeInTween.ResetToBeginning();
        FadeInTween.PlayForward();

        state = BubbleState.Live;
        timer = time;
    }

    public bool IsFinish()
    {
        return isFinish;
    }

    private void StartFadeOut()
    {
        state = BubbleState.FadeOut;
        fadeOutTween.enabled = true;
        timer = fadeOutTween.duration;
    }

    private void SetFinish()
    {
        isFinish = true;
    }
}
