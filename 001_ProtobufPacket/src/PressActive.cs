/*
 * Keeps activeGo shown only while pressed; with disableHide set, disabling this component also
 * hides it.
 */
using UnityEngine;

public class PressActive : MonoBehaviour
{
    public GameObject activeGo;
    public bool disableHide;

    private void OnDisable()
    {
        if(disableHide)
        {
            activeGo.SetActive(false);
        }
    }

    private void OnPress(bool press)
    {
        activeGo.SetActive(press);
    }
}
