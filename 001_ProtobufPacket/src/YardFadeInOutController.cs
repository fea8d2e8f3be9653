/*
 * Plays a full-screen sprite fade with optional text: a first fade, a hold, a second fade, and
 * then either a UI close or a direct finish. It is started in one of two ways. ShowCommon opens
 * the UI with a five-item list that the static open callback hands to the live instance. Init
 * takes the settings from a story event's int, float and string arrays. Both paths go through
 * PlayFade, which resets the timeline, after which Update advances it each frame. Awake and
 * OnDestroy keep the static instance, and OnDestroy also runs DoEnd so the event and callback
 * still finish when the UI goes away early.
 */
using UnityEngine;
using MobileCircle.StoryLine.StoryLineEvents;
using System.Collections.Generic;
using MobileCircle;

public class YardFadeInOutController : MonoBehaviour
{
    public UISprite m_Texture;
    public GameObject m_Scroll;
    /// <summary>
    /// Sized to COUNT (2), with one label per text style; the text style value is used directly as
    /// the index.
    /// </summary>
    public UILabel[] m_StringLabel = new UILabel[(int)FADEINOUT_TEXT_STYLE.COUNT];
    public TypewriterEffect m_Typewritter;
	
	/// <summary>
	/// Text still waiting to appear; it is emptied once shown so the label is filled only once per
	/// play.
	/// </summary>
	private string m_szString=string.Empty;
    private float m_fFadeTime1;
    private float m_fKeepTime;
    private float m_fFadeTime2;
    /// <summary>
    /// Delay after the first fade before the text appears; it is set to 0 once the text is shown.
    /// </summary>
    private float m_fStringShowTime;
    /// <summary>
    /// True for IN_OUT, where alpha rises 0→1 in the first fade and falls 1→0 in the second; false
    /// reverses both.
    /// </summary>
    private bool m_bFadeInOut;
    private bool m_isAutoClose = true;

	private StoryEvent_FadeInOut m_FadeInOutEvent = null;

    private UILabel m_curLabel = null;
    /// <summary>
    /// Guards the one-time snap of alpha to the exact end value of the first fade.
    /// </summary>
    private bool m_bState1Finished;
    /// <summary>
    /// Seconds since PlayFade, summed from Time.deltaTime in Update.
    /// </summary>
    private float contTime;
    private Color mainColor;
    private static  YardFadeInOutController m_Instance = null;
    public OnFadeInOutPlayOver m_DelFadeInOutPlayOver;
    private bool mShowScroll = false;
    /// <summary>
    /// Set by DoEnd so Update stops at once; PlayFade clears it.
    /// </summary>
    private bool m_finishied = false;

    /// <summary>
    /// Ignores a failed open, a missing instance, or a list whose count is not exactly five. Items
    /// are cast in the order ShowCommon adds them, so both sides must change together. The play is
    /// always IN_OUT, CENTER, auto-close, with the typewriter on and the text shown right after the
    /// first fade.
    /// </summary>
    private static UIManager.OnOpenUIDelegate m_OnOpenUIDel = delegate(bool bSuccess, object param)
    {
        if(bSuccess == false || m_Instance == null)
        {
            return;
        }
       
        List<object> paramlist = param as List<object>;
        if(paramlist == null)
        {
            return;
        }
        if(paramlist.Count != 5)
        {
            return;
        }
        string szContent = (string)paramlist[0];
        YardFadeInOutController.m_Instance.m_DelFadeInOutPlayOver = paramlist[1] as YardFadeInOutController.OnFadeInOutPlayOver;
        YardFadeInOutController.m_Instance.m_isAutoClose = true;
        YardFadeInOutController.m_Instance.PlayFade((float)paramlist[2],
                                                    (float)paramlist[3],
                                                    (float)paramlist[4],
                                                    0,
                                                    szContent,
                                                    (int)FADEINOUT_TYPE.IN_OUT,
                                                    (int)FADEINOUT_TEXT_STYLE.CENTER,
                                                    0);
    };
    enum FADEINOUT_TEXT_STYLE
    {
        CENTER = 0,
        BOTTOM_RIGHT = 1,
        COUNT = 2,
    }
    enum FADEINOUT_TYPE
    {
        IN_OUT,
        OUT_IN,
    }

