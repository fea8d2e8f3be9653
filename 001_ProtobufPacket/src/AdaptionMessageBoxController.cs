/*
 * Shows a modal message box with one or two buttons, filled from a request built by static calls.
 * OpenOK and OpenOKCancel pack the content, title, button texts, callbacks and countdowns into a
 * MessageBoxInit. They then ask UIManager to show the AdaptionMessageBox UI, with OnOpenMessageBox
 * as the callback. If the controller's Awake has not run yet, the request waits in a static field
 * and Awake replays it. Otherwise the request goes straight to the labels and buttons, and a
 * countdown may start that repeats once a second. The button handlers run the stored callback,
 * stop the countdowns and close the UI, and a countdown that runs out calls the same handlers.
 */
using UnityEngine;
using Games.GlobeDefine;
using JaldeLio;
using JaldeLio.Table;
using Games;
using Games.Table;

/// <summary>
/// Message box with one or two buttons and auto-height content.
/// </summary>
public class AdaptionMessageBoxController : MonoBehaviour
{

    /// <summary>
    /// OnOpenMessageBox writes to these references on every open; the cancel label is written even
    /// when the cancel button is hidden.
    /// </summary>
    public UILabel m_ContentLabel;
    public UILabel m_TitleLabel;
    public UIGrid m_BtnGrid;
    public UIButton m_OKBtn;
    public UIButton m_CancelBtn;
    public UILabel m_OkLabel;
    public UILabel m_CancelLabel;


    /// <summary>
    /// Invalid marks a request that was never initialised; OnOpenMessageBox's switch leaves both
    /// buttons as they were for it.
    /// </summary>
    public enum MessageBoxType
    {
        Invalid = -1,
        OKCancel = 0,
        OnlyOK = 1,
    }

    public delegate void OnCancelClick();
    public delegate void OnOKClick();
    /// <summary>
    /// One request per Open call; while the box is shown the controller keeps it in m_InitInfo, and
    /// the countdowns change its auto times in place.
    /// </summary>
    private class MessageBoxInit
    {

        private MessageBoxType m_BoxType;									// Which type of messageBox should be opened.
        private OnOKClick m_delOnOKClick;									// Will be called when clicking OK button.
        private OnCancelClick m_delOnCancelClick;							// Will be called when clicking cancel button.
        private OnCancelClick m_delOnCloseClick;							// Will be called when clicking close button.
        private string m_Content = string.Empty;							// Text content in the MessageBox.
        private string m_Title = string.Empty;
        public string m_OkTxt = string.Empty;
        public string m_CancelTxt = string.Empty;
        /// <summary>
        /// -1 means no countdown. A positive value is the number of seconds left, and the Update
        /// methods lower it by one on each tick.
        /// </summary>
        private int m_AutoOKTime = -1;
        private int m_AutoCancelTime = -1;


        public MessageBoxInit()
        {
            Clear();
        }

        public void InitOKCancelBox(string content, string title, OnOKClick delOK, OnCancelClick delCancel, string okTxt,
            string cancelTxt, OnCancelClick delClose, int autoOK, int autoCancel)
        {
            this.m_BoxType = MessageBoxType.OKCancel;
            this.m_Content = content;
            this.m_Title = title;

            this.m_delOnOKClick = delOK;
            this.m_delOnCancelClick = delCancel;
            // When no close callback is passed, the close button runs the cancel callback, so
            // dismissing the box behaves like pressing Cancel.
            this.m_delOnCloseClick = delClose == null ? delCancel : delClose;

            this.m_OkTxt = okTxt;
            this.m_CancelTxt = cancelTxt;

            this.m_AutoOKTime = autoOK;
            this.m_AutoCancelTime = autoCancel;
        }

        /// <summary>
        /// The cancel fields are not touched here, so on a new instance they keep their defaults: a
        /// null cancel delegate and m_AutoCancelTime of -1.
        /// </summary>
        public void InitOKBox(string content, string title, OnOKClick delOK, string okTxt, int autoOK)
        {
            this.m_BoxType = MessageBoxType.OnlyOK;
            this.m_Content = content;
            this.m_Title = title;

            this.m_delOnOKClick = delOK;

            this.m_OkTxt = okTxt;

            this.m_AutoOKTime = autoOK;
        }

        //Clear the datas
        public void Clear()
        {
            // Resets the type, texts and OK/Cancel delegates; the constructor calls this, so every
            // new request starts as Invalid.
            this.m_BoxType = MessageBoxType.Invalid;
            this.m_Content = string.Empty;
            this.m_Title = string.Empty;
            this.m_delOnOKClick = null;
            this.m_delOnCancelClick = null;
        }

