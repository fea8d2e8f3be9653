/*
 * Switches one star between highlighted and gray, so exactly one of the two objects is active.
 */
using UnityEngine;

public class StarIconItem : MonoBehaviour {

    public GameObject highLight;
    public GameObject gray;

    public void SetHightLight(bool val)
    {
        this.gray.SetActive(!val);
        this.highLight.SetActive(val);
    }
}
