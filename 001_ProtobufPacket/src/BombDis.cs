/*
 * Shows a game object for m_DelDisTimer seconds, then hides it and calls the callback given to
 * SetActive; the callback is stored before activation so the OnEnable timer finds it.
 */
using Games.Help;
using Games.PSEffect;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;

public class BombDis : MonoBehaviour
{
    private System.Action m_Action = null;
    public float m_DelDisTimer = 1f;
    private void OnEnable()
    {
        StartCoroutine(DelDisable());
    }
    public void SetActive(System.Action action)
    {
        m_Action = action;
        gameObject.SetActive(true);
    }
    private IEnumerator DelDisable()
    {
        yield return new WaitForSeconds(m_DelDisTimer);
        gameObject.SetActive(false);
        if (m_Action != null)
            m_Action.Invoke();
    }
}