        public string GetOKBtnText()
        {
            // While a countdown is positive, the custom text is replaced by dictionary entry 6660
            // formatted with the seconds left. With AutoOKTime 3 the label shows entry 6660 with
            // 3; at 0 or -1 it shows okTxt, or entry 5116 when okTxt is empty.
            string okTxt = string.IsNullOrEmpty(m_OkTxt) ? StrDictionary.GetDicByID(m_DefaultOKDic) : m_OkTxt;

            if (m_AutoOKTime > 0)
                return StrDictionary.GetDicByID(6660, m_AutoOKTime);

            return okTxt;
        }

        public string GetCancelBtnText()
        {
            // Same rule as GetOKBtnText, using AutoCancelTime, m_CancelTxt and the default entry
            // 5117.
            string cancelTxt = string.IsNullOrEmpty(m_CancelTxt) ? StrDictionary.GetDicByID(m_DefaultCancelDic) : m_CancelTxt;

            if (m_AutoCancelTime > 0)
                return StrDictionary.GetDicByID(6660, m_AutoCancelTime);

            return cancelTxt;
        }


       /// <summary>
        /// To check if current init datas are valid
        /// </summary>
        public bool IsValid{ get { return (m_BoxType != MessageBoxType.Invalid); } }


        public MessageBoxType BoxType { get { return m_BoxType; } } 	// Which type of MessageBox should be opened.


        public string Content { get { return m_Content; } } 				// Text content in the MessageBox.


        public string Title { get { return m_Title; } } 				// Title text of the MessageBox.


        public OnOKClick delOnOKClick { get { return m_delOnOKClick; } }	// Will be called when clicking OK button.

        public OnCancelClick delOnCancelClick { get { return m_delOnCancelClick; } }	// Will be called when clicking cancel button.
        public OnCancelClick delOnCloseClick { get { return m_delOnCloseClick; } }	// Will be called when clicking close button.
        public string OkTxt { get { return m_OkTxt; } }
        public string CancelTxt { get { return m_CancelTxt; } }
        /// <summary>
        /// The setters exist so UpdateAutoOKTime and UpdateAutoCancelTime can count down on the
        /// shared request.
        /// </summary>
        public int AutoOKTime { get { return m_AutoOKTime; } set { m_AutoOKTime = value; } }
        public int AutoCancelTime { get { return m_AutoCancelTime; } set { m_AutoCancelTime = value; } }
    }

    /// <summary>
    /// The request now on screen. OnOpenMessageBox sets it, the click handlers and countdowns read
    /// it, and OnDestroy clears it.
    /// </summary>
    private MessageBoxInit m_InitInfo;

    // Init data that arrived before this mono was created; it is used once in Awake().
    private static MessageBoxInit ms_LastInitData = null;

    public AdaptionMessageBoxController()
    {

    }


    #region Mono Methods

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; a null value tells OnOpenMessageBox that the UI
    /// object does not exist yet.
    /// </summary>
    static AdaptionMessageBoxController m_Instance = null;
    public static AdaptionMessageBoxController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void Awake()
    {
        // The instance must be registered before the replay, because OnOpenMessageBox parks the
        // request again while m_Instance is null.
        m_Instance = this;
        if (ms_LastInitData != null)
        {
            OnOpenMessageBox(true, ms_LastInitData);
        }
    }

    void OnDestroy()
    {

        // Clearing the parked request stops a later instance from replaying a stale box.
        // Cancelling the invokes stops a countdown from firing on a destroyed object.
        ms_LastInitData = null;
        m_Instance = null;
        this.m_InitInfo = null;

        CancelInvoke("UpdateAutoOKTime");
        CancelInvoke("UpdateAutoCancelTime");
    }

    #endregion

    // dictionary ids of the default button texts
    const int m_DefaultOKDic = 5116;
    const int m_DefaultCancelDic = 5117;

    /// <summary>
    /// Open a message box with "OK" and "cancel" buttons.
    /// </summary>
    public static void OpenOKCancel(string content, string title = "", OnOKClick delOK = null, OnCancelClick delCancel = null,
        string okTxt = "", string cancelTxt = "", OnCancelClick delClose = null, int autoOK = -1, int autoCancel = -1)
    {
        MessageBoxInit tempInit = new MessageBoxInit();
        // Empty texts are resolved to the default entries here, so the request always carries
        // non-empty button texts.
        string ok = string.IsNullOrEmpty(okTxt) ? StrDictionary.GetDicByID(m_DefaultOKDic) : okTxt;
        string cancel = string.IsNullOrEmpty(cancelTxt) ? StrDictionary.GetDicByID(m_DefaultCancelDic) : cancelTxt;
        tempInit.InitOKCancelBox(content, title, delOK, delCancel, ok, cancel, delClose, autoOK, autoCancel);
        // tempInit is passed through ShowUI as the callback parameter and comes back as the param
        // of OnOpenMessageBox.
        UIManager.ShowUI(UIInfo.AdaptionMessageBox, OnOpenMessageBox, tempInit, UIStack.StackType.None);
    }

