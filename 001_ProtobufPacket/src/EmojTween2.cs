/*
 * Toggles two tweens as a pair: the first OnBegin plays both forward, the next reverses them, and
 * so on. GetFlag returns true when the next call will play forward.
 */
using UnityEngine;

public class EmojTween2 : MonoBehaviour
{
    public TweenPosition m_tweenMain;
    public TweenPosition m_tweenEmoj;

    bool flag = true;

    public bool GetFlag()
    {
        return flag;
    }
    public void OnBegin()
    {
        if (flag == true)
        {
            m_tweenMain.PlayForward();
            m_tweenEmoj.PlayForward();
        }
        else
        {
            m_tweenMain.PlayReverse();
            m_tweenEmoj.PlayReverse();
        }

        flag = !flag;
    }
  
}
