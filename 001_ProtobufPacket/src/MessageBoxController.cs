/*
 * Shows one modal message box through UIManager and sends its button clicks and countdowns back to
 * delegates supplied by the caller. The static Open methods build a MessageBoxInit holding the box
 * type, texts, callbacks and auto timers, then ask UIManager to show the MessageBox UI with
 * OnOpenMessageBox as the completion callback. OnOpenMessageBox applies that data to the live
 * instance. If Awake has not yet registered an instance, it stores the data in ms_LastInitData so
 * Awake can replay it. One-second InvokeRepeating timers count down the chosen auto action and
 * then call the same handlers the buttons use. The controller also raises the tutorial panel
 * depth, restores it afterwards, and sends tutorial analytics events around the OK callback.
 */
using UnityEngine;
using ProtobufPacket;
using Games.LogicObj;
using LitJson;

public class MessageBoxController : MonoBehaviour {
    /// <summary>
    /// OnOpenMessageBox switches on this value to decide which of the OK, Cancel and Close buttons
    /// are visible.
    /// </summary>
    public enum MessageBoxType
    {
        /// <summary>
        /// Set by Clear and by the field initializer; IsValid is false only for this value.
        /// </summary>
        Invalid = -1,
        OKCancel = 0,	// 确认取消
        OnlyOK = 1, // 仅确定一个按钮
        NoButton = 2, // 无按钮
        OKCancelClose = 3, // 确认取消
        OKClose = 4,  // 仅确定一个按钮
    }
    // UI components
    public UIWidget _tutorialWidget;
    public UIPanel _tutorialPanel;
    /// <summary>
    /// ShowTutorial gives _tutorialPanel this depth during the tutorial steps, after saving the
    /// previous depth in _initDepth.
    /// </summary>
    const int _tutorialDepth = 100499;
    public UILabel m_ContentLabel;	
	public UILabel m_TitleLabel;
    public UIGrid m_BtnGrid;
    public UIButton m_OKBtn;
    public UIButton m_CancelBtn;
    public UILabel m_OkLabel;
    public UILabel m_CancelLabel;
    public UIButton m_CloseBtn;

    // UI data
    class MessageBoxInit
    {
        /// <summary>
        /// Describes one box for the time it is open: built by a static Open method, then kept as
        /// m_InitInfo. The countdown timers decrement its auto-time properties in place. The type
        /// stays Invalid until one of the Init methods runs.
        /// </summary>
        MessageBoxType m_BoxType = MessageBoxType.Invalid;
        string m_Content = string.Empty;
        string m_Title = string.Empty;
        OnOKClick m_delOnOKClick;
        OnCancelClick m_delOnCancelClick;
        OnCancelClick m_delOnCloseClick;
        public string m_OkTxt = string.Empty;
        public string m_CancelTxt = string.Empty;
        /// <summary>
        /// A value of 0 or less disables that countdown. A positive value is a number of seconds,
        /// because each timer ticks once per second.
        /// </summary>
        int m_AutoOKTime = -1;
        int m_AutoCancelTime = -1;
        int m_AutoCloseTime = -1;
        /// <summary>
        /// OnCloseBtnClick does nothing while this is false. Only InitOKCancelBox assigns it; every
        /// other kind of box keeps the initial true.
        /// </summary>
        bool m_maskClick = true;

        public MessageBoxInit()
        {
            Clear();
        }

        /// <summary>
        /// The close delegate is set to null here, so a close or mask click on this kind of box
        /// runs no callback.
        /// </summary>
        public void InitOKCancelBox(string content, string title, OnOKClick delOK, OnCancelClick delCancel, string okTxt, string cancelTxt, int autoOK, int autoCancel, bool maskClick)
        {
            m_BoxType = MessageBoxType.OKCancel;
            m_Content = content;
            m_Title = title;
            m_delOnOKClick = delOK;
            m_delOnCancelClick = delCancel;
            m_delOnCloseClick = null;
            m_OkTxt = okTxt;
            m_CancelTxt = cancelTxt;
            m_AutoOKTime = autoOK;
            m_AutoCancelTime = autoCancel;
            m_maskClick = maskClick;
        }

