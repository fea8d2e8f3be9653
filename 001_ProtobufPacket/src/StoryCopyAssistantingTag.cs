/*
 * Animates a row of points while an assistant run is shown. Init clears them, shows or hides the
 * object, and starts or stops a one-second self-rescheduling UpdatePoints. Each tick lights the
 * first unlit point; once all are lit, the next tick clears them, so three points cycle 1, 2, 3,
 * none.
 */
using UnityEngine;

public class StoryCopyAssistantingTag : MonoBehaviour
{
    public GameObject[] Points;

    public void Init(bool tag)
    {
        Reset();

        gameObject.SetActive(tag);

        if (tag)
        {
            Invoke("UpdatePoints", 1);
        }
        else
        {
            CancelInvoke("UpdatePoints");
        }
    }

    void Reset()
    {
        foreach (GameObject point in Points)
        {
            if (point == null) continue;

            point.SetActive(false);
        }
    }
    void UpdatePoints()
    {
        int i = 0;
        for (; i < Points.Length; i++ )
        {
            GameObject Point = Points[i];

            if (Point == null) continue;

            if (!Point.activeSelf)
            {
                Point.SetActive(true);

                break;
            }
        }

        if (i == Points.Length)
        {
            Reset();
        }

        Invoke("UpdatePoints", 1);
    }
}
