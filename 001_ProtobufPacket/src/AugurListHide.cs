/*
 * Closes the convenient notice while this object is enabled and shows it again on disable.
 */
using UnityEngine;

public class AugurListHide : MonoBehaviour
{
    void OnEnable()
    {
        ConvenientNoticeController.Close();
    }

    void OnDisable()
    {
        ConvenientNoticeController.Show();
    }
}