        public void InitOKCancelCloseBox( string content, string title, OnOKClick delOK, OnCancelClick delCancel, string okTxt, string cancelTxt, OnCancelClick delClose, int autoOK, int autoCancel )
        {
            m_BoxType = MessageBoxType.OKCancelClose;
            m_Content = content;
            m_Title = title;
            m_delOnOKClick = delOK;
            m_delOnCancelClick = delCancel;
            // When no close delegate is given, closing behaves like cancel and runs the cancel
            // delegate.
            m_delOnCloseClick = (delClose == null) ? (delCancel) : (delClose);
            m_OkTxt = okTxt;
            m_CancelTxt = cancelTxt;
            m_AutoOKTime = autoOK;
            m_AutoCancelTime = autoCancel;
        }

        public void InitOKBox( string content, string title, OnOKClick delOK, string okTxt, int autoOK )
        {
            m_BoxType = MessageBoxType.OnlyOK;
            m_Content = content;
            m_Title = title;
            m_delOnOKClick = delOK;
            m_delOnCloseClick = null;
            m_delOnCancelClick = null;
            m_OkTxt = okTxt;
            m_AutoOKTime = autoOK;
        }

        public void InitOKCloseBox( string content, string title, OnOKClick delOK, string okTxt, int autoOK )
        {
            m_BoxType = MessageBoxType.OKClose;
            m_Content = content;
            m_Title = title;
            m_delOnOKClick = delOK;
            m_delOnCloseClick = null;
            m_delOnCancelClick = null;
            m_OkTxt = okTxt;
            m_AutoOKTime = autoOK;
        }

        /// <summary>
        /// Only the close delegate and the auto-close timer are set; the OK and Cancel delegates
        /// keep the null that Clear assigned.
        /// </summary>
        public void InitNoButtonBox( string content, string title, int autoClose, OnCancelClick delClose)
        {
            m_BoxType = MessageBoxType.NoButton;
            m_Content = content;
            m_Title = title;
            m_delOnCloseClick = delClose;
            m_AutoCloseTime = autoClose;
        }

        /// <summary>
        /// Resets the type, the texts and the OK and Cancel delegates. When called from the
        /// constructor, the remaining fields keep their initializer values.
        /// </summary>
        public void Clear()
        {
            m_BoxType = MessageBoxType.Invalid;
            m_Content = string.Empty;
            m_Title = string.Empty;
            m_delOnOKClick = null;
            m_delOnCancelClick = null;
        }

        public string GetOKBtnText()
        {
            // An empty custom text falls back to the default OK dictionary entry. While AutoOKTime
            // is positive, dictionary entry 6660 formatted with the remaining seconds is appended.
            // For example, with AutoOKTime 5 the label shows the text followed by entry 6660
            // formatted with 5, and each tick calls this again with a smaller number.
            string txt = string.IsNullOrEmpty(m_OkTxt) ? StrDictionary.GetDicByID(m_DefaultOKDic) : m_OkTxt;

			if( m_AutoOKTime > 0 )
				return txt + StrDictionary.GetDicByID(6660, m_AutoOKTime);
			else
				return txt;
        }

        public string GetCancelBtnText()
        {
            // Same fallback and countdown suffix as GetOKBtnText, using the cancel text and
            // AutoCancelTime.
            string txt = string.IsNullOrEmpty(m_CancelTxt) ? StrDictionary.GetDicByID(m_DefaultCancelDic) : m_CancelTxt;

            if (m_AutoCancelTime > 0)
                return txt + StrDictionary.GetDicByID(6660, m_AutoCancelTime);
            else
                return txt;
        }

