/*
 * Shows a story text label during chapter loading that fades in, holds, and fades out once loading
 * is nearly done, and mutes audio while it exists. Show passes in load progress, and Update
 * advances the elapsed time each frame; both then call UpdateFadeType, which picks the phase from
 * elapsed time and progress. Update turns the phase into the label's alpha and closes the UI when
 * the fade-out reaches zero. Start saves the listener volume and sets it to 0; OnDestroy restores
 * it and asks LoginController to show role selection.
 */
using UnityEngine;

public class ChapterLoadingUI : MonoBehaviour
{
    public enum FadeType
    {
        TO_IN,
        TO_KEEP,
        TO_OUT,
    }

    public UILabel m_labelStory;

    private float m_sound;

    private float m_existTime = float.Epsilon;
    private float m_fadeInTime = float.Epsilon;
    private float m_fadeOutTime = float.Epsilon;
    private float m_percent = float.Epsilon;
    private ChapterLoadingUI.FadeType m_fadeType;

    private const float m_cMinExistTime = 3f;
    private const float m_cFadeTime = 0.5f;

    public void Show(float progress)
    {
        m_percent = progress;
        this.UpdateFadeType();
    }

    private void Start()
    {
        m_labelStory.text = StrDictionary.GetDicByID(9099);
        m_sound = AudioListener.volume;
        AudioListener.volume = 0f;
    }

    private void Update()
    {
        m_existTime += Time.deltaTime;
        float value = 0f;
        switch (m_fadeType)
        {
            case ChapterLoadingUI.FadeType.TO_IN:
                m_fadeInTime += Time.deltaTime;
                if (m_fadeInTime > m_cFadeTime)
                {
                    value = 1f;
                }
                else
                {
                    // Uses total elapsed time: at 0.25 s the alpha is sin(0.25π) ≈ 0.71, and at
                    // 0.5 s it reaches 1.
                    value = Mathf.Sin(m_existTime * Mathf.PI);
                }
                break;
            case ChapterLoadingUI.FadeType.TO_KEEP:
                value = 1;
                break;
            case ChapterLoadingUI.FadeType.TO_OUT:
                m_fadeOutTime += Time.deltaTime;
                // The 0.5 s offset starts the curve at sin(0.5π) = 1, so it only falls. After 0.5
                // s of fade-out it reaches about sin(π) = 0, and the UI closes.
                value = Mathf.Sin((m_fadeOutTime + m_cFadeTime) * Mathf.PI);
                if (value < float.Epsilon)
                {
                    UIManager.CloseUI(UIInfo.StoryLoading, false);
                }
                break;
        }
        m_labelStory.alpha = value;
        this.UpdateFadeType();
    }

    public void OnDestroy()
    {       
        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().EnterShowSelectRole();
        }
        AudioListener.volume = m_sound;
        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().EnterShowSelectRole();
        }
    }

    private void UpdateFadeType()
    {
        // Rules in order: the first 0.5 s is fade-in; after 3 s with progress above 0.95 it is
        // fade-out; otherwise it holds. For example, at 2 s with progress 1.0 the phase is still
        // hold, because the 3 s minimum has not passed.
        if (m_existTime < m_cFadeTime)
        {
            m_fadeType = ChapterLoadingUI.FadeType.TO_IN;
            return;
        }
        if (m_existTime > m_cMinExistTime && m_percent > 0.95f)
        {
            m_fadeType = ChapterLoadingUI.FadeType.TO_OUT;
            return;
        }
        m_fadeType = ChapterLoadingUI.FadeType.TO_KEEP;
    }
}
