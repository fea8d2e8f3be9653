/*
 * Show wraps one preview id in a list and asks UIManager for the drop preview window; the OnShow
 * callback then hands that list to the window's DropPreviewList. The window must have woken so
 * that m_Instance is set.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Window showing one drop preview list, with an optional title in place of the list's own.
/// </summary>
public class DropPreviewWindow : MonoBehaviour
{
    /// <summary>
    /// Read by the static OnShow; while it is null the window shows nothing.
    /// </summary>
    private static DropPreviewWindow m_Instance;
    public DropPreviewList list;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public static void Show(int dropPreviewId, string title = null)
    {
        DropPreviewList.PreviewInfo info = new DropPreviewList.PreviewInfo();
        info.dropPreviewId = dropPreviewId;
        // A null or empty title leaves info.title unset, so the list's own title is used.
        if (!string.IsNullOrEmpty(title))
        {
            info.title = title;
        }
        List<DropPreviewList.PreviewInfo> previewList = new List<DropPreviewList.PreviewInfo>();
        previewList.Add(info);
        UIManager.ShowUI(UIInfo.DropPreviewRoot, OnShow, previewList);
    }

    static void OnShow(bool bSuccess, object param)
    {
        // A failed open, a missing window or a missing list quietly drops the request.
        if (bSuccess == false || m_Instance == null || m_Instance.list == null)
        {
            return;
        }
        List<DropPreviewList.PreviewInfo> previews = param as List<DropPreviewList.PreviewInfo>;
        if (previews == null)
        {
            return;
        }
        m_Instance.list.Init(previews);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.DropPreviewRoot);
    }
}