        public bool IsValid
        {
            get { return m_BoxType != MessageBoxType.Invalid; }
        }
        public MessageBoxType BoxType
        {
            get { return m_BoxType; }
        }
        public string Content
        {
            get { return m_Content; }
        }
		public string Title
		{
			get{ return m_Title; }
		}
        public OnOKClick delOnOKClick
        {
            get { return m_delOnOKClick; }
        }
        public OnCancelClick delOnCancelClick
        {
            get { return m_delOnCancelClick; }
        }

        public OnCancelClick delOnCloseClick
        {
            get { return m_delOnCloseClick; }
        }

        public string OkTxt
        {
            get { return m_OkTxt; }
        }
        public string CancelTxt
        {
            get { return m_CancelTxt; }
        }
        /// <summary>
        /// The setters below let the Update timers decrement the remaining seconds on the stored
        /// init.
        /// </summary>
        public int AutoOKTime
        {
            get { return m_AutoOKTime; }
            set { m_AutoOKTime = value; }
        }
        public int AutoCancelTime
        {
            get { return m_AutoCancelTime; }
            set { m_AutoCancelTime = value; }
        }
        public int AutoCloseTime
        {
            get { return m_AutoCloseTime; }
            set { m_AutoCloseTime = value; }
        }
        public bool MaskClick
        {
            get { return m_maskClick; }
            set { m_maskClick = value; }
        }
    }


    /// <summary>
    /// Parameterless callbacks. OnCancelClick is also the type used for the close callback.
    /// </summary>
    public delegate void OnOKClick();
    public delegate void OnCancelClick();

    /// <summary>
    /// The data of the box currently shown. The click handlers and timers read it, and OnDestroy
    /// clears it.
    /// </summary>
    MessageBoxInit m_InitInfo;

    /// <summary>
    /// Holds an init that arrived before Awake registered an instance. It is static so it stays
    /// available until an instance exists to apply it.
    /// </summary>
    static MessageBoxInit ms_LastInitData = null;
    static MessageBoxController m_Instance = null;

    public static MessageBoxController Instance
    {
        get { return m_Instance; }
    }

    #region Mono Methods
    /// <summary>
    /// m_Instance must be set before the replay, because OnOpenMessageBox would otherwise store the
    /// data in the buffer again instead of applying it.
    /// </summary>
    void Awake()
    {
        m_Instance = this;

        // 检测是否需要先初始化
        if (ms_LastInitData != null)
        {
            OnOpenMessageBox(true, ms_LastInitData);
        }
        //如果是新手引导信息框 加载新手引导UI
        ShowTutorial();
    }