    /// <summary>
    /// For the title and button texts, -1 means "use the default"; the content id is always looked
    /// up.
    /// </summary>
    public static void OpenOKCancel(int content, int title = -1, OnOKClick delOK = null, OnCancelClick delCancel = null,
        int okTxt = -1, int cancelTxt = -1, OnCancelClick delClose = null, int autoOK = -1, int autoCancel = -1)
    {
        string contentStr = StrDictionary.GetDicByID(content);
        // With no title id, the title label is set to an empty string.
        string titleStr = title == -1 ? string.Empty : StrDictionary.GetDicByID(title);
        string okStr = okTxt == -1 ? StrDictionary.GetDicByID(m_DefaultOKDic) : StrDictionary.GetDicByID(okTxt);
        string cancelStr = cancelTxt == -1 ? StrDictionary.GetDicByID(m_DefaultCancelDic) : StrDictionary.GetDicByID(cancelTxt);

        OpenOKCancel(contentStr, titleStr, delOK, delCancel, okStr, cancelStr, delClose, autoOK, autoCancel);
    }

    /// <summary>
    /// Open a message box with only "OK" button.
    /// </summary>
    public static void OpenOK(string content, string title = "", OnOKClick delOK = null, string okTxt = "", int autoOK = -1)
    {
        MessageBoxInit tempInit = new MessageBoxInit();
        string ok = string.IsNullOrEmpty(okTxt) ? StrDictionary.GetDicByID(m_DefaultOKDic) : okTxt;
        tempInit.InitOKBox(content, title, delOK, ok, autoOK);
        UIManager.ShowUI(UIInfo.AdaptionMessageBox, OnOpenMessageBox, tempInit, UIStack.StackType.None);
    }

    /// <summary>
    /// Open a message box with only "OK" button.
    /// </summary>
    public static void OpenOK(int content, int title = -1, OnOKClick delOK = null, int okTxt = -1, int autoOK = -1)
    {
        string contentStr = StrDictionary.GetDicByID(content);
        string titleStr = title == -1 ? string.Empty : StrDictionary.GetDicByID(title);
        string okStr = okTxt == -1 ? StrDictionary.GetDicByID(m_DefaultOKDic) : StrDictionary.GetDicByID(okTxt);

        OpenOK(contentStr, titleStr, delOK, okStr, autoOK);
    }

    public static void OpenResultTip(ProtobufPacket.RESULT result, OnOKClick delOK = null)
    {
        // A success result shows nothing, and delOK is never called.
        if (result == ProtobufPacket.RESULT.STATUS_SUCCESS)
        {
            return;
        }
        int resultID = (int)result;
        string strContent = string.Empty;
        string strTitle = StrDictionary.GetDicByID(38);
        //先查表ResultDictionary，如果没找到ID，查StrDictionary表
        Tab_ResultDictionary resultTable = TableManager.GetResultDictionaryByID(resultID, 0);
        if (resultTable != null)
        {
            strContent += resultTable.StrDictionary;
        }
        else
        {
            strContent += StrDictionary.GetClientDictionaryString("#{5806}", resultID);//未知错误码
        }
        // Codes whose enum value is above STATUS_COMMON_ERROR only show a centre notice, with no
        // box and no delOK call. Codes at or below it open an OK box titled with dictionary entry
        // 38.
        if (result > ProtobufPacket.RESULT.STATUS_COMMON_ERROR)
        {
            Games.Utils.CenterNotice(strContent);
            return;
        }
        OpenOK(strContent, strTitle, delOK);
    }

    // ShowUI() callback.
    static void OnOpenMessageBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        // Any parameter that is not a MessageBoxInit is ignored and nothing is shown.
        MessageBoxInit tempInit = param as MessageBoxInit;
        if (tempInit == null)
            return;

        // In case of this mono has not been inited(only when OnLoad called the first time).
        if (m_Instance == null)
        {
            // The request is kept statically until Awake calls this method again with the same
            // data.
            if (tempInit != null)
                ms_LastInitData = tempInit;
            return;
        }

