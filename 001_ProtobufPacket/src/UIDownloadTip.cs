/*
 * Shows a download prompt with a title, tip text and progress bar, driven through static calls.
 * Show opens the window when there is no instance and fills it from the open callback; otherwise
 * it refills the live instance directly. Awake and OnDestroy keep the static instance. The left
 * button closes the window and runs its action. The right button tweens the window toward the main
 * UI's sound position, closes it when the scale tween finishes, and runs its action.
 */
using UnityEngine;

public class UIDownloadTip : MonoBehaviour
{

    static UIDownloadTip m_Instance = null;
    public UILabel m_lbTitle;
    public UILabel m_lbTip;
    public UISlider m_slider;
    public TweenPosition posTween;
    public TweenScale scaleTween;

    public static void Show(string title, string tip, float progress, System.Action onLeft = null, System.Action onRight = null)
    {
        if (m_Instance == null) {
            // The instance exists only after loading, so the update waits for the ShowUI callback
            // and is dropped if there is still no instance.
            UIManager.ShowUI(UIInfo.DownloadTipRoot, (b, o) =>
            {
                if (m_Instance != null)
                {
                    m_Instance.UpdateInfo(title, tip, progress, onLeft, onRight);
                }
            });
        }
        else {
            m_Instance.UpdateInfo(title, tip, progress, onLeft, onRight);
        }
    }

    public static bool IsShow()
    {
        if (m_Instance != null && m_Instance.gameObject != null)
        {
            return m_Instance.gameObject.activeInHierarchy;
        }
        return false;
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.DownloadTipRoot);
    }

    System.Action m_btnLeftClick = null;
    System.Action m_btnRightClick = null;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void UpdateInfo(string title, string tip, float progress, System.Action onLeft, System.Action onRight)
    {
        // With no logged-in user the window is closed, and the fields below are still set.
        if (LoginData.user == null) {
            Close();
        }
        // An empty title keeps the previous one, while the tip, progress and both actions are
        // always replaced.
        if (!string.IsNullOrEmpty(title))
        {
            m_lbTitle.text = title;
        }
        m_lbTip.text = tip;
        m_slider.value = progress;
        m_btnLeftClick = onLeft;
        m_btnRightClick = onRight;
    }

    public void OnLeftClick()
    {
        Close();
        if (m_btnLeftClick != null) {
            m_btnLeftClick();
        }
    }

    public void OnRightClick()
    {
        posTween.PlayForward();
        scaleTween.PlayForward();
        Vector3 pos = MainUI.GetPosSound();
        // A zero position from MainUI leaves the tween's existing target in place.
        if (pos != Vector3.zero)
        {
            posTween.to = pos;
        }
        scaleTween.AddOnFinished(delegate()
        {
            Close();
        });
        if (m_btnRightClick != null)
        {
            m_btnRightClick();
        }
    }
}