    /// <summary>
    /// Clears the static references, so a later open stores its data in the buffer instead of
    /// writing to a destroyed object. Also stops any running countdown.
    /// </summary>
    void OnDestroy()
    {
        ms_LastInitData = null;
        m_Instance = null;
        m_InitInfo = null;
        CancelInvoke("UpdateAutoOKTime");
        CancelInvoke("UpdateAutoCancelTime");
        CancelInvoke("UpdateAutoCloseTime");
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Dictionary ids used as the fallback OK and Cancel button texts.
    /// </summary>
    const int m_DefaultOKDic = 5116;        // 确定
    const int m_DefaultCancelDic = 5117;    // 取消
    /// <summary>
    /// Empty button texts are replaced with the default dictionary strings before InitOKCancelBox
    /// runs. isMaskClick decides whether a close or mask click is handled at all.
    /// </summary>
    public static void OpenOKCancel(string content, string title = "", OnOKClick delOK = null, OnCancelClick delCancel = null, string okTxt = "", string cancelTxt = "", int autoOK = -1, int autoCancel = -1, bool isMaskClick = true)
    {
        // 数据准备
        MessageBoxInit init = new MessageBoxInit();
        string okTxt1 = (string.IsNullOrEmpty(okTxt)) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (okTxt);
        string cancelTxt1 = (string.IsNullOrEmpty(cancelTxt)) ? (StrDictionary.GetDicByID(m_DefaultCancelDic)) : (cancelTxt);
        init.InitOKCancelBox(content, title, delOK, delCancel, okTxt1, cancelTxt1, autoOK, autoCancel, isMaskClick);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }
    /// <summary>
    /// Uses fixed literal button texts instead of StrDictionary lookups, and always allows mask
    /// clicks.
    /// </summary>
    public static void OpenOKCancelInUpdate(string content, string title = "", OnOKClick delOK = null, OnCancelClick delCancel = null, string okTxt = "", string cancelTxt = "", int autoOK = -1, int autoCancel = -1)
    {
        // 数据准备
        MessageBoxInit init = new MessageBoxInit();
        string okTxt1 =  "确定";
        string cancelTxt1 =  "取消";
        init.InitOKCancelBox(content, title, delOK, delCancel, okTxt1, cancelTxt1, autoOK, autoCancel, true);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }

    /// <summary>
    /// Resolves ids through StrDictionary. A title of -1 becomes empty, which OnOpenMessageBox then
    /// shows as dictionary entry 38. A button id of -1 selects the default text. Mask clicks are
    /// always allowed.
    /// </summary>
    public static void OpenOKCancel(int content, int title = -1, OnOKClick delOK = null, OnCancelClick delCancel = null, int okTxt = -1, int cancelTxt = -1, int autoOK = -1, int autoCancel = -1)
    {
        string contentStr = StrDictionary.GetDicByID(content);
        string titleStr = (title == -1) ? (string.Empty) : (StrDictionary.GetDicByID(title));
        string okStr = (okTxt == -1) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (StrDictionary.GetDicByID(okTxt));
        string cancelStr = (cancelTxt == -1) ? (StrDictionary.GetDicByID(m_DefaultCancelDic)) : (StrDictionary.GetDicByID(cancelTxt));
        OpenOKCancel(contentStr, titleStr, delOK, delCancel, okStr, cancelStr, autoOK, autoCancel, true);
    }

    /// <summary>
    /// Shows only the OK button; the Cancel label text is still filled from the default Cancel
    /// entry.
    /// </summary>
    public static void OpenOK(string content, string title = "", OnOKClick delOK = null, string okTxt="" , int autoOK = -1)
    {
        MessageBoxInit init = new MessageBoxInit();
        string okTxt1 = (string.IsNullOrEmpty(okTxt)) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (okTxt);
        init.InitOKBox(content, title, delOK, okTxt1, autoOK);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }

    /// <summary>
    /// Same as OpenOK, but the OK text is a fixed literal instead of a dictionary lookup.
    /// </summary>
    public static void OpenOKInUpdate(string content, string title = "", OnOKClick delOK = null, string okTxt = "", int autoOK = -1)
    {
        MessageBoxInit init = new MessageBoxInit();
        string okTxt1 = "确定";
        init.InitOKBox(content, title, delOK, okTxt1, autoOK);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }

    /// <summary>
    /// Id overload of OpenOK; -1 follows the same title and button fallbacks as the id overload of
    /// OpenOKCancel.
    /// </summary>
    public static void OpenOK(int content, int title=-1, OnOKClick delOK = null, int okTxt = -1, int autoOK = -1)
    {
        string contentStr = StrDictionary.GetDicByID(content);
        string titleStr = (title == -1) ? (string.Empty) : (StrDictionary.GetDicByID(title));
        string okStr = (okTxt == -1) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (StrDictionary.GetDicByID(okTxt));
        OpenOK(contentStr,titleStr,delOK,okStr,autoOK);
    }

    /// <summary>
    /// Like OpenOK, but the OKClose type also makes the close button visible when one is assigned.
    /// </summary>
    public static void OpenOKClose(string content, string title = "", OnOKClick delOK = null, string okTxt = "", int autoOK = -1)
    {
        MessageBoxInit init = new MessageBoxInit();
        string okTxt1 = (string.IsNullOrEmpty(okTxt)) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (okTxt);
        init.InitOKCloseBox(content, title, delOK, okTxt1, autoOK);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }

    public static void OpenOKClose(int content, int title = -1, OnOKClick delOK = null, int okTxt=-1, int autoOK = -1)
    {
        string contentStr = StrDictionary.GetDicByID(content);
        string titleStr = (title == -1) ? (string.Empty) : (StrDictionary.GetDicByID(title));
        string okStr = (okTxt == -1) ? (StrDictionary.GetDicByID(m_DefaultOKDic)) : (StrDictionary.GetDicByID(okTxt));
        OpenOKClose(contentStr, titleStr, delOK, okStr,autoOK);
    }

    /// <summary>
    /// With no buttons, the box is dismissed through OnCloseBtnClick, either by a close or mask
    /// click or when autoClose seconds run out.
    /// </summary>
    public static void OpneNoButton(string content, string title, int autoClose, OnCancelClick delClose = null)
    {
        MessageBoxInit init = new MessageBoxInit();
        init.InitNoButtonBox(content, title, autoClose, delClose);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenMessageBox, init, UIStack.StackType.None);
    }

