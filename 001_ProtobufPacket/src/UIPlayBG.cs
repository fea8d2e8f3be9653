/*
 * Shows a UITexture and, unless IsDolphinUpdateRoot is set, cycles it through the texture paths in
 * m_BGs, showing each one for SHOW_TIME seconds. The cycle repeats until the texture is destroyed
 * or the coroutine is stopped. When IsDolphinUpdateRoot is set, the texture is only activated and
 * keeps whatever it already shows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIPlayBG : MonoBehaviour
{
    public bool IsDolphinUpdateRoot = false;

    public string[] m_BGs =
    {
          "Texture/T_Activity/T_Activity_1"
        , "Texture/T_Activity/T_Activity_2"
        , "Texture/T_Activity/T_Activity_3"
    };

    public float SHOW_TIME = 1f;
    public UITexture m_Texture;
    
    /// <summary>
    /// Keeps its value between Play calls, so a new cycle continues from the next image instead of
    /// the first.
    /// </summary>
    private int m_nCurIdx;

    public void Play()
    {
        if (IsDolphinUpdateRoot)
        {
            m_Texture.gameObject.SetActive(true);
            return;
        }

        StartCoroutine(_Play());
    }

    IEnumerator _Play()
    {
        if (null == m_Texture)
        { yield break; }

        if (m_nCurIdx < 0)
        { m_nCurIdx = 0; }
        while (true)
        {
            // Wraps around the array. With three paths, m_nCurIdx 4 selects index 1. Empty entries
            // are skipped without waiting.
            int nCurIdx = m_nCurIdx % m_BGs.Length; ++m_nCurIdx;

            if (string.IsNullOrEmpty(m_BGs[nCurIdx]))
            { continue; }

            AssetManager.SetTexture(m_Texture, m_BGs[nCurIdx]);

            // Stops the cycle if the texture object has been destroyed.
            if (null == m_Texture)
            { yield break; }

            m_Texture.gameObject.SetActive(true);

            yield return new WaitForSeconds(SHOW_TIME);
        }
    }
}
