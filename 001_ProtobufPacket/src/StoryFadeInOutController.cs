/*
 * Plays a full-screen fade on m_Texture with an optional text line, in three timed phases: a first
 * fade, a hold, then a fade back. Init starts it from a story event. ShowCommon instead opens the
 * FadeInOut UI and passes text and a finish callback to OnOpenCommonFadeInOut. At the end, Update
 * either closes the UI or calls DoEnd, which makes the story event leave and runs the callback.
 * OnDestroy also calls DoEnd, so the auto-close path finishes the same way.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoryFadeInOutController : MonoBehaviour
{
    public delegate void OnFadeInOutPlayOver();
    enum FADEINOUT_TYPE
    {
        IN_OUT = 0,
        OUT_IN = 1,
    }

    enum FADEINOUT_TEXT_STYLE
    {
        CENTER,     //居中
        BOTTOM_RIGHT,   //右下角
        COUNT,
    }
    /// <summary>
    /// One label per text style, indexed by FADEINOUT_TEXT_STYLE.
    /// </summary>
    public UILabel[] m_StringLabel = new UILabel[(int)FADEINOUT_TEXT_STYLE.COUNT];
    public UISprite m_Texture;

    public GameObject m_Scroll;

    public TypewriterEffect m_Typewritter;
    float m_fFadeTime1 = 0.0f;
    float m_fKeepTime = 0.0f;
    float m_fFadeTime2 = 0.0f;
    float m_fStringShowTime = 0.0f;
    string m_szString = string.Empty;
    bool m_bFadeInOut = false;
    StoryEvent_FadeInOut m_FadeInOutEvent = null;
    private bool m_isAutoClose = true;
    UILabel m_curLabel = null;

    /// <summary>
    /// Set once the first fade is done, so its exact end alpha is applied only once.
    /// </summary>
    bool m_bState1Finished = false;

    static StoryFadeInOutController m_Instance = null;
    static public StoryFadeInOutController Instance() { return m_Instance; }

    public OnFadeInOutPlayOver m_DelFadeInOutPlayOver = null;

    static private UIManager.OnOpenUIDelegate ms_OpenUIDelegate = null;

    public static void ShowCommon(string szContent, OnFadeInOutPlayOver delPlayOver = null)
    {
        List<object> paramList = new List<object>();
        paramList.Add(szContent);
        paramList.Add(delPlayOver);
        
        UIManager.ShowUI(UIInfo.FadeInOut, OnOpenCommonFadeInOut,paramList, UIStack.StackType.None);
    }

    private static void OnOpenCommonFadeInOut(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }

        List<object> paramList = param as List<object>;
        // Expects exactly the two-entry [content, callback] list built by ShowCommon; anything
        // else is ignored.
        if (paramList == null || paramList.Count != 2)
        {
            return;
        }

        string szContent = (string)paramList[0];
        m_Instance.m_DelFadeInOutPlayOver = paramList[1] as OnFadeInOutPlayOver;

        m_Instance.m_isAutoClose = true;
        // Common fade: 0.5 s fade, 0.5 s hold, 0.5 s fade back. The text appears after the first
        // fade, with type IN_OUT, centre style and typewriter on.
        m_Instance.PlayFade(0.5f, 0.5f, 0.5f, 0f, szContent, 0, 0, 0);
    }

    public void Init(StoryEvent_FadeInOut _event)
    {
        if (_event == null)
            return;

        m_FadeInOutEvent = _event;
        // IntParam[3] equal to 1 turns auto close off. Float params 0–3 are first fade, hold,
        // second fade and text delay. Int params 0–2 are fade type, text style and
        // show-immediately flag.
        m_isAutoClose = !(m_FadeInOutEvent.m_IntParam[3] == 1);

        PlayFade(m_FadeInOutEvent.m_FloatParam[0], m_FadeInOutEvent.m_FloatParam[1], m_FadeInOutEvent.m_FloatParam[2], m_FadeInOutEvent.m_FloatParam[3], m_FadeInOutEvent.m_StringParam[0], 
                 m_FadeInOutEvent.m_IntParam[0], m_FadeInOutEvent.m_IntParam[1], m_FadeInOutEvent.m_IntParam[2]);
    }

    void PlayFade(float fFadeTime1, float fKeepTime, float fFadeTime2, float fStringShowTime, string szContent, int nFadeType, int textStyle,int showImmed)
    {
        m_finishied = false;
        m_fFadeTime1 = fFadeTime1;
        m_fKeepTime = fKeepTime;
        m_fFadeTime2 = fFadeTime2;
        m_fStringShowTime = fStringShowTime;
        m_szString = szContent;
        // A show-immediately value of 1 disables the typewriter so the text appears at once.
        m_Typewritter.enabled = (showImmed!=1);

        m_bState1Finished = false;
        // All labels are hidden first. The centre label stays current unless textStyle matches
        // another valid index.
        m_curLabel = m_StringLabel[(int)FADEINOUT_TEXT_STYLE.CENTER];
        for (int i = 0; i < m_StringLabel.Length; ++i)
        {
            m_StringLabel[i].gameObject.SetActive(false);
            if (i == textStyle && i < (int)FADEINOUT_TEXT_STYLE.COUNT)
                m_curLabel = m_StringLabel[i];
        }

        mShowScroll = (textStyle == (int)FADEINOUT_TEXT_STYLE.BOTTOM_RIGHT && textStyle < m_StringLabel.Length);

        // IN_OUT starts at alpha 0, rises to 1 and falls back to 0. Any other type starts at 1,
        // falls to 0 and rises again.
        if (nFadeType == (int)FADEINOUT_TYPE.IN_OUT)
        {
            m_bFadeInOut = true;
            mainColor = new Color(m_Texture.color.r, m_Texture.color.g, m_Texture.color.b, 0.0f);
        }
        else
        {
            m_bFadeInOut = false;
            mainColor = new Color(m_Texture.color.r, m_Texture.color.g, m_Texture.color.b, 1.0f);
        }

        contTime = 0.0f;

        // Running Update at once applies the start alpha this frame, already adding one deltaTime.
        Update();
    }
    float contTime = 0.0f;
    Color mainColor = new Color();
    private bool mShowScroll = false;
    private bool m_finishied = false;
    void Update()
    {
        if (m_finishied)
            return;

        contTime += Time.deltaTime;
        float t = contTime;
        // The text appears once time passes the first fade plus the text delay. Clearing the
        // string stops it being set again. Example: 0.5 + 0 shows it on the first frame after 0.5
        // s.
        if (m_szString.Length > 0 && t > m_fFadeTime1 + m_fStringShowTime)
        {
            m_curLabel.gameObject.SetActive(true);
            m_curLabel.text = m_szString;
            m_Scroll.SetActive(mShowScroll);
            m_szString = string.Empty;
            m_fStringShowTime = 0.0f;
        }

        t = contTime;
        if (t < m_fFadeTime1)
        {
            // Example: a first fade of 0.5 at t 0.25 gives lerp 0.5 and alpha 0.5 for IN_OUT. A
            // first fade of 0 skips this branch.
            float lerp = t / m_fFadeTime1;
            if (!m_bFadeInOut)
            {
                mainColor = new Color(mainColor.r, mainColor.g, mainColor.b, 1 - lerp);
            }
            else
            {
                mainColor = new Color(mainColor.r, mainColor.g, mainColor.b, lerp);
            }

            m_Texture.color = mainColor;
            return;
        }
        else if (!m_bState1Finished)
        {
            // Forces the exact end alpha of the first phase, since the last frame's lerp may fall
            // short.
            mainColor.a = m_bFadeInOut ? 1.0f : 0.0f;
            m_Texture.color = mainColor;

            m_bState1Finished = true;
        }

        t -= m_fFadeTime1;
        if (t < m_fKeepTime)
        {
            return;
        }

        t -= m_fKeepTime;
        if (t < m_fFadeTime2)
        {
            //隐藏文字
            m_curLabel.gameObject.SetActive(false);
            // t now counts from the start of the second fade.
            float lerp = t / m_fFadeTime2;
            if (!m_bFadeInOut)
            {
                mainColor = new Color(mainColor.r, mainColor.g, mainColor.b, lerp);
            }
            else
            {
                mainColor = new Color(mainColor.r, mainColor.g, mainColor.b, 1 -  lerp );
            }

            m_Texture.color = mainColor;
            return;
        }

        t -= m_fFadeTime2;
        // The fade ends once time passes the sum of the three phases, 1.5 s for the common fade.
        // Auto close destroys the UI, which reaches DoEnd through OnDestroy. Otherwise DoEnd sets
        // m_finishied, which stops Update.
        if (t > 0)
        {
            if (IsAutoClose())
            {
                UIManager.CloseUI(UIInfo.FadeInOut);
            }
            else
            {
                DoEnd();
            }
            return;
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        // If the fade already ended, the event and callback are null here, so neither runs twice.
        DoEnd();
    }

    private void DoEnd()
    {
        if (m_FadeInOutEvent != null)
        {
            m_FadeInOutEvent.Leave();
        }
        m_FadeInOutEvent = null;

        // The callback is cleared after it is called, so it runs at most once.
        if (m_DelFadeInOutPlayOver != null)
        {
            m_DelFadeInOutPlayOver();
        }
        m_DelFadeInOutPlayOver = null;

        m_finishied = true;
    }

    public bool IsAutoClose()
    {
        return m_isAutoClose;
    }
}