    /// <summary>
    /// Shows nothing for RESULT_OK. Otherwise it looks up the numeric result in the result table,
    /// formats the entry with parameters when any are given, and falls back to client string 9554
    /// when no entry exists. Codes above 301 appear as a center notice and never call delOK; lower
    /// codes open an OK box titled with entry 38. For example, 302 gives a notice and 301 gives a
    /// box.
    /// </summary>
    public static void OpenResultTip(RESULT result, OnOKClick delOK = null, params object[] parameters)
    {
        if (result == RESULT.RESULT_OK)
        {
            return;
        }
        int ret = (int)result;

        string text = string.Empty;
        string title = StrDictionary.GetDicByID(38);

        // 固定信息显示
        Games.Table.Tab_ResultDictionary tab = Games.Table.TableManager.GetResultDictionaryByID(ret, 0);
        if (tab != null)
        {
            if (parameters != null && parameters.Length > 0)
            {
                // The table text is used as the format string, so its placeholders must match the
                // number of parameters passed.
                text += string.Format(tab.StrDictionary, parameters);
            }
            else
            {
                text += tab.StrDictionary;
            }
        }
        else
        {
            text += StrDictionary.GetClientDictionaryString("#{9554}");
        }

        // 飘字显示 
        if (ret > 301)
        {
            Games.Utils.CenterNotice(text, false);
        }
        else
        {
            OpenOK(text, title, delOK);
        }
    }
    #endregion

    #region Utils

    /// <summary>
    /// Completion callback of UIManager.ShowUI. It returns early when loading failed or when the
    /// param is not a MessageBoxInit.
    /// </summary>
    static void OnOpenMessageBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        MessageBoxInit init = param as MessageBoxInit;
        if (init == null)
            return;

        if (m_Instance == null)
        {
            // 数据还没初始完毕，先缓存起来等待Awake完毕后初始化
            if (init != null)
            {
                ms_LastInitData = init;
            }
            return;
        }

        // CancelInvoke without a name stops every pending invoke, so a countdown from the previous
        // box cannot keep ticking against the new data.
        m_Instance.CancelInvoke();
        m_Instance.m_InitInfo = init;
        m_Instance.m_ContentLabel.text = init.Content;
        // An empty title falls back to dictionary entry 38.
        m_Instance.m_TitleLabel.text = (string.IsNullOrEmpty(init.Title)) ? StrDictionary.GetDicByID(38) : init.Title;
        m_Instance.m_OkLabel.text = init.GetOKBtnText();
        m_Instance.m_CancelLabel.text = init.GetCancelBtnText();

        m_Instance.m_OkLabel.text = init.GetOKBtnText();
        m_Instance.m_CancelLabel.text = init.GetCancelBtnText();

