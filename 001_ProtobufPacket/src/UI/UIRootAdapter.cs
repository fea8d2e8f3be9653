using UnityEngine;

/// <summary>
/// The UI's logical screen size (UIRoot's height, and the width the screen's aspect gives it) and
/// the notch of the device. This machine's screen has no notch. As a component it sits on a UIRoot.
/// </summary>
public class UIRootAdapter : MonoBehaviour
{
    public delegate void OnDeviceOrientationChanged();

    public static DeviceOrientation m_DeviceOrientation;
    public static OnDeviceOrientationChanged m_delOnDeviceOrientationChanged;

    /// <summary>
    /// bHorizontal takes the screen as held sideways: its long side is the width.
    /// </summary>
    public static int GetLogicHeight(bool bHorizontal = false)
    {
        if (UIRoot.list != null && UIRoot.list.Count > 0 && UIRoot.list[0] != null)
        {
            return UIRoot.list[0].activeHeight;
        }
        return bHorizontal ? Mathf.Min(Screen.width, Screen.height) : Screen.height;
    }

    public static int GetLogicWidth(bool bHorizontal = false)
    {
        float width = Screen.width;
        float height = Screen.height;
        if (bHorizontal && width < height)
        {
            width = Screen.height;
            height = Screen.width;
        }
        if (height <= 0)
        {
            return GetLogicHeight(bHorizontal);
        }
        return Mathf.RoundToInt(GetLogicHeight(bHorizontal) * width / height);
    }

    public static float GetNotchOffset()
    {
        return 0f;
    }

    public static bool IsWaterDrop()
    {
        return false;
    }

    // after the screen's resolution changed: the widgets kept clear of the notch place themselves again
    public void ChangeHorizontalScreen()
    {
        if (m_delOnDeviceOrientationChanged != null)
        {
            m_delOnDeviceOrientationChanged();
        }
    }
}
