using UnityEngine;

// Counts the number on its label from 'from' up to 'to' over the tween.
public class TweenCounter : UITweener
{
    public int from = 0;
    public int to = 0;

    private UILabel m_Label = null;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        if (null == m_Label)
        {
            m_Label = GetComponent<UILabel>();
        }
        if (null != m_Label)
        {
            m_Label.text = Mathf.RoundToInt(Mathf.Lerp(from, to, factor)).ToString();
        }
    }
}