        // At most one countdown runs, checked in the order OK, Cancel, Close. With autoOK 5 and
        // autoCancel 3, only OK counts down. The first tick comes one second after opening.
        if (init.AutoOKTime > 0)
        {
            m_Instance.InvokeRepeating("UpdateAutoOKTime", 1.0f, 1.0f);
        }
        else if (init.AutoCancelTime > 0)
        {
            m_Instance.InvokeRepeating("UpdateAutoCancelTime", 1.0f, 1.0f);
        }
        else if (init.AutoCloseTime > 0)
        {
            m_Instance.InvokeRepeating("UpdateAutoCloseTime", 1.0f, 1.0f);
        }

        // The close button starts hidden; only the OKCancelClose and OKClose cases turn it back
        // on.
        if (m_Instance.m_CloseBtn != null)
        {
            m_Instance.m_CloseBtn.gameObject.SetActive(false);
        }

        // 界面初始化
        switch (init.BoxType)
        {
            case MessageBoxType.OKCancel:
                {
                    m_Instance.m_OKBtn.gameObject.SetActive(true);
                    m_Instance.m_CancelBtn.gameObject.SetActive(true);
                }
                break;

            case MessageBoxType.OnlyOK:
                {
                    m_Instance.m_OKBtn.gameObject.SetActive(true);
                    m_Instance.m_CancelBtn.gameObject.SetActive(false);
                }
                break;
            case MessageBoxType.NoButton:
                m_Instance.m_OKBtn.gameObject.SetActive(false);
                m_Instance.m_CancelBtn.gameObject.SetActive(false);
                break;
            case MessageBoxType.OKCancelClose:
                {
                    m_Instance.m_OKBtn.gameObject.SetActive(true);
                    m_Instance.m_CancelBtn.gameObject.SetActive(true);

                    if (m_Instance.m_CloseBtn != null)
                    {
                        m_Instance.m_CloseBtn.gameObject.SetActive(true);
                    }
                }
                break;

            case MessageBoxType.OKClose:
                {
                    m_Instance.m_OKBtn.gameObject.SetActive(true);
                    m_Instance.m_CancelBtn.gameObject.SetActive(false);

                    if (m_Instance.m_CloseBtn != null)
                    {
                        m_Instance.m_CloseBtn.gameObject.SetActive(true);
                    }
                }
                break;

            // Invalid ends up here and leaves the button visibility as the previous box set it.
            default:
                break;
        }

        // 布局位置
        m_Instance.m_BtnGrid.Reposition();

