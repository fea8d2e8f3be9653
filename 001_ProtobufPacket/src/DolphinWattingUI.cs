/*
 * Waiting overlay that animates a "connecting" label by appending zero to three dots, changing
 * every half second. Show only toggles the GameObject, and the loop is started once from Start.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
public class DolphinWattingUI : MonoBehaviour {

    public UILabel lbTip;
    int m_waitIndex = 0;
    // Use this for initialization
    void Start () {
        lbTip.text = "正在连接中";
        StartCoroutine(UpdateSec());
    }
    public void Show(bool bShow)
    {
        gameObject.SetActive(bShow);
    }

    IEnumerator UpdateSec()
    {
        while (true)
        {
            string tail = string.Empty;
            for (int i = 0; i < m_waitIndex; i++)
            {
                tail += ".";
            }
            lbTip.text = "正在连接中" + tail;
            m_waitIndex++;
            // The index cycles 0, 1, 2, 3, giving "", ".", "..", "..." before wrapping.
            if (m_waitIndex >= 4)
                m_waitIndex = 0;
            yield return new WaitForSeconds(0.5f);

        }
    }
}
