/*
 * Shows a mask UI with no stack entry. When shown with auto-close, Init schedules Close one second
 * later through a name-based Invoke, and OnDestroy cancels that before releasing the instance.
 */
using UnityEngine;

public class AutoCloseMaskController : UIControllerBase<AutoCloseMaskController>
{
    static UIManager.OnOpenUIDelegate bcc = null;

    void Awake()
    {
        SetInstance(this);
    }

    public static void Show(bool bAutoClose = true)
    {
        UIManager.ShowUI(UIInfo.AutoCloseMaskRoot, Init, bAutoClose, UIStack.StackType.None);
    }

    public static void Init(bool bSuccess, object param)
    {
        if (!bSuccess) return;

        bool bAutoClose = (bool)param;
        // The Invoke string must match the AutoClose method name. Nothing is scheduled if the
        // instance is missing or inactive.
        if (bAutoClose && Instance() != null && Instance().gameObject.activeSelf)
            Instance().Invoke("AutoClose", 1);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.AutoCloseMaskRoot, false);
    }

    void AutoClose()
    {
        AutoCloseMaskController.Close();
    }

    void OnDestroy()
    {
        CancelInvoke("AutoClose");

        Release();
    }
}
