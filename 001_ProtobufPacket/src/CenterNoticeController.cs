using UnityEngine;


/// <summary>
/// Three fixed lines with the newest in slot 0. Each line clears 5 s after it was shown. A time of
/// -1 marks an empty slot.
/// </summary>
public class CenterNoticeController : MonoBehaviour
{
    private static CenterNoticeController m_Instance = null;


    private const float ShowDuration = 5f;

    private const int NoticeCount = 3;

    public UILabel[] m_NoticeLabel = new UILabel[NoticeCount];

    private float[] m_ShowTime = new float[NoticeCount];


    public static CenterNoticeController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    // the lines are cleared as the window is made, before the notice that opens it comes in
    void Awake()
    {
        m_Instance = this;
        for (int i = 0; i < m_NoticeLabel.Length; ++i)
        {
            m_NoticeLabel[i].text = string.Empty;
        }
        for (int i = 0; i < m_ShowTime.Length; ++i)
        {
            m_ShowTime[i] = -1f;
        }
    }

    void Update()
    {
        if (m_NoticeLabel.Length != NoticeCount || m_ShowTime.Length != NoticeCount)
            return;

        // New notices always enter slot 0 and older ones shift down. So when slot 0 is empty, the
        // older slots hold nothing newer and the expiry pass is skipped.
        if (string.IsNullOrEmpty(m_NoticeLabel[0].text))
            return;

        for (int i = 0; i < NoticeCount; ++i)
        {
            if (m_ShowTime[i] == -1)
                continue;
            if (Time.time - m_ShowTime[i] >= ShowDuration)
            {
                m_NoticeLabel[i].text = string.Empty;
                m_ShowTime[i] = -1f;
            }
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void HandleNewNotice(string szNotice, bool bFilter = false)
    {
        if (string.IsNullOrEmpty(szNotice))
            return;

        if (m_NoticeLabel.Length != NoticeCount || m_ShowTime.Length != NoticeCount)
            return;

        // A leading '#' marks a server dictionary format string that must be resolved before
        // display and comparison.
        if (szNotice[0] == '#')
        {
            szNotice = StrDictionary.GetServerDictionaryFormatString(szNotice);
        }

        // Repeat filtering compares only against the newest line.
        if (m_NoticeLabel[0].text == szNotice && bFilter == true)
        {
            return;
        }

        // Shifts from the bottom up so each copy reads a slot not yet overwritten. The text in the
        // last slot is dropped.
        for (int i = NoticeCount - 1; i >= 0; --i)
        {
            if (i > 0)
            {
                m_NoticeLabel[i].text = m_NoticeLabel[i - 1].text;
                m_ShowTime[i] = m_ShowTime[i - 1];
            }
            else if (i == 0)
            {
                m_NoticeLabel[i].text = szNotice;
                m_ShowTime[i] = Time.time;
            }
        }
    }
}