        m_Instance.m_InitInfo = tempInit;
        m_Instance.m_ContentLabel.text = tempInit.Content;
        m_Instance.m_TitleLabel.text = tempInit.Title;
        // Labels are filled before the buttons are toggled, so an OK-only box still holds cancel
        // text on its hidden button.
        m_Instance.m_OkLabel.text = tempInit.GetOKBtnText();
        m_Instance.m_CancelLabel.text = tempInit.GetCancelBtnText();
        m_Instance.m_OkLabel.text = tempInit.GetOKBtnText();
        m_Instance.m_CancelLabel.text = tempInit.GetCancelBtnText();

        // Only one countdown runs, and OK wins. If both times are positive, only OK counts down,
        // and the cancel label keeps its first countdown text.
        if (tempInit.AutoOKTime > 0)
        {
            // The first tick comes after 1 second and then every second. With autoOK 5 the label
            // shows 4, 3, 2, 1, and OK fires on the fifth tick.
            m_Instance.InvokeRepeating("UpdateAutoOKTime", 1f, 1);
        }
        else if(tempInit.AutoCancelTime > 0)
        {
            m_Instance.InvokeRepeating("UpdateAutoCancelTime", 1f, 1);
        }

        // An Invalid type reaches the default branch and leaves the button visibility unchanged.
        switch (tempInit.BoxType)
        {
            case MessageBoxType.OKCancel:
                m_Instance.m_OKBtn.gameObject.SetActive(true);
                m_Instance.m_CancelBtn.gameObject.SetActive(true);
                break;
            case MessageBoxType.OnlyOK:
                m_Instance.m_OKBtn.gameObject.SetActive(true);
                m_Instance.m_CancelBtn.gameObject.SetActive(false);
                break;
            default:
                break;
        }
        // The grid is laid out again so it matches however many buttons are now visible.
        m_Instance.m_BtnGrid.Reposition();
        // Clear the last data has been used already.
        ms_LastInitData = null;
    }

    #region    Click Event

    /// <summary>
    /// The callback runs before the UI closes. Only the OK countdown is cancelled here, and the OK
    /// countdown calls this method when it reaches zero.
    /// </summary>
    public void OnOKBtnClick()
    {
        if (m_InitInfo != null && m_InitInfo.delOnOKClick != null)
            m_InitInfo.delOnOKClick();

        CancelInvoke("UpdateAutoOKTime");
        UIManager.CloseUI(UIInfo.AdaptionMessageBox);
    }

    /// <summary>
    /// The cancel countdown calls this method when it reaches zero; the callback runs before the UI
    /// closes.
    /// </summary>
    public void OnCancelBtnClick()
    {
        if (m_InitInfo != null && m_InitInfo.delOnCancelClick != null)
            m_InitInfo.delOnCancelClick();

        CancelInvoke("UpdateAutoCancelTime");
        UIManager.CloseUI(UIInfo.AdaptionMessageBox);
    }

    /// <summary>
    /// Both countdowns are cancelled, because the close button can be used while either one is
    /// running.
    /// </summary>
    public void OnCloseBtnClick()
    {
        if (m_InitInfo != null && m_InitInfo.delOnCloseClick != null)
            m_InitInfo.delOnCloseClick();

        CancelInvoke("UpdateAutoOKTime");
        CancelInvoke("UpdateAutoCancelTime");
        UIManager.CloseUI(UIInfo.AdaptionMessageBox);
    }
    #endregion

    /// <summary>
    /// Each tick lowers the shared AutoOKTime by one. With a start of 3, the ticks leave 2 and 1 on
    /// the label, and the third tick acts as an OK click.
    /// </summary>
    void UpdateAutoOKTime()
    {
        if (m_InitInfo == null)
        {
            return;
        }

        m_InitInfo.AutoOKTime--;
        if (m_InitInfo.AutoOKTime <= 0)
        {
            OnOKBtnClick();
        }
        else
        {
            m_OkLabel.text = m_InitInfo.GetOKBtnText();
        }
    }

    void UpdateAutoCancelTime()
    {
        if (m_InitInfo == null)
        {
            return;
        }

        // Same as the OK countdown, except that reaching zero acts as a Cancel click and runs the
        // cancel callback.
        m_InitInfo.AutoCancelTime--;
        if (m_InitInfo.AutoCancelTime <= 0)
        {
            OnCancelBtnClick();
        }
        else
        {
            m_CancelLabel.text = m_InitInfo.GetCancelBtnText();
        }
    }
}
