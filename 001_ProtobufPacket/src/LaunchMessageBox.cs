/*
 * Launcher-time message box with either OK/Cancel buttons or a single confirm button. Awake stores
 * the instance in a static field, and OnDestroy clears it. Each Open call clears the previous text
 * and callbacks, fills the labels and callbacks, shows the matching buttons and activates the box.
 * A button click closes the box and runs its callback only when one was given, so a box opened
 * without callbacks can't be dismissed with its buttons.
 */
using UnityEngine;

public class LaunchMessageBox : MonoBehaviour
{
    public GameObject m_MessageBox;
    public GameObject m_OkButton;
    public GameObject m_CancelButton;
    public GameObject m_ComfirmButton;

    public UILabel m_ContentLabel;
    public UILabel m_OkLabel;
    public UILabel m_CancelLabel;
    public UILabel m_ComfirmLabel;
    public UILabel m_Title;
    /// <summary>
    /// 显示的按钮种类
    /// </summary>
    public enum ShowBtnType
    {
        OkCancel,
        OnlyOk,
    }

    private ShowBtnType m_Type;

    /// <summary>
    /// 按钮的操作事件
    /// </summary>
    public delegate void OnOKClick();
    private OnOKClick m_delOnOKClick;
    public OnOKClick delOnOKClick
    {
        get { return m_delOnOKClick; }
    }

    public delegate void OnCancelClick();
    private OnCancelClick m_delOnCancelClick;
    public OnCancelClick delOnCancelClick
    {
        get { return m_delOnCancelClick; }
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the object wakes and after it is
    /// destroyed; each later instance replaces the earlier one.
    /// </summary>
    public static LaunchMessageBox _instance = null;

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// 打开OK_Cancel框
    /// </summary>
    public void OpenOKCancelInUpdate(string content, string title = "",
                            OnOKClick delOK = null, OnCancelClick delCancel = null, string okTxt = "", string cancelTxt = "")
    {
        Clear();

        // The title and button captions get fixed strings here, whatever arguments the caller
        // passes.
        okTxt = "确定";
        cancelTxt = "取消";
        title = "更新提示";
        InitOKCancelBox(content, title, delOK, delCancel, okTxt, cancelTxt);

        InitButtonState(ShowBtnType.OkCancel);
        m_MessageBox.SetActive(true);
    }

    /// <summary>
    /// 打开Ok框
    /// </summary>
    public void OpenOKInUpdate(string content, string title = "",
                            OnOKClick delOK = null, string okTxt = "", int autoOK = -1)
    {
        Clear();

        okTxt = "确定";
        title = "更新提示";
        // The OK-only box writes its caption to the confirm label, which belongs to the single
        // confirm button.
        InitOKBox(content, title, delOK, okTxt);

        InitButtonState(ShowBtnType.OnlyOk);
        m_MessageBox.SetActive(true);
    }

    /// <summary>
    /// 打开OK_Cancel框
    /// </summary>
    public void InitOKCancelBox(string content, string title,
                            OnOKClick delOK, OnCancelClick delCancel, string okTxt, string cancelTxt)
    {
        m_ContentLabel.text = content;
        m_Title.text = title;
        m_delOnOKClick = delOK;
        m_delOnCancelClick = delCancel;
        m_OkLabel.text = okTxt;
        m_CancelLabel.text = cancelTxt;
    }

    public void InitOKBox(string content, string title,
                            OnOKClick delOK, string okTxt)
    {
        m_ContentLabel.text = content;
        m_Title.text = title;
        m_delOnOKClick = delOK;
        // Clears any cancel callback left over from an earlier OK/Cancel box.
        m_delOnCancelClick = null;
        m_ComfirmLabel.text = okTxt;
    }

    /// <summary>
    /// OkCancel shows the OK and Cancel buttons, and OnlyOk shows only the confirm button, so the
    /// two layouts never share a button.
    /// </summary>
    public void InitButtonState(ShowBtnType type)
    {
        switch (type)
        {
            case ShowBtnType.OkCancel:
                {
                    m_OkButton.SetActive(true);
                    m_CancelButton.SetActive(true);
                    m_ComfirmButton.SetActive(false);
                    break;
                }
            case ShowBtnType.OnlyOk:
                {
                    m_OkButton.SetActive(false);
                    m_CancelButton.SetActive(false);
                    m_ComfirmButton.SetActive(true);
                    break;
                }
            default:
                break;
        }
    }

    public void Clear()
    {
        m_ContentLabel.text = string.Empty;
        m_Title.text = string.Empty;
        m_delOnOKClick = null;
        m_delOnCancelClick = null;
    }


    public void OnClickOk()
    {
        // With no OK callback the click is ignored and the box stays open.
        if (m_delOnOKClick != null)
        {
            // The box closes before the callback runs, so a callback that opens another box leaves
            // that box visible.
            Close();
            m_delOnOKClick();
        }
    }

    public void OnClickCancel()
    {
        if (m_delOnCancelClick != null)
        {
            Close();
            m_delOnCancelClick();
        }
    }

    void Close()
    {
        m_MessageBox.SetActive(false);
    }
}
