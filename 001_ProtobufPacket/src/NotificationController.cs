/*
 * Shows a tip object when the platform reports notifications are off, checked once at Start, and
 * offers a dialog that sends the player to notification settings.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class NotificationController : MonoBehaviour
{

    public GameObject m_TipObj;
    // Use this for initialization
    void Start()
    {
        CheckNotificationStatus();
    }
    void CheckNotificationStatus()
    {
        bool isOpen = PlatformHelper.IsOpenNotification();
        m_TipObj.SetActive(!isOpen);
    }

    public void OnGotoSettingClick()
    {
        // Only the OK button has a callback, GotoSetNotification; Cancel just closes the dialog.
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(10160),
               StrDictionary.GetDicByID(10159),
               GotoSetNotification,
                null,
                 string.Empty,
                 string.Empty);
    }
    void GotoSetNotification()
    {
        PlatformHelper.GotoSetNotification();
    }
    
}
