/*
 * Holds a click animation id, a sound id and a callback for one touchable part. Touch passes both
 * ids to the callback set by Init, and does nothing before Init runs.
 */
using System;
using UnityEngine;

public class RoleTouchPart : MonoBehaviour
{
    private Action<int, int> OnTouch;

    private int m_ClickAnimation = -1;
    private int m_ClickSound = -1;

    public void Init(int nClickAni, int nClickSound, Action<int, int> touch)
    {
        m_ClickAnimation = nClickAni;
        m_ClickSound = nClickSound;
        OnTouch = touch;
    }

    public void Touch()
    {
        if(OnTouch != null)
        {
            OnTouch(m_ClickAnimation, m_ClickSound);
        }
    }

    /// <summary>
    /// Drops the callback so a destroyed part no longer reaches its owner.
    /// </summary>
    public void OnDestroy()
    {
        OnTouch = null;
    }
}
