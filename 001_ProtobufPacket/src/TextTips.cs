using UnityEngine;

// The one text tip of the UI that a press shows and a release hides.
public class TextTips : MonoBehaviour
{
    private static TextTips m_Instance = null;

    public UILabel m_Label;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    public static void Show(string text)
    {
        if (null == m_Instance)
        {
            return;
        }
        if (null != m_Instance.m_Label)
        {
            m_Instance.m_Label.text = text;
        }
        m_Instance.gameObject.SetActive(true);
    }

    public static void Hide()
    {
        if (null != m_Instance)
        {
            m_Instance.gameObject.SetActive(false);
        }
    }
}
