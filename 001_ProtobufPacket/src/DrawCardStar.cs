/*
 * Animates one falling star. Reset hides its four effect objects and records its index, and
 * Lighten moves it and shows the sky star. PlayFall shows the fall effect, and 0.3 seconds later
 * PlayFallOver shows the impact and ground star, plays a sound and reports the index to the
 * current JiSiScene.
 */
using UnityEngine;

public class DrawCardStar : MonoBehaviour
{

    public GameObject m_SkyStar;
    public GameObject m_StarFall;
    public GameObject m_FallBoom;
   public GameObject m_GroundStar;

    /// <summary>
    /// Set by PlayFall and cleared only by Reset.
    /// </summary>
    private bool m_IsPlayingFall;

    private int m_Index = -1;

    public void Reset(int nIndex)
    {
        m_SkyStar.SetActive(false);
        m_StarFall.SetActive(false);
        m_FallBoom.SetActive(false);
        m_GroundStar.SetActive(false);
        m_Index = nIndex;
        m_IsPlayingFall = false;
        CancelInvoke("PlayFallOver");
    }

    public void Lighten(Vector3 pos)
    {
        this.transform.position = pos;

        m_SkyStar.SetActive(true);

        m_SkyStar.transform.localPosition = new Vector3(0, 0, 0);
        m_StarFall.transform.localPosition = new Vector3(0, 0, 0);
        // The impact and the ground star sit 30.3 units below the sky star in local space, so
        // GetGroundStarPos gives the point beneath the star.
        m_FallBoom.transform.localPosition = new Vector3(0, 0, 0) - new Vector3(0, 30.3f, 0);
        m_GroundStar.transform.localPosition = new Vector3(0, 0, 0) - new Vector3(0, 30.3f, 0);
    }

    public void PlayFall()
    {
        // A repeat call turns the fall effect off before turning it on again, so it is reactivated
        // rather than left untouched.
        if (m_IsPlayingFall)
        {
            m_StarFall.SetActive(false);
        }

        m_StarFall.SetActive(true);
        m_IsPlayingFall = true;
        Invoke("PlayFallOver", 0.3f);
    }

    void PlayFallOver()
    {
        m_FallBoom.SetActive(true);
        m_GroundStar.SetActive(true);

        GameManager.SoundManager.PlaySoundEffect(52);

        var scene = (GameManager.CurScene as JiSiScene);
        if (null != scene)
        {
            scene.HandleStarFallOver(m_Index);
        }
    }

    public Vector3 GetGroundStarPos()
    {
        return m_GroundStar.transform.position;
    }
}