    public static YardFadeInOutController Instance()
    {
        return m_Instance;
    }
    /// <summary>
    /// With the 0.5 s defaults, the text shows just after 0.5 s, is hidden when the second fade
    /// starts at 1.0 s, and the end is reached after 1.5 s.
    /// </summary>
    public static void ShowCommon(string szContent, OnFadeInOutPlayOver delPlayOver = null, float fFadeTime1 = 0.5f, float fKeepTime = 0.5f, float fFadeTime2 = 0.5f)
    {
        List<object> param = new List<object>();
        param.Add(szContent);
        param.Add(delPlayOver);
        param.Add(fFadeTime1);
        param.Add(fKeepTime);
        param.Add(fFadeTime2);
        UIManager.ShowUI(UIInfo.YardFadeInOut, YardFadeInOutController.m_OnOpenUIDel, param);
    }
    /// <summary>
    /// Needs at least 4 ints, 4 floats and 1 string, or nothing plays. Floats 0–3 are fade1, keep,
    /// fade2 and the text delay; ints 0–2 are fade type, text style and show-immediately.
    /// </summary>
    public void Init(StoryEvent_FadeInOut _event)
    {
        if(_event == null)
        {
            return;
        }
        m_FadeInOutEvent = _event;
        if (m_FadeInOutEvent.m_IntParam.Length < 4
            || m_FadeInOutEvent.m_FloatParam.Length < 4
            || m_FadeInOutEvent.m_StringParam.Length < 1)
        {
            return;
        }
        // An int 3 of 1 turns off auto close, so the end calls DoEnd directly and the event's
        // Leave runs without closing the UI.
        m_isAutoClose = m_FadeInOutEvent.m_IntParam[3] == 1 ? false : true;
        PlayFade(m_FadeInOutEvent.m_FloatParam[0],
                 m_FadeInOutEvent.m_FloatParam[1],
                 m_FadeInOutEvent.m_FloatParam[2],
                 m_FadeInOutEvent.m_FloatParam[3],
                 m_FadeInOutEvent.m_StringParam[0],
                 m_FadeInOutEvent.m_IntParam[0],
                 m_FadeInOutEvent.m_IntParam[1],
                 m_FadeInOutEvent.m_IntParam[2]);
    }
    private void PlayFade(float fFadeTime1, float fKeepTime, float fFadeTime2, float fStringShowTime, string szContent,
							int nFadeType, int textStyle,int showImmed)
	{
        m_finishied = false;
		m_fFadeTime1 = fFadeTime1;
		m_fKeepTime = fKeepTime;
        m_fFadeTime2 = fFadeTime2;
        m_fStringShowTime = fStringShowTime;
		m_szString = szContent;
        // A showImmed of 1 turns the typewriter off, so the text appears in full at once.
        m_Typewritter.enabled = showImmed == 1 ? false : true;

		m_bState1Finished = false;

		// Falls back to the center label when textStyle is out of range; every label starts
		// hidden.
		m_curLabel = m_StringLabel[0];
		for(int i = 0 ; i < m_StringLabel.Length; i++)
		{
			m_StringLabel[i].gameObject.SetActive(false);
			if(i == textStyle && i < (int)FADEINOUT_TEXT_STYLE.COUNT)
			{
				m_curLabel = m_StringLabel[i];
			}
		}
        mShowScroll = (textStyle == (int)FADEINOUT_TEXT_STYLE.BOTTOM_RIGHT) && textStyle < m_StringLabel.Length;
		// Start alpha is 0 for IN_OUT and 1 otherwise, keeping the sprite's current RGB.
		if(nFadeType == (int)FADEINOUT_TYPE.IN_OUT)
		{
            m_bFadeInOut = true;
			this.mainColor = new Color(m_Texture.color.r, m_Texture.color.g, m_Texture.color.b, 0f);
		}
        else
        {
            this.m_bFadeInOut = false;
            this.mainColor = new Color(m_Texture.color.r, m_Texture.color.g, m_Texture.color.b, 1f);
        }
        contTime = 0f;
        // Applies the start alpha this frame instead of waiting for Unity's next Update; it also
        // adds this frame's deltaTime.
        Update();
	}
	private void Update()
	{
        if (m_finishied)
        {
            return;
        }
        // Example with fade1 1, keep 2, fade2 1 and delay 0.5: the text appears after 1.5 s, is
        // hidden at 3 s, the fade runs from 3 to 4 s, and the end comes after 4 s.
        this.contTime += Time.deltaTime;

        float fCurTime = contTime;

        if (m_szString.Length > 0 && fCurTime > m_fFadeTime1 + m_fStringShowTime)
        {
            m_curLabel.gameObject.SetActive(true);
            m_curLabel.text = m_szString;
            m_Scroll.SetActive(mShowScroll);
            m_szString = string.Empty;
            m_fStringShowTime = 0f;
        }

        fCurTime = contTime;

        // Alpha is the fraction of fade1 elapsed, so 0.25 s of 0.5 gives 0.5. A zero fade1 never
        // enters this branch, so there is no division by zero.
        if (fCurTime < m_fFadeTime1)
		{
            float percent = fCurTime / m_fFadeTime1;
            if(!m_bFadeInOut)
            {
                this.mainColor = new Color(this.mainColor.r, this.mainColor.g, this.mainColor.b, 1f - percent);
            }
            else
            {
                this.mainColor = new Color(this.mainColor.r, this.mainColor.g, this.mainColor.b, percent);
            }
            m_Texture.color = this.mainColor;
		}
		else
        {
            if (this.m_bState1Finished == false)
            {
                // The last ramp frame rarely lands exactly on 1 or 0, so alpha is forced to its
                // final value once.
                this.mainColor.a = m_bFadeInOut ? 1f : 0;
                m_Texture.color = this.mainColor;
                this.m_bState1Finished = true;
            }
			fCurTime -= m_fFadeTime1;
			// Hold phase: the sprite and text stay as they are.
			if (fCurTime < m_fKeepTime)
            {
            }
			else
            {
				fCurTime -= m_fKeepTime;
				if (fCurTime < m_fFadeTime2)
                {
                    // The text stays hidden for the whole second fade.
                    m_curLabel.gameObject.SetActive(false);
                    float percent = fCurTime / m_fFadeTime2;
                    if (!m_bFadeInOut)
                    {
                        this.mainColor = new Color(this.mainColor.r, this.mainColor.g, this.mainColor.b, percent);
                    }
                    else
                    {
                        this.mainColor = new Color(this.mainColor.r, this.mainColor.g, this.mainColor.b, 1f - percent);
                    }
                    m_Texture.color = this.mainColor;
				}
				else
				{
                    fCurTime -= m_fFadeTime2;
					// The end is reached only once elapsed time strictly passes fade1 + keep +
					// fade2.
					if (fCurTime > 0)
                    {
                        if (IsAutoClose())
                        {
                            UIManager.CloseUI(UIInfo.YardFadeInOut, false);
                        }
                        else
                        {
                            DoEnd();
                        }
					}
				}
			}
		}
	}
	private void Awake()
	{
		m_Instance = this;
	}
	/// <summary>
	/// If DoEnd already ran, both fields are null, so neither the event's Leave nor the callback
	/// fires a second time.
	/// </summary>
	private void OnDestroy()
	{
		m_Instance = null;
        DoEnd();
	}
    /// <summary>
    /// Releases the story event and then fires the callback, clearing each so that neither repeats
    /// for the same play.
    /// </summary>
    private void DoEnd()
    {
        if (m_FadeInOutEvent != null)
        {
            m_FadeInOutEvent.Leave();
        }
        m_FadeInOutEvent = null;
        if (this.m_DelFadeInOutPlayOver != null)
        {
            this.m_DelFadeInOutPlayOver();
        }
        m_DelFadeInOutPlayOver = null;
        m_finishied = true;
    }

    public bool IsAutoClose()
    {
        return m_isAutoClose;
    }

    public delegate void OnFadeInOutPlayOver();
}
