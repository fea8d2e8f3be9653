/*
 * Turns on every object in others when this component is enabled, either at once or after delay
 * seconds. On disable it cancels a pending delayed call and, if alsoDeactive is set, turns them
 * all off.
 */
using UnityEngine;

public class ActiveOthers : MonoBehaviour {
    public GameObject[] others;
    public bool alsoDeactive;
    public float delay;

    void OnEnable()
    {
        // A delay of 0.01 seconds or less counts as none.
        if (delay <= 0.01f)
        {
            DoActive();
        }
        else
        {
            Invoke("DoActive", delay);
        }
    }

    void DoActive()
    {
        if (others == null || others.Length == 0)
        {
            return;
        }
        foreach (GameObject o in others)
        {
            o.SetActive(true);
        }
    }

    void OnDisable()
    {
        CancelInvoke("DoActive");
        if (alsoDeactive)
        {
            foreach (GameObject o in others)
            {
                o.SetActive(false);
            }
        }
    }
}
