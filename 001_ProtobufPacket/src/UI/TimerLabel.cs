using UnityEngine;

/// <summary>
/// Counts time down to zero on its label, in the text formatter makes of the seconds left, and
/// calls onFinish once when it reaches zero.
/// </summary>
public class TimerLabel : MonoBehaviour
{
    public delegate string StrFormatter(float time);
    public delegate void OnFinish();

    public float time = 0;
    public StrFormatter formatter;
    public OnFinish onFinish;

    private UILabel m_Label;
    private bool m_bFinished = false;

    void OnEnable()
    {
        UpdateLabel();
    }

    /// <summary>
    /// Counts again from the time now set, calling onFinish again when it runs out.
    /// </summary>
    public void Restart()
    {
        m_bFinished = false;
        UpdateLabel();
    }

    void Update()
    {
        if (m_bFinished)
        {
            return;
        }
        if (time > 0)
        {
            time -= Time.deltaTime;
        }
        if (time <= 0)
        {
            time = 0;
            m_bFinished = true;
            UpdateLabel();
            if (onFinish != null)
            {
                onFinish();
            }
            return;
        }
        UpdateLabel();
    }

    void UpdateLabel()
    {
        if (m_Label == null)
        {
            m_Label = GetComponent<UILabel>();
        }
        if (m_Label == null)
        {
            return;
        }
        m_Label.text = formatter != null ? formatter(time) : Mathf.CeilToInt(time).ToString();
    }
}