        // The buffered data has now been applied, so the buffer is cleared and Awake will not
        // replay it.
        ms_LastInitData = null;
    }
    #endregion

    #region UI事件接口
    /// <summary>
    /// Closes the UI first and then runs the OK delegate between the skip and complete analytics
    /// events. Those events fire only when a delegate exists, but UpdateTutorial runs in every
    /// case. UpdateAutoOKTime also calls this when its count reaches zero.
    /// </summary>
    public void OnOKBtnClick()
    {
        CancelInvoke("UpdateAutoOKTime");
        UIManager.CloseUI(UIInfo.MessageBox,false);

        if (m_InitInfo != null && m_InitInfo.delOnOKClick != null)
        {
            Toturial_skip_BI();
            m_InitInfo.delOnOKClick();
            Toturial_complete_BI();
        }
        UpdateTutorial();
    }

    /// <summary>
    /// Like OK, the box closes before the cancel callback runs.
    /// </summary>
    public void OnCancelBtnClick()
    {
        CancelInvoke("UpdateAutoCancelTime");
        UIManager.CloseUI(UIInfo.MessageBox,false);

        if (m_InitInfo != null && m_InitInfo.delOnCancelClick != null)
        {
            m_InitInfo.delOnCancelClick();
        }
    }

    /// <summary>
    /// Ignored when no box data is set or MaskClick is false. Unlike OK and Cancel, the callback
    /// runs before the UI closes. UpdateAutoCloseTime also reaches this path.
    /// </summary>
    public void OnCloseBtnClick()
    {
        if( m_InitInfo == null || !m_InitInfo.MaskClick )
            return;

        if (m_InitInfo != null && m_InitInfo.delOnCloseClick != null)
        {
            m_InitInfo.delOnCloseClick();
        }

        CancelInvoke("UpdateAutoOKTime");
        CancelInvoke("UpdateAutoCancelTime");
        CancelInvoke("UpdateAutoCloseTime");
        UIManager.CloseUI(UIInfo.MessageBox,false);
    }

    #endregion

    #region 倒计时接口
    /// <summary>
    /// Decrements the count once per second; at zero it acts as an OK click, otherwise it refreshes
    /// the label. With autoOK 3, the ticks at 1 and 2 seconds show 2 and 1, and the tick at 3
    /// seconds fires OK.
    /// </summary>
    void UpdateAutoOKTime()
    {
        if (m_InitInfo == null)
            return;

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

    /// <summary>
    /// Same countdown as UpdateAutoOKTime, but it ends in OnCancelBtnClick and refreshes the Cancel
    /// label.
    /// </summary>
    void UpdateAutoCancelTime()
    {
        if (m_InitInfo == null)
            return;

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

    /// <summary>
    /// The countdown is appended to the content label instead of a button. It first appears at the
    /// first tick, because OnOpenMessageBox sets the plain content.
    /// </summary>
    void UpdateAutoCloseTime()    {        if (m_InitInfo == null)            return;        m_InitInfo.AutoCloseTime--;
        if (m_InitInfo.AutoCloseTime <= 0)
        {
            OnCloseBtnClick();
        }
        else        {            m_ContentLabel.text = m_InitInfo.Content + StrDictionary.GetDicByID(6660, m_InitInfo.AutoCloseTime);        }    }
    #endregion
    #region tutorial
    public UIWidget GettutorialWidget()
    {
        return _tutorialWidget;
    }
    /// <summary>
    /// Restores the panel depth that ShowTutorial saved, then notifies the first open window of the
    /// two checked; the second is only notified when the first is absent.
    /// </summary>
    public void UpdateTutorial()
    {
        if (AugurBackpackWindow.Ins != null)
        {
            if (_tutorialPanel != null)
                _tutorialPanel.depth = _initDepth;
            AugurBackpackWindow.Ins.UpdateTutorialOnMainBuffOpenBtnClick();
        }
        else if (CardBagController.Instance != null)
        {
            if (_tutorialPanel != null)
                _tutorialPanel.depth = _initDepth;
            CardBagController.Instance.UpdateTutorialOnTutorialBottomClick();
        }
    }
    /// <summary>
    /// Depth restored by UpdateTutorial when ShowTutorial never saved one.
    /// </summary>
    int _initDepth = 100950;
    /// <summary>
    /// Called from Awake. It acts only at the two tutorial group steps checked: it saves the panel
    /// depth, raises the panel to _tutorialDepth, and shows the next step's highlight on
    /// _tutorialWidget.
    /// </summary>
    public void ShowTutorial()
    {
        if (_tutorialWidget == null)
            return;
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Augur, 7))
        {
            if (_tutorialPanel != null)
                _initDepth = _tutorialPanel.depth;
            if (_tutorialPanel != null)
                _tutorialPanel.depth = _tutorialDepth;
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Augur,
                                    8, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height, null,false);
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardBaby, 1))
        {
            if (_tutorialPanel != null)
                _initDepth = _tutorialPanel.depth;
            if (_tutorialPanel != null)
                _tutorialPanel.depth = _tutorialDepth;
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CardBaby,
                                    2, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height, null, false);
        }
    }
    #endregion

    #region Toturial_BI
    /// <summary>
    /// Sends an analytics event with an empty JSON payload; OnOKBtnClick calls it just before the
    /// OK delegate.
    /// </summary>
    public void Toturial_skip_BI()
    {
        JsonData jd = new JsonData();
        PlatformHelper.TrackEvent(" trackEventAD", "Toturial_skip", jd);
    }
    public void Toturial_complete_BI()
    {
        JsonData jd = new JsonData();
        PlatformHelper.TrackEvent(" trackEventAD", "Toturial_complete", jd);
    }
    #endregion
}
