/*
 * Drives a loading overlay that plays its tweens forward on show and backward on hide, then
 * switches itself off after a delay. Init(true) activates this object and the LoadingController
 * overlay, starts loading textures one per frame, and plays the tweens forward. m_Playing guards
 * this step, so repeated show calls do not restart it. Init(false) plays the tweens in reverse and
 * starts a 2-second coroutine that deactivates both. Deactivation fires OnDisable and then
 * OnClose, which stops the pending coroutine, rewinds all tweens, releases the textures and clears
 * m_Playing.
 */
using UnityEngine;
using System.Collections;

public class DrawCardLoading : MonoBehaviour
{
    public TweenAlpha[] m_TweenAlpha;
    public TweenPosition[] m_TweenPos;
    public LoadingController m_LoadingContr;
    public UITexture[] m_TextureArr;

    private bool m_Playing = false;
    private Coroutine m_ShowLoading;
    private string str = "Texture/Loading/Texture_loading_";

    public void Init(bool bShow)
    {
        if (bShow)
        {
            if (!m_Playing)
            {
                // A hide coroutine still pending is stopped, so it cannot switch off the overlay
                // that is being shown.
                if (m_ShowLoading != null)
                {
                    StopCoroutine(m_ShowLoading);
                }
                this.gameObject.SetActive(bShow);
                m_LoadingContr.ShowGameobject(true);
                // Must follow SetActive, because SetTexture starts its coroutine only when the
                // object is active in the hierarchy.
                SetTexture();
                PlayForward();
            }
            m_Playing = true;
        }
        else
        {
            PlayReverse();
            m_Playing = false;
            if (m_ShowLoading != null)
            {
                StopCoroutine(m_ShowLoading);
            }
            m_ShowLoading = StartCoroutine(ShowLoading());
        }
    }

    private void PlayForward()
    {
        foreach (TweenAlpha alpha in m_TweenAlpha)
        {
            if (alpha != null)
            {
                alpha.PlayForward();
            }
        }
        foreach (TweenPosition pos in m_TweenPos)
        {
            if (pos != null)
            {
                pos.PlayForward();
            }
        }
    }

    private void PlayReverse()
    {
        foreach (TweenPosition pos in m_TweenPos)
        {
            if (pos != null)
            {
                pos.PlayReverse();
            }
        }

        foreach (TweenAlpha alpha in m_TweenAlpha)
        {
            if (alpha != null)
            {
                alpha.PlayReverse();
            }
        }
    }

    private void ResetBegin()
    {
        foreach (TweenPosition pos in m_TweenPos)
        {
            if (pos != null)
            {
                pos.ResetToBeginning(true);
            }
        }

        foreach (TweenAlpha alpha in m_TweenAlpha)
        {
            if (alpha != null)
            {
                alpha.ResetToBeginning(true);
            }
        }
    }

    private IEnumerator ShowLoading()
    {
        // Gives the reverse tweens 2 seconds to play before the object is switched off.
        yield return new WaitForSeconds(2f);
        // Deactivating this object fires OnDisable, which runs OnClose.
        this.gameObject.SetActive(false);
        m_LoadingContr.ShowGameobject(false);
    }

    void OnDisable()
    {
        OnClose(false);
    }

    void OnClose(bool bCloseNext = false)
    {
        if (m_ShowLoading != null)
        {
            StopCoroutine(m_ShowLoading);
        }
        // ResetToBeginning(true) puts every tween back at its start, so the next show plays from
        // the beginning.
        ResetBegin();
        foreach (var tex in m_TextureArr)
        {
            if (tex != null)
            {
                AssetManager.SetTexture(tex, null);
            }
        }
        m_Playing = false;
    }

    void SetTexture()
    {
        if (this.gameObject.activeInHierarchy)
        {
            StartCoroutine(_LoadTexture());
        }
    }

    IEnumerator _LoadTexture()
    {
        // Counts only non-null textures, so the first non-null one gets suffix 01 and the tenth
        // gets 10.
        int nNum = 0;
        foreach (UITexture tex in m_TextureArr)
        {
            if (tex != null)
            {
                nNum++;
                // Pads to two digits: 5 gives "Texture_loading_05" and 12 gives
                // "Texture_loading_12".
                if (nNum < 10)
                {
                    AssetManager.SetTexture(tex, str + "0" + nNum.ToString());
                }
                else
                {
                    AssetManager.SetTexture(tex, str + nNum.ToString());
                }
                // Waits one frame after each texture to spread the loading over several frames.
                yield return null;
            }
        }
    }
}
