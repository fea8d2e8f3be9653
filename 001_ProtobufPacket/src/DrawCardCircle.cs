/*
 * Plays the rarity-dependent circle effect. Lighten shows the circles plus an SSR or UR effect,
 * swaps the sky circle for the fall effect after 0.5 seconds and plays a sound 1 second later;
 * Reset hides everything.
 */
using UnityEngine;
using Games.GlobeDefine;

public class DrawCardCircle : MonoBehaviour
{

    public GameObject m_SkyCircle;

    public GameObject m_SSREffect;

    public GameObject m_UREffect;

    public GameObject m_FallEffect;

    public GameObject m_GroundCircle;

    private void Start()
    {
        Reset();
    }

    public void Reset()
    {
        m_SkyCircle.SetActive(false);
        m_SSREffect.SetActive(false);
        m_UREffect.SetActive(false);
        m_FallEffect.SetActive(false);
        m_GroundCircle.SetActive(false);

        // Only PlayFall is cancelled, so a FallOver already queued by PlayFall still plays its
        // sound after a Reset.
        CancelInvoke("PlayFall");
    }

    public void Lighten(int nRare)
    {
        m_SkyCircle.SetActive(true);
        // Any other rarity shows only the sky and ground circles.
        if (nRare == (int)JiSiRare.SSR)
        {
            m_SSREffect.SetActive(true);
        }
        else if (nRare == (int)JiSiRare.UR)
        {
            m_UREffect.SetActive(true);
        }

        m_GroundCircle.SetActive(true);

        Invoke("PlayFall", 0.5f);
    }

    void PlayFall()
    {
        m_SkyCircle.SetActive(false);
        m_FallEffect.SetActive(true);

        Invoke("FallOver", 1);
    }

    void FallOver()
    {
        GameManager.SoundManager.PlaySoundEffect(63);
    }

}
