/*
 * Provides an on-screen developer panel built with Unity's immediate-mode GUI, created only when
 * the platform reports debug mode and kept alive across scene loads as a single instance. Each
 * OnGUI pass scales its layout from a 1024x768 reference and draws a status button showing FPS,
 * memory or traffic figures. While the panel is expanded, it also draws a centred column of tool
 * buttons that AddCustomButtons rebuilds every pass, and the ">>>" entries hand a freshly built
 * dictionary to ToggleSub, which shows it in a second column. Log text enters through the static
 * AddDebugLog buffer and appears in a draggable window, while Update accumulates frame timing that
 * the CalFPS coroutine turns into the FPS string once per second. Text typed into the panel is
 * routed to GM command parsing, CD key packets, the stored account or test packets, and keys F1 to
 * F7 trigger battle, replay and editor shortcuts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Games;
using Games.GlobeDefine;
using Network;
using Games.LogicObj;
using Games.CampaignModle;
using Games.ArenaModle;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity drives the component through its callbacks: Start sizes the windows and launches the FPS
/// coroutine, Update counts frames and polls hotkeys, and OnGUI runs once per GUI event and redraws
/// the whole panel each time, so every button and text field below is recreated on each call rather
/// than kept as objects.
/// </summary>
public class DebugInfo : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy; AddDebugLog forwards text to LogModule and refreshes
    /// the scroll position only while this is true.
    /// </summary>
    private static bool m_bStart = false;
    /// <summary>
    /// Static so that text logged before the component exists, or while it is hidden, is still kept
    /// and shown once the log window opens.
    /// </summary>
    private static string m_debugText = string.Empty;
    /// <summary>
    /// Pixel size of the whole buffer measured with m_guiStyleLog; its height is the content height
    /// of the log scroll view.
    /// </summary>
    private static Vector2 m_debutTextSize = Vector2.zero;
    /// <summary>
    /// Scroll offset of the log window; CalcLogScrollPos sets its y to the full text height so the
    /// view lands on the newest lines.
    /// </summary>
    private static Vector2 m_scrollPosition = Vector2.zero;
    public static bool m_OpenQQWXFriendListDebugLog = false;
    /// <summary>
    /// Loaded from PlayerPreferenceData in Create and written back whenever the "输出log到文件" entry
    /// flips it, so the choice survives restarts.
    /// </summary>
    public static bool m_WriteLogToFile = false;
    public static bool m_OpenDebugLog = true;
    public static bool m_bEnableSavingPower = false;
    public static bool bOpenMsdkConfig = false;

    /// <summary>
    /// Main-column entries keyed by label; the key is also the argument passed to onClick. OnGUI
    /// clears and refills it from AddCustomButtons on every pass while the panel is expanded.
    /// </summary>
    private static Dictionary<string, CustomBtn> m_dicCusButtons = new Dictionary<string, CustomBtn>();
    /// <summary>
    /// Entries of the second column; ToggleSub either replaces this reference with a dictionary
    /// built at click time or clears the current one.
    /// </summary>
    private static Dictionary<string, CustomBtn> m_subCusButtons = new Dictionary<string, CustomBtn>();

    /// <summary>
    /// Toggled by the top status button; while false, OnGUI draws only that button, the
    /// fixed-position editor windows and the guide lines.
    /// </summary>
    private bool m_bShowDebugButtons;
    /// <summary>
    /// Running sum of Time.timeScale / Time.deltaTime over the frames since the last CalFPS pass;
    /// divided by m_frames it gives the average rate.
    /// </summary>
    private float m_timeFlow;
    private bool m_bEnableDebugWindow;
    /// <summary>
    /// Created lazily inside OnGUI because GUI.skin may only be used there; while it is null,
    /// AddDebugLog skips measuring the text.
    /// </summary>
    private static GUIStyle m_guiStyleLog;
    /// <summary>
    /// Kept between frames because GUI.Window returns the rectangle after any dragging, which is
    /// stored back so the window stays where it was dropped.
    /// </summary>
    private Rect m_debugWindowRect;
    private Rect m_scenarioEditorWindow;
    private Rect m_linesEditorWindow;
    private bool m_bEnableScenarioEditorWindow;
    private bool m_bEnableLinesEditorWindow;
    private Vector2 scrollPosition;
    private bool m_bEnableSubmenuWindow;
    private Rect m_submenuWindow;
    private bool m_bEnableCDKeyWindow;
    /// <summary>
    /// The row y values here and below are written by OnGUI when each button is laid out, so the
    /// matching text field can be drawn on the same row to the right.
    /// </summary>
    private float m_fCDKeyWindowY;
    private bool m_bEnableGMCmdWindow;
    private float m_fGMComdWindowY;
    private bool m_bEnableAccountWindow;
    private float m_fAccountWindowY;
    private bool m_bEnableGuildWindow;
    private float m_fGuildWindowY;
    private bool m_bEnableSendPakWindow;
    private float m_fSendPakWindowY;
    /// <summary>
    /// When true, a group-number field and OK button appear under the last second-column button.
    /// </summary>
    public bool m_bEnableTutorialEnterWindow;
    private bool m_bEnableARHouseWindow;
    private float m_fARHouseWindowY;
    private bool m_bEnableProfilerWindow;
    private Rect m_profilerWindowRect;
    /// <summary>
    /// realtimeSinceStartup of the last memory sample; ProfilerWindow compares against it to
    /// throttle the Profiler queries.
    /// </summary>
    private float m_profilerLastUpdateTime;
    /// <summary>
    /// The memory figures below are stored in kilobytes, sampled at most every m_profilerUpdateFreq
    /// seconds.
    /// </summary>
    private long m_usedHeapSize;
    private long m_monoHeapSize;
    private long m_monoUsedSize;
    private long m_totalAllocatedMemory;
    private long m_totalReservedMemory;
    private long m_totalUnusedReservedMemory;
    private bool m_PrintGyro;
    private bool m_bEnableDeviceModelWindow;
    private float m_fDeviceModelWindowY;
    private float m_fClearVolPrefDataY;
    /// <summary>
    /// Single instance created by Create; Instance() returns null until Create has run in debug
    /// mode.
    /// </summary>
    private static DebugInfo m_instance;
    private int m_WMReportDataIndex;
    /// <summary>
    /// When true, OnGUI returns at once and draws nothing at all; F1 toggles it and the
    /// "关闭DebugInfo" entry sets it.
    /// </summary>
    public bool s_bShowForVideoVersion;
    /// <summary>
    /// Holds the loaded prefab first and then the instantiated copy; see showStoryWindow.
    /// </summary>
    private GameObject storyWindow;
    private UnityEngine.UI.Button btn1;
    /// <summary>
    /// Flipped by F6 and by the "hdr" graphics entry.
    /// </summary>
    public static bool testHdr;
    private bool m_bShowSub;

    /// <summary>
    /// Marked Serializable so Unity can serialize and show its public fields as part of the
    /// component.
    /// </summary>
    [Serializable]
	public class FakeLoc
	{
		public double lat = 0;
		public double lng = 0;
		public string city;
		public string province;
	}
    /// <summary>
    /// Shared default location with fixed coordinates and place names.
    /// </summary>
    public static FakeLoc defaultLoc = new FakeLoc { lat = 39.9782382158, lng = 116.4440917969, city = "北京", province = "北京" };
    /// <summary>
    /// Class instances are references, so this field and defaultLoc point at the same object until
    /// something assigns a new one; changing a field through either changes both.
    /// </summary>
    public FakeLoc fakeLoc = defaultLoc;

    /// <summary>
    /// Shown as count / 1000 with integer division, so 2500 appears as 2 Kbyte; OnGUI zeroes both
    /// counters on every pass in which neither the memory nor the traffic display is on.
    /// </summary>
    public static int streamUpCount = 0;
    public static int streamDownCount = 0;
    /// <summary>
    /// Each entry is a tab-separated line whose field 1 is "r,g,b" in 0-255 and field 3 is a y
    /// position on a 768-high reference screen; drawLine reads them every GUI pass.
    /// </summary>
    public static List<string> drawLinesList = new List<string>();
    public static bool isShowDrawLine = false;
    /// <summary>
    /// Flipped by the "打印角色行动条" battle entry.
    /// </summary>
    public static bool isLogBattleRoleAp = false;

    /// <summary>
    /// One panel button: onClick receives the dictionary key, and the optional getBtnName is called
    /// on every draw, so its label can reflect live state such as on/off colours.
    /// </summary>
    public class CustomBtn
    {
        public DelCustomButton onClick;
        public GetBtnName getBtnName;
    }

    public delegate void DelCustomButton(string name);

    public delegate string GetBtnName();

	/// <summary>
	/// Starts at 1 so the first CalFPS pass, which runs inside Start before any Update, divides 0
	/// by 1 and shows "0.0" instead of skipping.
	/// </summary>
	private float m_frames = 1;
	/// <summary>
	/// Seconds between FPS recalculations, waited with WaitForSeconds and therefore in scaled game
	/// time.
	/// </summary>
	private float m_freqFPSUpdate = 1;

	private string m_strFPS = string.Empty;

    /// <summary>
    /// These three are filled only while m_bShowAndroidMem is on; CalFPS empties them otherwise.
    /// </summary>
    string m_usedMemory = string.Empty;
    string m_availMemory = string.Empty;
    string m_bIsEmulator = string.Empty;

    /// <summary>
    /// Screen size divided by the 1024x768 reference; at 1920x1080 widthRate is 1.875 and
    /// heightRate 1.40625, and every scaled offset is multiplied by them.
    /// </summary>
    private float widthRate = 1;
    private float heightRate = 1;

    /// <summary>
    /// Receives the text-field result in createBar.
    /// </summary>
    public string barDes = string.Empty;

    /// <summary>
    /// This and the following content strings are fed back into GUI.TextField each pass, which is
    /// how typed text persists between frames.
    /// </summary>
    public string m_szCDKeyContent = string.Empty;

    public string m_szGMContent = string.Empty;

    public string m_szAccountContent = string.Empty;

    public string m_szGuildContent = string.Empty;

    public string m_szSendPakContent = string.Empty;

    public string m_TutorialContent = string.Empty;

    /// <summary>
    /// Raw text of the AR movement-speed field, parsed with float.TryParse when its button is
    /// pressed.
    /// </summary>
    private string m_ARHouseSpeedDec = string.Empty;

    /// <summary>
    /// Seconds of real time between memory samples in ProfilerWindow.
    /// </summary>
    private float m_profilerUpdateFreq = 0.5f;

    /// <summary>
    /// Battle entered by the F2 hotkey through TestBattleManager.
    /// </summary>
    public int battleID = 1;

    private static int waterDownsample = 1;
    private static LightmapData[] lightmapDatas = null;
    /// <summary>
    /// Index into Display.ShaderLOD, advanced and wrapped to 0 by the "Shader LOD" entry.
    /// </summary>
    private static int lodLv = 0;
    /// <summary>
    /// -1 while the "原始分辨率" entry is off and 1 after it has applied the current resolution level
    /// immediately.
    /// </summary>
    private static int testResLv = -1;
    /// <summary>
    /// Cycles -1, 0, 1, 2 and back to -1 through the "投影" entry before Display.UpdateShadow is
    /// called.
    /// </summary>
    public static int testShadow = -1;

    public bool PrintGyro { get { return m_PrintGyro; } }

    /// <summary>
    /// 创建
    /// </summary>
    public static void Create()
    {
        // Outside debug mode nothing is created, Instance() stays null and AddDebugLog only keeps
        // buffering text.
        if (!PlatformHelper.IsEnableDebugMode())
        {
            return;
        }

        // Repeated calls reuse the existing object; DontDestroyOnLoad keeps the panel and its
        // buffers alive across scene changes.
        if (null == m_instance)
        {
            GameObject rootObj = new GameObject("DebugInfo");
            m_instance = rootObj.AddComponent<DebugInfo>();
            DontDestroyOnLoad(rootObj);
        }
        // Runs on every call, including when the instance already existed, so it reloads the saved
        // preference each time.
        m_WriteLogToFile = PlayerPreferenceData.ReadDebugLogOn();
    }

    public static DebugInfo Instance()
    {
        // Null until Create has made the instance, and callers such as AddDebugLog check for that.
        return m_instance;
    }

    /// <summary>
    /// 添加调试信息(log等等)
    /// </summary>
    /// <param name="text">调试文本</param>
    public static void AddDebugLog(string text)
    {
         // When the buffer is over 5000 characters it is dropped entirely before appending, so it
         // never holds more than 5000 characters plus one message; with 5010 characters buffered,
         // the next message ends up alone.
         if (m_debugText.Length > 5000)
         {
             m_debugText = string.Empty;
         }
         m_debugText = m_debugText + text + "\n";
         // Before Start and after OnDestroy the text is only buffered, not sent to LogModule and
         // not measured.
         if (!m_bStart)
         {
            return;
         }

		 LogModule.DebugLog( text );

         // Measuring needs the style, which exists only after the log window has been opened once;
         // until then the scroll position is worked out when the style is created.
         if (null != m_guiStyleLog && null != Instance())
         {
             Instance().CalcLogScrollPos();
         }
    }

    
    /// <summary>
    /// 添加自定义按钮
    /// </summary>
    /// <param name="text"></param>
    /// <param name="delButton"></param>
    public static void AddCustomButton(string text, CustomBtn delButton)
    { 
        // A later call with the same label replaces the earlier handlers instead of adding a
        // second button.
        if (m_dicCusButtons.ContainsKey(text))
        {
            m_dicCusButtons[text] = delButton;
        }
        else
        {
            m_dicCusButtons.Add(text, delButton);
        }
    }

    /// <summary>
    /// 移除自定义按钮
    /// </summary>
    /// <param name="key"></param>
    public static void RemoveCustomButton(string key)
    { 
        // Removing a label that is not present does nothing; entries that AddCustomButtons adds
        // come back on the next expanded GUI pass.
        if (m_dicCusButtons.ContainsKey(key))
        {
            m_dicCusButtons.Remove(key);
        }
    }

    private void Start()
    {
        // First scaling for the window rectangles below; OnGUI recomputes the rates on every pass.
        widthRate = Screen.width / 1024f;
        heightRate = Screen.height / 768f;
        m_szAccountContent = PlayerPreferenceData.LastAccount;
        // Log window anchored to the bottom-right 30% x 35% of the screen; at 1024x768 it spans x
        // 716.8, y 499.2, 307.2 wide and 268.8 high.
        m_debugWindowRect = new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.3f, Screen.height * 0.35f);
        // Profiler window placed in the top-right corner at a fixed 300x170 pixels, not scaled by
        // the rates.
        m_profilerWindowRect = new Rect(Screen.width - 300, 0, 300, 170);
        // From here on, AddDebugLog also forwards each message to LogModule.
        m_bStart = true;

        // The coroutine loops for the component's lifetime and stops when the object is destroyed.
        StartCoroutine(CalFPS());

    }

    private void OnDestroy()
    {
        // Stops AddDebugLog from forwarding to LogModule or measuring text once the component is
        // gone; the static buffer keeps growing.
        m_bStart = false;
    }

    private void OnGUI()
    {
        // Hiding the panel also skips drawLine, because that call sits at the end of this method.
        if (s_bShowForVideoVersion)
            return;
        // Recomputed on every pass so a resolution or orientation change is picked up immediately.
        widthRate = Screen.width / 1024f;
        heightRate = Screen.height / 768f;
        // GUI.skin is shared, so these font sizes also apply to any other OnGUI code that uses the
        // default skin.
        GUI.skin.button.fontSize = (int)(16 * widthRate);
        GUI.skin.textField.fontSize = (int)(16 * widthRate);

        // At 1024x768 both rates are 1, giving a 5-pixel gap, 200x35 buttons, a column start of 70
        // and a column x of 412, which centres the 200-wide column.
        float gapRate = 5 * heightRate;
        float buttonWidth = 200 * widthRate;
        float buttonHeight = 35 * heightRate;
        float beginPos = 70 * heightRate;
        float windowPos = Screen.width / 2 - 100 * widthRate;
        // Row counter for the main column; each button takes the next row with a post-increment.
        int bigButonIndex = 0;

		//for testing:台词编辑器
		if( m_bEnableLinesEditorWindow )
        {
			// The rectangle is rebuilt before every GUI.Window call, so this window is pinned to
			// the lower part of the screen and dragging does not persist.
			m_linesEditorWindow = new Rect(204 * widthRate, Screen.height * 0.71f, Screen.width * 0.8f, Screen.height * 0.29f);
            m_linesEditorWindow = GUI.Window(3, m_linesEditorWindow, windLinesFuc, "台词");
		}

		//for testing:编辑器submenu窗口
		if( m_bEnableSubmenuWindow )
		{
			// Also rebuilt each pass at fixed unscaled pixels, so windSubmenu's drag only moves it
			// within a single event.
			m_submenuWindow = new Rect(400, 400, 500, 500);
			m_submenuWindow = GUI.Window(4, m_submenuWindow, windSubmenu, "编辑器");
		}
		
        string strButtonString = string.Empty;
        // The memory text has priority: if both memory and traffic displays are on, only the
        // memory figures appear.
        if (m_bShowAndroidMem)
        {
            strButtonString = "FPS:" + m_strFPS + "\nUsedMem:" + m_usedMemory + "\nAvailMem: " + m_availMemory + "\nIsEmu: " + m_bIsEmulator;
        }
        else if (m_bShowSocketFlow)
        {
            strButtonString = " Down: " + (streamDownCount / 1000) + " Kbyte\n Up: " + (streamUpCount / 1000) + " Kbyte";
        }
        else
        {
            // Zeroed on every pass in this branch, so turning the traffic display on starts
            // counting from zero.
            streamUpCount = 0;
            streamDownCount = 0;
            strButtonString = "FPS:" + m_strFPS;
        }
        // The status button sits at the top (row 0 gives y 0), is 100*heightRate tall, and moves
        // the counter to 1, so the first tool row starts at 70 + 40 = 110 on a 1024x768 screen.
        if (GUI.Button(new Rect(windowPos, buttonHeight * bigButonIndex++, 200 * widthRate, 100 * heightRate), strButtonString))
        {
            m_bShowDebugButtons = !m_bShowDebugButtons;

            //收起按钮时关闭子页面
            if (!m_bShowDebugButtons)
            {
                m_bEnableCDKeyWindow = false;
                m_bEnableGMCmdWindow = false;
                m_bEnableDebugWindow = false;
                m_bEnableAccountWindow = false;
                m_subCusButtons.Clear();               
            }
        }

        if (m_bShowDebugButtons)
        {
            // Row y is beginPos plus one row height and gap per index, and it is stored so the
            // account text field can share the row.
            m_fAccountWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if ( GUI.Button(new Rect(windowPos, m_fAccountWindowY, 200 * widthRate, buttonHeight), "SetAccount") )
            {
                m_bEnableAccountWindow = !m_bEnableAccountWindow;
            }
            
            m_fCDKeyWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if ( GUI.Button(new Rect(windowPos,m_fCDKeyWindowY, 200 * widthRate, buttonHeight), "CDKey"))
            {
                m_bEnableCDKeyWindow = !m_bEnableCDKeyWindow;
            }

            m_fGMComdWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if (GUI.Button(new Rect(windowPos,m_fGMComdWindowY, 200 * widthRate, buttonHeight), "Enter GM Command"))
            {
                m_bEnableGMCmdWindow = !m_bEnableGMCmdWindow;
            }

            

            // The dictionary is rebuilt on every expanded pass, so entries added through
            // AddCustomButton from elsewhere are dropped here before drawing, and the handler
            // lambdas are recreated each time.
            m_dicCusButtons.Clear();

            AddCustomButtons();

            //增加自定义按钮
            foreach(KeyValuePair<string, CustomBtn> kv in m_dicCusButtons)
            {
                // The label is fetched every pass, so toggle entries show their current state
                // immediately after a click.
                string sBtnName = kv.Value.getBtnName != null ? kv.Value.getBtnName() : kv.Key;
                if (GUI.Button(new Rect(windowPos, beginPos + (buttonHeight + gapRate) * bigButonIndex++, 200 * widthRate, buttonHeight), sBtnName))
                {
                    // onClick is called without a null check here; every entry that
                    // AddCustomButtons adds sets it.
                    m_dicCusButtons[kv.Key].onClick(kv.Key);
                }
            }

            m_fDeviceModelWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if (GUI.Button(new Rect(windowPos, m_fDeviceModelWindowY, 200 * widthRate, buttonHeight), "显示设备模型"))
            {
                m_bEnableDeviceModelWindow = !m_bEnableDeviceModelWindow;
            }

            float fShowSystInfoWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if (GUI.Button(new Rect(windowPos, fShowSystInfoWindowY, 200 * widthRate, buttonHeight), "显示操作系统"))
            {
               Utils.CenterNotice(SystemInfo.operatingSystem, false);
            }

            m_fClearVolPrefDataY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if (GUI.Button(new Rect(windowPos, m_fClearVolPrefDataY, 200 * widthRate, buttonHeight), "清除音量设置"))
            {
                // Deletes only these three stored volume keys; other saved preferences are left
                // untouched.
                PlayerPrefs.DeleteKey("SystemMusicVol");
                PlayerPrefs.DeleteKey("SystemSFXVol");
                PlayerPrefs.DeleteKey("SystemChatVoiceVol");
            }

            m_fARHouseWindowY = beginPos + (buttonHeight + gapRate) * bigButonIndex++;
            if (GUI.Button(new Rect(windowPos, m_fARHouseWindowY, 200 * widthRate, buttonHeight),"AR家园内移动速度"))
            {
                m_bEnableARHouseWindow = !m_bEnableARHouseWindow;
            }
            // The speed editor occupies the row 0 position, not the button's own row; see the
            // reassignment below.
            if (m_bEnableARHouseWindow)
            {
                int inputTextPosIndex = 0;
                // With inputTextPosIndex at 0 this resolves to beginPos, so the field and its
                // button are drawn at the top of the column, beside the status area.
                m_fARHouseWindowY = beginPos + (buttonHeight + gapRate) * inputTextPosIndex++;
                m_ARHouseSpeedDec = GUI.TextField(new Rect(windowPos + 210 * widthRate, m_fARHouseWindowY, 200 * widthRate, buttonHeight), m_ARHouseSpeedDec);
                if ( GUI.Button(new Rect(windowPos + 420 * widthRate, m_fARHouseWindowY, 100 * widthRate, buttonHeight), "移动速度"))
                {
                    // This return leaves OnGUI for the whole event, so the remaining windows and
                    // the guide lines are skipped for that frame, as they also are when parsing
                    // fails below.
                    if (HouseARLogic.Instance == null)
                        return;
                    float fspeed = 0;
                    // On a failed parse, such as "fast", the speed is left unchanged.
                    bool bcovert = float.TryParse(m_ARHouseSpeedDec, out fspeed);
                    if (!bcovert)
                        return;
                    HouseARLogic.Instance.ARHouseMoveSpeed = fspeed;
                }
            }

            if (m_bEnableDebugWindow)
            {
                // Created only once; its font scales with the rate at creation time, 12 pixels at
                // 1024 wide, and later resolution changes do not resize it.
                if (null == m_guiStyleLog)
                {
                    m_guiStyleLog = new GUIStyle(GUI.skin.label);
                    m_guiStyleLog.normal.textColor = Color.white;
                    m_guiStyleLog.alignment = TextAnchor.UpperLeft;
                    m_guiStyleLog.stretchHeight = true;
                    m_guiStyleLog.fontSize = (int)(12 * widthRate);
                    CalcLogScrollPos();
                }

                // Window ids in this class are 0 for the log, 1 for the profiler, 3 for the lines
                // editor and 4 for the submenu; they must stay distinct for Unity to tell the
                // windows apart.
                m_debugWindowRect  = GUI.Window(0, m_debugWindowRect, LogWindow, "LogWindow"); 
            }

            if (m_bEnableProfilerWindow)
            {
                m_profilerWindowRect = GUI.Window(1, m_profilerWindowRect, ProfilerWindow, "ProfilerWindow"); 
            }

            if (m_bEnableAccountWindow)
            {
                // The field starts from PlayerPreferenceData.LastAccount read in Start; OK stores
                // the edit and hides the input.
                m_szAccountContent = GUI.TextField(new Rect(windowPos + 210 * widthRate, m_fAccountWindowY, 200 * widthRate, buttonHeight), m_szAccountContent);
                if (GUI.Button(new Rect(windowPos + 420 * widthRate, m_fAccountWindowY, 50 * widthRate, buttonHeight), "OK"))
                {
                    PlayerPreferenceData.LastAccount = m_szAccountContent;
                    m_bEnableAccountWindow = !m_bEnableAccountWindow;
                }
            }

            if (m_bEnableCDKeyWindow)
            {
                m_szCDKeyContent = GUI.TextField(new Rect(windowPos + 210 * widthRate, m_fCDKeyWindowY, 200 * widthRate, buttonHeight), m_szCDKeyContent);
                if (GUI.Button(new Rect(windowPos + 420 * widthRate, m_fCDKeyWindowY, 50 * widthRate, buttonHeight), "兑换"))
                {
                    // Empty input is ignored inside ProcessCDKeyCommand, so no packet is sent.
                    ProcessCDKeyCommand(m_szCDKeyContent);
                }
            }

            if (m_bEnableGMCmdWindow)
            {
                m_szGMContent = GUI.TextField(new Rect(windowPos + 210 * widthRate, m_fGMComdWindowY, 200 * widthRate, buttonHeight), m_szGMContent);
                if (GUI.Button(new Rect(windowPos + 420 * widthRate, m_fGMComdWindowY, 50 * widthRate, buttonHeight), "OK"))
                {
                    // The text stays in the field after sending, so pressing OK again repeats the
                    // command.
                    ProcessGMCommand(m_szGMContent);
                }

                //加载gm指令文件
                float fLoadGMListY = m_fGMComdWindowY + gapRate * 1 + buttonHeight * 1;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "加载GMList.txt"))
                {
                    // Runs as a coroutine because reading the file from streaming assets may take
                    // several frames.
                    StartCoroutine(LoadGMList());
                }

                // The extra GM rows are stacked under the input: row n is at m_fGMComdWindowY +
                // n*(gapRate + buttonHeight), with n from 1 to 6.
                fLoadGMListY = m_fGMComdWindowY + gapRate * 2 + buttonHeight * 2;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "初始化1"))
                {
                    // The three init buttons call SDKEventManager.Init with no arguments, four
                    // strings and five strings respectively; the login and logout rows follow.
                    ElviLix.SDKEventManager.Init();
                }

                fLoadGMListY = m_fGMComdWindowY + gapRate * 3 + buttonHeight * 3;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "初始化2"))
                {
                    ElviLix.SDKEventManager.Init("1", "0", "0", "1");
                }

                fLoadGMListY = m_fGMComdWindowY + gapRate * 4 + buttonHeight * 4;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "初始化3"))
                {
                    ElviLix.SDKEventManager.Init("1", "0", "0", "3", "1");
                }

                fLoadGMListY = m_fGMComdWindowY + gapRate * 5 + buttonHeight * 5;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "登录"))
                {
                    ElviLix.SDKEventManager.Login();
                }

                fLoadGMListY = m_fGMComdWindowY + gapRate * 6 + buttonHeight * 6;
                if (GUI.Button(new Rect(windowPos + 210 * widthRate, fLoadGMListY, 200 * widthRate, buttonHeight), "注销"))
                {
                    ElviLix.SDKEventManager.Logout();
                }

            }

			//子按钮创建
			bigButonIndex = 0;
			// The counter is reset, so the second column starts at the first row, offset
			// 220*widthRate to the right of the main column.
			foreach( KeyValuePair<string, CustomBtn> kv in m_subCusButtons)
			{
		    		string strButtonName = kv.Value.getBtnName != null ? kv.Value.getBtnName() : kv.Key;
                		// The && short-circuits on the click, and entries without onClick are
                		// drawn but do nothing.
                		if (GUI.Button(new Rect(windowPos + 220 * widthRate, beginPos + (buttonHeight + gapRate) * bigButonIndex++, 200 * widthRate, buttonHeight), strButtonName) && m_subCusButtons[kv.Key].onClick != null)
                		{
                   			m_subCusButtons[kv.Key].onClick(kv.Key);
                		}
			}
            //教学独立入口
            if (m_bEnableTutorialEnterWindow)
            {
                // Placed on the row after the last second-column button, sharing that column's
                // counter.
                m_TutorialContent = GUI.TextField(new Rect(windowPos + 220 * widthRate, beginPos + (buttonHeight + gapRate) * bigButonIndex, 200 * widthRate, buttonHeight), m_TutorialContent);  
                if (GUI.Button(new Rect(windowPos + 220 * widthRate + 200 * widthRate, beginPos + (buttonHeight + gapRate) * bigButonIndex++, 100 * widthRate, buttonHeight), "OK"))
                {
                    int nGroup = -1;
                    // Only integers that are defined TutorialGroup values are applied; "abc" or an
                    // undefined number leaves the menu tutorial as it was, and a valid group
                    // always restarts at step 1.
                    if (int.TryParse(m_TutorialContent, out nGroup))
                    {
                        if (System.Enum.IsDefined(typeof(TutorialGroup), nGroup))
                        {
                            MainUI.m_TutorialGroupOnMenuBtn = (TutorialGroup)nGroup;
                            MainUI.m_TutorialStepOnMenuBtn = 1;
                        }
                    }
                }              
           }

            //发包
            if (m_bEnableSendPakWindow)
            {
                // Offsets here are raw pixels, not multiplied by widthRate, unlike the other input
                // rows.
                m_szSendPakContent = GUI.TextField(new Rect(windowPos + 210, m_fSendPakWindowY, 200, buttonHeight), m_szSendPakContent);
                if (GUI.Button(new Rect(Screen.width / 2 + 420, m_fSendPakWindowY, 50, buttonHeight), "OK"))
                {
                    SendPacketForTest.SendPack(m_szSendPakContent);
                }
            }
            if (m_bEnableDeviceModelWindow)
            {
                string deviceModelStr = SystemInfo.deviceModel;
                // The return value of GUI.TextField is not stored, so the model string is shown in
                // an editable-looking field but edits vanish on the next pass.
                GUI.TextField(new Rect(windowPos + 210 * widthRate, m_fDeviceModelWindowY, 300 * widthRate, buttonHeight), deviceModelStr);
            }
        }

		// Drawn last, so the guide lines render on top of the panel.
		drawLine();
	}

    private void CalcLogScrollPos()
    {
        // Measures the whole buffer in one pass with the log style, so the cost grows with the
        // buffer up to its 5000-character cap.
        m_debutTextSize = m_guiStyleLog.CalcSize(new GUIContent(m_debugText));
        // Index 1 is y; setting it to the full text height scrolls as far as possible, so the view
        // ends on the newest text.
        m_scrollPosition[1] = m_debutTextSize.y;
    }

	public static void setDrawLineData( List<string> list )
	{
		// Stores the caller's list reference, so later changes the caller makes to that list show
		// up on the next draw.
		drawLinesList = list;
	}

	public static void drawLine()
	{
		if(isShowDrawLine)
		{
			// Each entry must have at least four tab-separated fields, because fields 1 and 3 are
			// read by index.
			for(int i = 0; i < drawLinesList.Count; i ++)
			{
				string[] strs = drawLinesList[i].Split('\t');
				string strColor = strs[1];
				string[] drawColorRGB = strColor.Split(',');
				int r = 0;
				int g = 0;
				int b = 0;
				// Colour parts are used only when there are exactly three; an empty part stays 0,
				// so ",255," gives pure green, while a non-numeric part makes int.Parse throw.
				if(drawColorRGB.Length == 3)
				{
					if(drawColorRGB[0] != string.Empty)
					{
						r = int.Parse(drawColorRGB[0]);
					}
					if(drawColorRGB[1] != string.Empty)
					{
						g = int.Parse(drawColorRGB[1]);
					}
					if(drawColorRGB[2] != string.Empty)
					{
						b = int.Parse(drawColorRGB[2]);
					}
				}
				float location = 0;
                // A failed parse leaves 0, drawing at the top. The value is in 768-high reference
                // units: 384 on a 1080-high screen lands at y 540.
                float.TryParse(strs[3] , out location);
				// Each line is a full-width strip 2 pixels high, drawn with a texture kept per
				// colour.
				GUI.DrawTexture (new Rect (0, location * Screen.height / 768, Screen.width , 2), GetLineTex (new Color (r / 255f, g / 255f, b / 255f, 1)));
			}
		}

	}

	/// <summary>
	/// One texture per distinct colour, reused across frames so drawLine does not build a new
	/// texture on each GUI event.
	/// </summary>
	private static Dictionary<Color, Texture2D> m_lineTexCache = new Dictionary<Color, Texture2D>();

	private static Texture2D GetLineTex( Color col )
	{
		Texture2D tex;
		// Unity's == also reports a destroyed texture as null, so a destroyed cache entry is
		// rebuilt and overwritten.
		if( !m_lineTexCache.TryGetValue( col, out tex ) || tex == null )
		{
			// A 600x1 strip is enough because GUI.DrawTexture stretches it to the full screen
			// width and 2-pixel height.
			tex = MakeTex( 600, 1, col );
			m_lineTexCache[col] = tex;
		}
		return tex;
	}

	public static Texture2D MakeTex( int width, int height, Color col )
	{
		// One colour per pixel, in row order; a zero width or height gives an empty array.
		Color[] pix = new Color[width * height];
		
		for( int i = 0; i < pix.Length; i++ )
			pix[i] = col;
		
		Texture2D result = new Texture2D( width, height );
		result.SetPixels( pix );
		// Apply uploads the pixels set on the CPU side to the GPU; without it the texture would
		// not show the new colour.
		result.Apply();

		return result;
	}

	void windfuc(  int windowID)
	{
		// Scenario editor layout: a fixed left column of action buttons and, to its right, a
		// header plus a scrolling list of rows.
		int leftx = 10;
		int lefty = 20;
		float gap = 32* heightRate;
		float width = 130 * widthRate;
		float height = 30* heightRate;

		// The close button is placed relative to the window's own x position.
		if( GUI.Button(new Rect(m_scenarioEditorWindow.x + m_scenarioEditorWindow.width/2 + 180* widthRate,   2 * heightRate, 20 * widthRate, 15 * heightRate), "X"))
		{
			m_bEnableScenarioEditorWindow = false;
		}

		// The return values of these buttons are not checked, so clicking them has no effect; only
		// "编辑台词" below acts.
		GUI.Button(new Rect(leftx, lefty,                width, height ),"新建剧情");
		GUI.Button(new Rect(leftx, lefty + 1 * gap, width, height ),"打开剧情");
		GUI.Button(new Rect(leftx, lefty + 2 * gap, width, height ),"保存剧情");
		GUI.Button(new Rect(leftx, lefty + 3 * gap, width, height ),"下方插入新行");
		GUI.Button(new Rect(leftx, lefty + 4 * gap, width, height ),"下方继承一行");
		GUI.Button(new Rect(leftx, lefty + 5 * gap, width, height ),"删除当前行");
		GUI.Button(new Rect(leftx, lefty + 6 * gap, width, height ),"注释/取消");
		GUI.Button(new Rect(leftx, lefty + 7 * gap, width, height ),"从选中行刷id");
		GUI.Button(new Rect(leftx, lefty + 8 * gap, width, height ),"检查指向");
		GUI.Button(new Rect(leftx, lefty + 9 * gap, width, height ),"从当前播放");
		GUI.Button(new Rect(leftx, lefty + 10* gap, width, height ),"从起始播放");
		GUI.Button(new Rect(leftx, lefty + 11* gap, width, height ),"搜索");
		GUI.Button(new Rect(leftx, lefty + 12* gap, width, height ),"导入台词");

		if(  GUI.Button(new Rect(leftx, lefty + 13* gap, width, height ),"编辑台词"))
		{
		 	 m_bEnableLinesEditorWindow = !m_bEnableLinesEditorWindow;
		}

		GUI.Button(new Rect(leftx, lefty + 14* gap, width, height ),"导出至原表");
		GUI.Button(new Rect(leftx, lefty + 15* gap, width, height ),"导出至新表");

		//标题栏 id、场景、player起始位置、cfg、音乐、NPC、事件
		GUI.TextField(new Rect(140 * widthRate, 19* heightRate, m_scenarioEditorWindow.width - 144 * widthRate, 26 * heightRate), "       编号          场景           player位置             cfg             音乐           NPC           事件           杂项");

		// Content area is 600 pixels tall, so the four 60-pixel rows fit without reaching the
		// bottom.
		scrollPosition = GUI.BeginScrollView(new Rect(140 * widthRate, 19 * heightRate + 30* heightRate, m_scenarioEditorWindow.width - 144 * widthRate,  m_scenarioEditorWindow.height - 54 * heightRate), scrollPosition, new Rect(10, 10, m_scenarioEditorWindow.width - 144 * widthRate, 600));

		for( int i = 0; i < 4; i++ )
		{
                 // Every row shows the same sample values, with only the index and number
                 // changing.
                 createBar(i, "策划用描述文字。。。", i+1, "601灵应宫", "123.12,124.12,125.12", "cfg623", "音乐9043", "NPC*6", "事件*6");
		}

		GUI.EndScrollView ();
	}

	void createBar(int index, string des, int num, string scene,  string playerPos,  string cfg,  string mus,  string  npc,  string  eventName )
	{

    		int  leftx = 14;
    		int  lefty = 10;
		int  height = 60;

		// Names the row button and its text field per index, so a click on row 2 focuses the
		// control "des2".
		GUI.SetNextControlName ("btn"+index);
		if( GUI.Button(new Rect(leftx, lefty + height * index, m_scenarioEditorWindow.width - 120 * widthRate, 58),""))
		{
				GUI.FocusControl ("des"+index);
		}

		GUIStyle style = new GUIStyle ();
		style.normal.textColor = new Color (1, 1, 1);
		style.fontSize = 14;

		GUI.SetNextControlName ("des"+index);
		// The field is fed the constant des argument each pass, so barDes holds the text as edited
		// in the current event only.
		barDes = GUI.TextField(new Rect(leftx + 10 , lefty + height * index + 4, m_scenarioEditorWindow.width - 180 * widthRate, 30), des, style);

		int indent = 6;
		int indenty = 26;

		// Each cell starts 4 pixels after the previous one ends: x 20 (56 wide), 80 (90), 174
		// (120), 298 (70), 372 (80), 456 (70), 530 (70) and 604 (70), and any click opens the
		// submenu window.
		if (GUI.Button(new Rect(leftx + indent + 0 , lefty + height * index + indenty, 56, 26), num.ToString()))
		{
			m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60, lefty + height * index + indenty, 90, 26), scene))
		{
			m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94, lefty + height * index + indenty, 120, 26), playerPos))
		{
            m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94 + 124, lefty + height * index + indenty, 70, 26), cfg))
		{
            m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94 + 198, lefty + height * index + indenty, 80, 26), mus))
		{
            m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94 + 282, lefty + height * index + indenty, 70, 26), npc))
		{
            m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94 + 282 + 74, lefty + height * index + indenty, 70, 26), eventName))
		{
            m_bEnableSubmenuWindow = true;
		}

		if (GUI.Button(new Rect(leftx + indent + 60 + 94 + 282 + 74 + 74, lefty + height * index + indenty, 70, 26), "设置"))
		{
			m_bEnableSubmenuWindow = true;
		}
	}

	void windLinesFuc( int windowID)
	{
          	// The action row sits 30 pixels above the window's bottom edge.
          	float height = m_linesEditorWindow.height - 30;
        	int  sy = 10;

		if( GUI.Button(new Rect(m_linesEditorWindow.x + m_linesEditorWindow.width/2 + 180* widthRate,   2* heightRate, 20 * widthRate, 15 * heightRate), "X"))
		{
		 	 m_bEnableLinesEditorWindow = false;
		}


		//标题栏 id、台词内容、姓名、npc、fake、亮起、动作、姓名、npc、fake、亮起、动作、时长、声音 可跳过 展示
		GUI.Label(new Rect(6 * widthRate, 19 * heightRate, (m_linesEditorWindow.width - 6) * widthRate, 20 * heightRate), " id     台词内容     左名字  左npc   左fake  亮起   npc动作     fake动作    右名字  右npc   右fake  亮起   npc动作     fake动作      时长     声音       可跳过    展示");
                GUI.Button( new Rect(sy, height, 170, 27),"以当前台词创建事件");
                GUI.Button( new Rect( sy+175, height, 100, 27),"更新时长");
                GUI.Button( new Rect( sy+280, height, 100, 27),"刷soundid");
                GUI.Button( new Rect( sy+390, height, 160, 27),"根据声音id计算时长");
                GUI.Button( new Rect( sy+560, height, 60, 27),"插入");
                GUI.Button( new Rect( sy+630, height, 60, 27),"保存");
                GUI.Button( new Rect( sy+700, height, 60, 27),"删除");


            // This local hides the field of the same name and is reset to zero on each call, so
            // the scroll view always starts at the origin.
            Vector2 scrollPosition;
            scrollPosition = new Vector2(0, 0);
            scrollPosition = GUI.BeginScrollView (m_linesEditorWindow, scrollPosition, new Rect(0, 0, 100, 100)); 
		    GUI.Button( new Rect( 0, 0, 100, 20),"Button1"); 
		    GUI.Button( new Rect( 0, 30, 100, 20), "Button2"); 
		    GUI.Button( new Rect( 0, 60, 100, 20), "Button3"); 
		    GUI.Button( new Rect( 0, 90, 100, 20), "Button4"); 

		GUI.EndScrollView();
	}

	void windSubmenu (int windowID)
	{
		// The drag area covers the whole window, so it can be grabbed anywhere.
		GUI.DragWindow (new Rect (0,0,Screen.width,Screen.height));
	}

    private void showStoryWindow()
    {
        // Unity objects count as false both when null and when destroyed, so a destroyed editor is
        // loaded and instantiated again.
        if (!storyWindow)
        {
            // First holds the prefab from Resources, then is replaced by the instance, so only the
            // copy is ever shown or hidden.
            storyWindow = Resources.Load("StoryEditor") as GameObject;
            if (storyWindow == null)
            {
                LogModule.DebugLog("Load StoryEditor fail.",true);
                return;
            }
            storyWindow = Instantiate(storyWindow) as GameObject;
        }

        // The editor object follows the flag on each call, so F7 and the "剧情编辑器" button both open
        // and close it.
        if (m_bEnableScenarioEditorWindow)
        {
            storyWindow.SetActive(true);
        }
        else
        {
            storyWindow.SetActive(false);
        }
    }

	/// <summary>
    /// 计算每秒平均帧数
    /// </summary>
    private IEnumerator CalFPS()
    {
        while (true)
        {
            // m_frames is zero only if no Update ran since the last pass; that case skips the
            // division and keeps the old text.
            if (m_frames > 0)
            {
				// With timeScale 1 and 60 frames of 1/60 s each, m_timeFlow is 3600, and 3600 / 60
				// gives 60.0.
				float fValue = m_timeFlow / m_frames;
                // Mathf.Clamp(1, 0, 10) returns 1, so the format is "f1", one decimal place.
                m_strFPS = fValue.ToString("f" + Mathf.Clamp(1, 0, 10));
                
                // Resetting both makes each figure an average over this interval only.
                m_frames = 0.0f;
                m_timeFlow = 0.0f;

                if (m_bShowAndroidMem)
                {
                    // Memory and emulator figures are queried through AndroidHelper once per
                    // interval, and only while that display is on.
                    m_availMemory = AndroidHelper.platformHelper("GetavailMem", string.Empty);
                    m_usedMemory = AndroidHelper.platformHelper("GetPss", string.Empty);
                    m_bIsEmulator = AndroidHelper.IsEmulator().ToString();
                }
                else
                {
                    m_availMemory = string.Empty;
                    m_usedMemory = string.Empty;
                    m_bIsEmulator = string.Empty;
                }
            }
          	
			// WaitForSeconds uses scaled time, so with the battle speed at timeScale 30 the FPS
			// text refreshes about 30 times per real second.
			yield return new WaitForSeconds(m_freqFPSUpdate);

        }
    }

    void ProfilerWindow(int windowID)
    {
        // Samples at most once per m_profilerUpdateFreq of real time, while the labels below
        // redraw on every GUI event.
        if (Time.realtimeSinceStartup - m_profilerLastUpdateTime > m_profilerUpdateFreq)
        {
            m_profilerLastUpdateTime = Time.realtimeSinceStartup;
            // Profiler returns bytes; dividing by 1024 gives whole kilobytes, for example
            // 5,242,880 becomes 5120k.
            m_usedHeapSize = UnityEngine.Profiling.Profiler.usedHeapSizeLong / 1024;
            m_monoHeapSize = UnityEngine.Profiling.Profiler.GetMonoHeapSizeLong() / 1024;
            m_monoUsedSize = UnityEngine.Profiling.Profiler.GetMonoUsedSizeLong() / 1024;
            m_totalAllocatedMemory = UnityEngine.Profiling.Profiler.GetTotalAllocatedMemoryLong() / 1024;
            m_totalReservedMemory = UnityEngine.Profiling.Profiler.GetTotalReservedMemoryLong() / 1024;
            m_totalUnusedReservedMemory = UnityEngine.Profiling.Profiler.GetTotalUnusedReservedMemoryLong() / 1024;
        }
        GUI.Label(new Rect(5, 20, 300, 20), "UsedHeap\t\t: " + m_usedHeapSize + "k");
        GUI.Label(new Rect(5, 42.5f, 300, 20), "MonoHeap\t\t: " + m_monoHeapSize + "k");
        GUI.Label(new Rect(5, 65, 300, 20), "MonoUsed\t\t: " + m_monoUsedSize + "k");
        GUI.Label(new Rect(5, 87.5f, 300, 20), "AllocatedMem\t: " + m_totalAllocatedMemory + "k");
        GUI.Label(new Rect(5, 110, 300, 20), "ReservedMem\t: " + m_totalReservedMemory + "k");
        GUI.Label(new Rect(5, 132.5f, 300, 20), "UReservedMem\t: " + m_totalUnusedReservedMemory + "k");
        // Dragging anywhere in the window moves it; OnGUI stores the returned rectangle.
        GUI.DragWindow(new Rect(0, 0, Screen.width, Screen.height));
    }

    void LogWindow(int windowID)
    {
        // The content height is the measured text height, so the scroll range grows as the buffer
        // grows.
        m_scrollPosition = GUI.BeginScrollView(new Rect(0, 30*heightRate, m_debugWindowRect.width, m_debugWindowRect.height * 0.95f), m_scrollPosition,
            new Rect(0, 0, m_debugWindowRect.width, m_debutTextSize.y), false, false);
        // The label is taller than the text by the scroll offset, which keeps the whole text
        // within the drawn area at any scroll position.
        GUI.Label(new Rect(5, 0, m_debutTextSize.x, m_scrollPosition.y + m_debutTextSize.y), m_debugText, m_guiStyleLog);
        GUI.EndScrollView();
        if( GUI.Button(new Rect( 270* widthRate, 2 * heightRate, 20* widthRate, 25 * heightRate ), "X" ))
        {
            m_bEnableDebugWindow = false;
        }
        if (GUI.Button(new Rect(20 * widthRate, 2 * heightRate, 50 * widthRate, 25 * heightRate), "Clear"))
        {
            // Empties the shared buffer and remeasures, so the scroll range collapses at once.
            m_debugText = string.Empty;
            CalcLogScrollPos();
        }
        GUI.DragWindow(new Rect(0, 0, Screen.width, Screen.height));
    }

	private void Update()
	{
        // Adds the frame's instantaneous rate times the time scale; when the game is paused with
        // timeScale 0, frames add nothing but are still counted.
        m_timeFlow += Time.timeScale / Time.deltaTime; 
		m_frames++;

        // F1 hides or shows the panel, F2 enters a test battle, F3 saves and F4 replays
        // "quick_save", F5 toggles the environment, F6 toggles testHdr, F7 toggles the story
        // editor.
        if (Input.GetKeyDown(KeyCode.F1))
        {
            s_bShowForVideoVersion = !s_bShowForVideoVersion;
        }
        if (Input.GetKeyDown(KeyCode.F2))
        {
            TestBattleManager.EnterBattle(battleID);
        }
        if (Input.GetKeyDown(KeyCode.F3))
        {
            // Saved under the fixed name "quick_save" that F4 replays, so F3 overwrites the
            // previous quick save.
            GameManager.SaveReplay("quick_save",true);
        }
        if (Input.GetKeyDown(KeyCode.F4))
        {
            GameManager.ReplayBattle("quick_save",false);
        }
        if (Input.GetKeyDown(KeyCode.F5))
        {
            GameManager.ToggleEnv();
        }
        if (Input.GetKeyDown(KeyCode.F6))
        {
            testHdr = !testHdr;
        }
        if (Input.GetKeyDown(KeyCode.F7))                        //for testing:快捷键打开剧情窗口
        {
            // Shares the flag with the "剧情编辑器" entry, so either one closes what the other opened.
            m_bEnableScenarioEditorWindow = !m_bEnableScenarioEditorWindow;
            showStoryWindow();
        }
	}

    private void AddCustomButtons()
    { 
        // Called on every expanded OnGUI pass; entries are added in this order.
        AddNet();
        // The battle tools appear only while a battle controller exists, and the button disappears
        // on the next pass after the battle ends.
        if (BattleController.CurBattleController != null)
        {
            AddBattleTool();
        }
        AddGraphics();
        AddCustomButton("ShowAndroidMem", new CustomBtn
        {
            onClick = (s) =>
            {
                // Switches the status button to memory figures; CalFPS starts filling them at its
                // next interval.
                m_bShowAndroidMem = !m_bShowAndroidMem;
            }
        });
        AddCustomButton("机器人小悦", new CustomBtn
        {
            onClick = (s) =>
            {
                UIManager.ShowUI(UIInfo.GRobot);
            }
        });
        AddCustomButton("清掉套装替换不再提示", new CustomBtn
        {
            onClick = (s) =>
            {
                // Writes 0 to the stored key instead of deleting it.
                PlayerPrefs.SetInt("keyQuartzSchemeNotTips", 0);
            }
        });

        AddCustomButton("推送", new CustomBtn
        {
            onClick = (s) =>
            {
                // Schedules a test notification one minute after the click.
                PushNotification.IosNotificationMessage("hello world！", DateTime.Now.AddMinutes(1), 1);
            }
        });

        AddToturialTool();

        AddStoryBeforeLoginTool();

        AddCustomButton("关闭DebugInfo", new CustomBtn
        {
            onClick = (s) =>
            {
                // Hides the panel completely; only F1 brings it back.
                s_bShowForVideoVersion = true;
            }
        });
        AddCustomButton("剧情编辑器", new CustomBtn
        {
            onClick = (s) =>
            {
                m_bEnableScenarioEditorWindow = !m_bEnableScenarioEditorWindow;
                showStoryWindow();
            }
        });
        AddCustomButton("DebugNGUI", new CustomBtn
        {
            onClick = (s) =>
            {
                // Looks up the camera object named "Camera-Loading" and flips its UICamera debug
                // flag only when both the object and the component are found.
                GameObject rootUICameraObj = GameObject.Find("Camera-Loading");
                if (rootUICameraObj != null)
                {
                    var cam = rootUICameraObj.GetComponent<UICamera>();
                    if (null != cam)
                    {
                        cam.debug = !cam.debug;
                    }
                }
            }
        });
    }

    void AddBattleTool()
    {
        AddCustomButton("战斗辅助>>>", new CustomBtn
        {
            getBtnName = () =>
            {
                // Shows the current battle's tab id in the label while a battle exists.
                return BattleController.CurBattleController == null ? "战斗辅助" : string.Format("战斗辅助({0})", BattleController.CurBattleController.BattleTabID);
            },
            onClick = (s) =>
            {
                // The submenu is built at click time, and each entry's label is evaluated while
                // drawing.
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                subMenu.Add("加速", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Toggles between 0 (off) and 30; when on, the game clock runs at 30 times
                        // normal speed.
                        GameManager.m_gmBattleSpeed = GameManager.m_gmBattleSpeed == 0 ? 30 : 0;
                        if (GameManager.m_gmBattleSpeed != 0)
                        {
                            UnityEngine.Time.timeScale = GameManager.m_gmBattleSpeed;
                        }
                        else if (BattleController.CurBattleController != null)
                        {
                            // Assigning SpeedLv its own value only matters through its setter,
                            // which is relied on to apply the current level again once the forced
                            // speed is turned off.
                            BattleController.CurBattleController.SpeedLv = BattleController.CurBattleController.SpeedLv;
                        }
                    },
                    getBtnName = () =>
                    {
                        // Unity rich-text colour tags: red marks a switch that is on, white one
                        // that is off.
                        return string.Format("加速:<color='{0}'>{1}</color>", GameManager.m_gmBattleSpeed != 0 ? "red" : "white", GameManager.m_gmBattleSpeed != 0 ? "开" : "关");
                    }
                });
                subMenu.Add("满血清CD", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_FF();
                    }
                });
                subMenu.Add("自动回血", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_AutoAlive = !BattleController.GM_AutoAlive;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("自动回血:<color='{0}'>{1}</color>", BattleController.GM_AutoAlive ? "red" : "white", BattleController.GM_AutoAlive ? "开" : "关");
                    }
                });
                subMenu.Add("无CD", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_NoCD = !BattleController.GM_NoCD;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("无CD:<color='{0}'>{1}</color>", BattleController.GM_NoCD ? "red" : "white", BattleController.GM_NoCD ? "开" : "关");
                    }
                });
                subMenu.Add("切换环境", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_ToggleEnv();
                    }
                });
                subMenu.Add("蓝方加怒气", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_IncSP();
                    }
                });
                subMenu.Add("全概率100%", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_Chance100 = !BattleController.GM_Chance100;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("全概率100%:<color='{0}'>{1}</color>",
                            BattleController.GM_Chance100 ? "red" : "white",
                            BattleController.GM_Chance100 ? "开" : "关");
                    }
                });
                subMenu.Add("效果命中概率100%", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.GM_Impact_chance_100 = !BattleController.GM_Impact_chance_100;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("效果命中概率100%:<color='{0}'>{1}</color>",
                            BattleController.GM_Impact_chance_100 ? "red" : "white",
                            BattleController.GM_Impact_chance_100 ? "开" : "关");
                    }
                });
                subMenu.Add("主角技能特写", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        PlayerPreferenceData.IsPlaySkillTV = !PlayerPreferenceData.IsPlaySkillTV;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("主角技能特写:<color='{0}'>{1}</color>",
                            PlayerPreferenceData.IsPlaySkillTV ? "red" : "white",
                            PlayerPreferenceData.IsPlaySkillTV ? "开" : "关");
                    }
                });
                subMenu.Add("战斗日志", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        BattleController.DebugLogEnable = !BattleController.DebugLogEnable;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("战斗日志:<color='{0}'>{1}</color>",
                            (BattleController.DebugLogEnable ? "red" : "white"),
                            (BattleController.DebugLogEnable ? "开" : "关"));
                    }
                });
                subMenu.Add("同步数据", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Asks the current battle controller for a full resync.
                        BattleController.CurBattleController.RequestPullFullSync();
                    }
                });

                subMenu.Add("打印角色行动条", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        isLogBattleRoleAp = !isLogBattleRoleAp;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("打印角色行动条:<color='{0}'>{1}</color>",
                            (isLogBattleRoleAp ? "red" : "white"), (isLogBattleRoleAp ? "开" : "关"));
                    }
                });


                // A second click on the parent entry, or on another ">>>" entry, closes the column
                // instead of replacing it; see ToggleSub.
                ToggleSub(subMenu);
            }
        });
    }

    /// <summary>
    /// Static display switches for the status button, read by OnGUI and by CalFPS.
    /// </summary>
    private static bool m_bShowAndroidMem = false;
    private static bool m_bShowSocketFlow = false;
    void AddGraphics()
    {
        AddCustomButton("画质>>>", new CustomBtn
        {
            onClick = (s) =>
            {
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                subMenu.Add("颜色矫正", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Cycles 0 to 3 and wraps: from 3 it goes to 4, which is reset to 0, and
                        // then the current scene reapplies colour correction if one is loaded.
                        PlayerPreferenceData.GetColorCorrection++;
                        if (PlayerPreferenceData.GetColorCorrection > 3)
                        {
                            PlayerPreferenceData.GetColorCorrection = 0;
                        }
                        if (GameManager.CurScene != null)
                        {
                            GameManager.CurScene.InitColorCorrection();
                        }
                    },
                    getBtnName = () =>
                    {
                        string[] cors = { "关闭", "日系", "旧时光", "阿宝" };
                        // The stored value indexes the four names directly, so it must stay within
                        // 0 to 3.
                        return string.Format("颜色矫正<color='red'>{0}</color>", cors[PlayerPreferenceData.GetColorCorrection]);
                    }
                });

                subMenu.Add("bloom", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        PlayerPreferenceData.IsBloom = !PlayerPreferenceData.IsBloom;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("bloom:<color='{0}'>{1}</color>",
                            PlayerPreferenceData.IsBloom ? "red" : "white",
                            PlayerPreferenceData.IsBloom ? "开" : "关");
                    }
                });
                subMenu.Add("抗锯齿", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        Display.SetIsAA(!Display.IsAA());
                    },
                    getBtnName = () =>
                    {
                        return string.Format("抗锯齿{0}", Display.IsAA());
                    }
                });
                subMenu.Add("高帧数", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Flips 30 to 60; any other value, 60 or -1 alike, becomes 30.
                        UnityEngine.Application.targetFrameRate = UnityEngine.Application.targetFrameRate == 30 ? 60 : 30;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("高帧数{0}", UnityEngine.Application.targetFrameRate == 60);
                    }
                });
                subMenu.Add("特效", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Cycles 0, 1, 2 and back to 0, matching the three names in the label.
                        PlayerPreferenceData.EffectQuality++;
                        if (PlayerPreferenceData.EffectQuality > 2)
                        {
                            PlayerPreferenceData.EffectQuality = 0;
                        }
                    },
                    getBtnName = () =>
                    {
                        string[] effectQualitys = { "低", "中", "高" };
                        return string.Format("特效<color='red'>{0}</color>", effectQualitys[PlayerPreferenceData.EffectQuality]);
                    }
                });
                subMenu.Add("分辨率", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Steps to the next resolution level and wraps to 0 past the last entry of
                        // Display.resolutionSettings.
                        int lv = Display.currResolutionLv + 1;
                        if (lv >= Display.resolutionSettings.Length)
                        {
                            lv = 0;
                        }
                        Display.SetResolution(lv);
                    },
                    getBtnName = () =>
                    {
                        int x, y;
                        Display.CalcResolution(out x, out y);
                        return string.Format("分辨率<color='red'>{0}x{1}</color>", x, y);
                    }
                });
                //hight resolution
                subMenu.Add("原始分辨率", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // The first click applies the current resolution level at once and marks
                        // the state; the next click applies level -1 and clears it.
                        if (testResLv == -1)
                        {
                            int lv = Display.GetResolutionLv();
                            Display.SetResolutionImm(lv);
                            testResLv = 1;
                        }
                        else
                        {
                            Display.SetResolutionImm(-1);
                            testResLv = -1;
                        }
                    },
                    getBtnName = () =>
                    {
                        int x, y;
                        // The label shows Screen.currentResolution rather than the level set
                        // above.
                        x = Screen.currentResolution.width;
                        y = Screen.currentResolution.height;
                        return string.Format("原始分辨率<color='red'>{0}x{1}</color>", x, y);
                    }
                });
                subMenu.Add("投影", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        testShadow++;
                        // Keeps testShadow within -1 to 2 before Display.UpdateShadow runs.
                        if (testShadow >= 3)
                        {
                            testShadow = -1;
                        }
                        Display.UpdateShadow();
                    },
                    getBtnName = () =>
                    {
                        return string.Format("投影<color='red'>{0}</color>", Display.GetShadowQuality());
                    }
                });
                subMenu.Add("极低画质", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Always switches to display effect 0; the label reports whether Display
                        // now counts as very low.
                        Display.SwitchDisplayEffect(0);
                    },
                    getBtnName = () =>
                    {
                        return string.Format("极低画质<color='red'>{0}</color>", Display.IsVeryLow());
                    }
                });
                subMenu.Add("hdr", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        testHdr = !testHdr;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("hdr <color='red'>{0}</color>", testHdr);
                    }
                });
                subMenu.Add("IsLowMemory", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        Display.IsLowMemory = !Display.IsLowMemory;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("IsLowMemory<color='red'>{0}</color>", Display.IsLowMemory);
                    }
                });
                subMenu.Add("Shader LOD", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        lodLv++;
                        // Wraps the index before applying, so lodLv always stays within
                        // Display.ShaderLOD.
                        if(lodLv >= Display.ShaderLOD.Length)
                        {
                            lodLv = 0;
                        }
                        Display.ApplyShaderLOD(lodLv);
                    },
                    getBtnName = () =>
                    {
                        return string.Format("Shader LOD<color='red'>{0}</color>", Shader.globalMaximumLOD);
                    }
                });
                subMenu.Add("描边", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        PlayerPreferenceData.IsOutLine = !PlayerPreferenceData.IsOutLine;
                        Display.UpdateOutLine();
                    },
                    getBtnName = () =>
                    {
                        return string.Format("描边<color='red'>{0}</color>", PlayerPreferenceData.IsOutLine ? "开" : "关");
                    }
                });
                subMenu.Add("实时阴影", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Switches only between Disable and HardOnly, so a SoftOnly or All setting
                        // becomes Disable on the first click.
                        if (QualitySettings.shadows == ShadowQuality.Disable)
                        {
                            QualitySettings.shadows = ShadowQuality.HardOnly;
                        }
                        else
                        {
                            QualitySettings.shadows = ShadowQuality.Disable;
                        }
                    },
                    getBtnName = () =>
                    {
                        return string.Format("实时阴影<color='red'>{0}</color>", QualitySettings.shadows);
                    }
                });
                subMenu.Add("实时阴影分辨率", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Cycles Low, Medium, High, VeryHigh and back to Low.
                        if (QualitySettings.shadowResolution == ShadowResolution.Low)
                        {
                            QualitySettings.shadowResolution = ShadowResolution.Medium;
                        }
                        else if (QualitySettings.shadowResolution == ShadowResolution.Medium)
                        {
                            QualitySettings.shadowResolution = ShadowResolution.High;
                        }
                        else if (QualitySettings.shadowResolution == ShadowResolution.High)
                        {
                            QualitySettings.shadowResolution = ShadowResolution.VeryHigh;
                        }
                        else if (QualitySettings.shadowResolution == ShadowResolution.VeryHigh)
                        {
                            QualitySettings.shadowResolution = ShadowResolution.Low;
                        }
                    },
                    getBtnName = () =>
                    {
                        return string.Format("实时阴影<color='red'>{0}</color>", QualitySettings.shadowResolution);
                    }
                });
                
                subMenu.Add("省电模式", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_bEnableSavingPower = !m_bEnableSavingPower;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("省电模式开启：<color='red'>{0}</color>", m_bEnableSavingPower);
                    }
                });
                subMenu.Add("Classify", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Logs the GPU name; the label itself shows Display's GPU, CPU and memory
                        // figures.
                        Debug.Log(SystemInfo.graphicsDeviceName);
                    },
                    getBtnName = () =>
                    {
                        return string.Format("GPU:{0},CPU:{1},Mem:{2}", Display.GpuClassify, Display.CpuFrequency, Display.MemorySize);
                    }
                });
                ToggleSub(subMenu);
            }
        });
    }

    void AddTourScene()
    {
        // Builds a scene tour submenu in the same way as the other ">>>" entries.
        AddCustomButton("场景环视>>>", new CustomBtn
        {
            onClick = (s) =>
            {
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                subMenu.Add("场景环视", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        GameManager.IsTourScene = !GameManager.IsTourScene;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("场景环视<color='red'>{0}</color>", GameManager.IsTourScene ? "开" : "关");
                    }
                });
                subMenu.Add("洛阳", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        GameManager.TourEnterScene(46);   //46洛阳
                    }
                });
                subMenu.Add("下个场景", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // The post-increment passes the index before it changes, so each click
                        // enters the current index and then moves it forward by one.
                        int val = GameManager.TourSceneIndex++;
                        GameManager.TourEnterScene(val);
                    }
                });
                subMenu.Add("上个场景", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // As above, enters the current index first and then moves it back by one.
                        int val = GameManager.TourSceneIndex--;
                        GameManager.TourEnterScene(val);
                    }
                });
                ToggleSub(subMenu);
            }
        });
    }

    void AddNet()
    {
        AddCustomButton("网络>>>", new CustomBtn
        {
            onClick = (s) =>
            {
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                // Toggles the log window; the LogWindow's own X button clears the same flag.
                subMenu.Add("DebugLog", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_bEnableDebugWindow = !m_bEnableDebugWindow;
                    }
                });
                subMenu.Add("离线模式", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        GameManager.m_bOffLineMode = !GameManager.m_bOffLineMode;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("OfflineMode:[{0}]", GameManager.m_bOffLineMode);
                    }
                });
                subMenu.Add("断网", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Forces the connection-lost path with a fixed close reason.
                        NetworkLogic.ConnectLost(NetworkLogic.CloseReason.CloseReason5);
                    }
                });
                subMenu.Add("加载服务器列表", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Loads ServerList.txt from streaming assets and refreshes the server
                        // window.
                        StartCoroutine(LoadLocalServerList());
                    }
                });
                subMenu.Add("流量", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Switches the status button to traffic figures; counting starts from zero
                        // because OnGUI zeroes the counters while the display is off.
                        m_bShowSocketFlow = !m_bShowSocketFlow;
                    }
                });
                subMenu.Add("SendTestPak", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_bEnableSendPakWindow = !m_bEnableSendPakWindow;
                    }
                });
                subMenu.Add("平台好友列表日志", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_OpenQQWXFriendListDebugLog = !m_OpenQQWXFriendListDebugLog;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("平台好友列表日志:[{0}]", m_OpenQQWXFriendListDebugLog);
                    }
                });
                subMenu.Add("输出log到文件", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_WriteLogToFile = !m_WriteLogToFile;
                        // Persisted at once, so Create restores it on the next start.
                        PlayerPreferenceData.WriteDebugLogOn(m_WriteLogToFile);
                    },
                    getBtnName = () =>
                    {
                        return string.Format("输出log到文件:[{0}]", m_WriteLogToFile);
                    }
                });
                subMenu.Add("开启自定义Log", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        m_OpenDebugLog = !m_OpenDebugLog;
                    },
                    getBtnName = () =>
                    {
                        return string.Format("开启自定义DebugLog:[{0}]", m_OpenDebugLog);
                    }
                });

                subMenu.Add("登录前弹出公告", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        Msdk.WGPlatform.Instance.WGShowNotice("1");
                    }
                });

                subMenu.Add("登录后弹出公告", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        Msdk.WGPlatform.Instance.WGShowNotice("2");
                    }
                });

                subMenu.Add("营销活动MP查询", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Passes the last used server id as a string.
                        PlatformHelper.GetMpInfo(PlayerPreferenceData.LastServer.ToString());
                    }
                });

                subMenu.Add("米大师补发货", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        PlatformHelper.MidasLoginInit(PlayerPreferenceData.LastServer.ToString());
                    }
                });

                subMenu.Add("清除实名标签", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Both keys are suffixed with the account's open id and set to -1, then
                        // saved to disk at once.
                        string id = PlatformHelper.RetData.open_id.ToString();
                        PlayerPrefs.SetInt("SA" + id, -1);
                        PlayerPrefs.SetInt("RealName" + id, -1);
                        PlayerPrefs.Save();
                    }
                });               

                subMenu.Add("屏蔽字工具", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        UIManager.ShowUI(UIInfo.DirtyWordToolRoot);
                    }
                });

                subMenu.Add("获取设备模型", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Writes the device model to the log instead of the screen.
                        LogModule.DebugLog("deviceModel:" + SystemInfo.deviceModel, true);
                    }
                });

                subMenu.Add("手游助手", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        LogModule.DebugLog(PlatformHelper.IsTencentHelper() + "," + AndroidHelper.platformHelper("getDeviceIMEI", string.Empty), true);
                    }
                });
                ToggleSub(subMenu);
            }
        });
    }

    void AddToturialTool()
    {
        AddCustomButton("新手指引>>>", new CustomBtn
        {
            onClick = (s) =>
            {
                // Opening or closing this submenu also hides the tutorial group entry row.
                m_bEnableTutorialEnterWindow = false;
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                subMenu.Add("新手指引已", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        TutorialManager.IsOpenTutorial = !TutorialManager.IsOpenTutorial;
                        // Turning tutorials off also closes the tutorial UI when it is currently
                        // open.
                        if (!TutorialManager.IsOpenTutorial)
                        {
                            if (UIControllerBase<TutorialRoot>.Instance() != null)
                            {
                                UIManager.CloseUI(UIInfo.TutorialRoot);
                            }
                        }
                    },
                    getBtnName = () =>
                    {
                        return "新手指引已" + (TutorialManager.IsOpenTutorial ? "开启" : "关闭");
                    }
                });

                subMenu.Add("快捷触发引导", new CustomBtn
                {
                    onClick = (ss) =>
                    {                       
                        // Shows the group-number field under the second column; see the tutorial
                        // entry block in OnGUI.
                        m_bEnableTutorialEnterWindow = !m_bEnableTutorialEnterWindow;                     
                    },
                    getBtnName = () =>
                    {
                       return "快捷触发引导";
                    }
                });
               
                ToggleSub(subMenu);
            }
            
        });
    }

    void AddStoryBeforeLoginTool()
    {
        AddCustomButton("登录前剧情>>>", new CustomBtn
        {
            onClick = (s) =>
            {
                Dictionary<string, CustomBtn> subMenu = new Dictionary<string, CustomBtn>();
                // The exit entry is added only when, at click time, the game is in offline mode
                // and in the before-login story.
                if (GameManager.m_bOffLineMode && BeforeLoginSceneLogic.IsStoryBeforeLogin)
                {
                    subMenu.Add("退出登录前剧情", new CustomBtn
                    {
                        onClick = (ss) =>
                        {
                            if (null != GameManager.PlayerDataPool)
                            {
                                if (GameManager.storyManager != null)
                                {
                                    // The story id and line are reset to -1 before leaving story
                                    // mode.
                                    GameManager.PlayerDataPool.m_nStroyID = -1;
                                    GameManager.PlayerDataPool.m_nStoryLine = -1;
                                    GameManager.storyManager.LeaveStoryMode(-1);
                                }
                            }
                        },
                        getBtnName = () =>
                        {
                            return "退出登录前剧情";
                        }
                    });
                }
                subMenu.Add("清理登录前剧情记录", new CustomBtn
                {
                    onClick = (ss) =>
                    {
                        // Removes the stored record through PlayerPreferenceData.
                        PlayerPreferenceData.DeletePlayBattleBeforeLogin();
                    },
                    getBtnName = () =>
                    {
                        return "清理登录前剧情记录";
                    }
                });

                ToggleSub(subMenu);
            }

        });
    }

    void ToggleSub(Dictionary<string, CustomBtn> subs)
    {
        // Only this method flips m_bShowSub; collapsing the panel clears the column but leaves the
        // flag, so the next call's outcome depends on the flag and not on what is visible.
        m_bShowSub = !m_bShowSub;
        if (m_bShowSub)
        {
            // Takes the dictionary reference as is; it was built just for this click and is not
            // shared.
            m_subCusButtons = subs;
        }
        else
        {
            m_subCusButtons.Clear();
        }
        
    }

    void TencentLocal()
    {
        // Requests the current position only when the location service instance exists, and the
        // result arrives in LocalPositonCallback.
        if (TencentLocationService._instance != null)
        {
            TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.Address, LocalPositonCallback);
        }
    }

    private void LocalPositonCallback(TencentLocationService.RetCode retCode, string ret)
    {
        // On failure, shows a fixed notice; otherwise the returned text is shown as is.
        if (retCode == TencentLocationService.RetCode.Fail)
        {
            Utils.CenterNotice("定位失败", false);
            return;
        }
        Utils.CenterNotice(ret, false);
    }

    private IEnumerator LoadLocalServerList()
    {
        // Reads ServerList.txt from the StreamingAssets folder through DownloadHelper.
        string localLoadPath = UnityEngine.Application.streamingAssetsPath;
        localLoadPath += "/ServerList.txt";
        WWW retWWWServerList = null;
        // Waits for the nested load to finish; the callback is the only place that sets the
        // result.
        yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath, (value) => { retWWWServerList = value; }, 1, false));
        // A null result or any WWW error stops here after logging.
        if (null == retWWWServerList || !string.IsNullOrEmpty(retWWWServerList.error))
        {
            LogModule.DebugLog("load local server list error", true);
            yield break;
        }
        // Stops when LoginData rejects the text, so the window is not refreshed with a list that
        // failed to load.
        if (!LoginData.InitServerList(retWWWServerList.text))
        {
            LogModule.DebugLog("init local server list error", true);
            yield break;
        }
        // Refreshes the server selection window only when it is open; otherwise the loaded list is
        // kept and an error is logged.
        if (null != ServerChooseWindow.Instance())
        {
            ServerChooseWindow.Instance().InitWindow();
        }
        else
        {
            LogModule.DebugLog("server choose window null error!", true);
        }
    }

    private IEnumerator LoadGMList()
    {
        // GM commands need a player in the game, so nothing is loaded before then.
        if (null == ObjManager.MainPlayer)
        {
            LogModule.ErrorLog("请先进入游戏再执行GM命令列表", true);
            yield break;
        }
        string localLoadPath = UnityEngine.Application.streamingAssetsPath;
        localLoadPath += "/GMList.txt";
        WWW retWWWGMList = null;
        // Load failures end the coroutine silently, without a log entry.
        yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath, (value) => { retWWWGMList = value; }, 1, false));
        if (null == retWWWGMList || !string.IsNullOrEmpty(retWWWGMList.error))
        {
            yield break;
        }
        if (retWWWGMList.text != null)
        {
            // Splits on '\n' and strips '\r', so files with Windows line endings work; blank lines
            // are skipped and the commands run in file order within this frame.
            string[] gmContent = retWWWGMList.text.Split('\n');
            for (int index = 0; index < gmContent.Length; index++)
            {
                string sContent = gmContent[index];
                sContent = sContent.Replace("\r", string.Empty);
                if (sContent.Length > 0)
                {
                    ProcessGMCommand(sContent);
                }
            }
        }
    }

    private void ProcessCDKeyCommand(string szContent)
    {
        // Null or empty codes are ignored without sending.
        if (null == szContent || szContent.Length <= 0)
        {
            return;
        }
        LogModule.DebugLog("CDKey:" + szContent,true);
        // Sends the code as typed, without trimming.
        CG_REQUEST_CDKEY_PAK req = new CG_REQUEST_CDKEY_PAK();
        req.data.code = szContent;
        req.SendPacket();
    }

    private void ProcessGMCommand(string szContent)
    {
        // Null or empty input does nothing.
        if (null == szContent || szContent.Length <= 0)
        {
            return;
        }
        //only for test
        if (szContent.StartsWith("$"))
        {
            // "$intro" plays the cutscene "intro" when a cutscene manager exists; TrimStart
            // removes every leading '$', so "$$intro" does the same.
            if (BattleCutsceneMgr.Ins != null)
            {
                BattleCutsceneMgr.Ins.PlayCutscene(szContent.TrimStart('$'));
            }
        }
        //战斗 自动存储
        else if (szContent.StartsWith("@"))
        {
            // "@save1@" saves replay "save1" with true, and "@save1" saves it with false.
            string nowSaveName = szContent.TrimStart('@');
            if (nowSaveName.EndsWith("@"))
            {
                GameManager.SaveReplay(nowSaveName.TrimEnd('@'), true);
            }
            else
            {
                GameManager.SaveReplay(nowSaveName, false);
            }
        }
        //战斗 重播
        else if (szContent.StartsWith("#"))
        {
            // "#save1" replays with false and "^save1" replays with true.
            GameManager.ReplayBattle(szContent.TrimStart('#'), false);
        }
        else if (szContent.StartsWith("^"))
        {
            GameManager.ReplayBattle(szContent.TrimStart('^'), true);
        }
        else if (szContent.StartsWith("%"))
        {
            // int.Parse throws on input such as "%abc", so only digits may follow the '%'.
            GameManager.DiffClientServerRecord(int.Parse(szContent.TrimStart('%')));
        }
        else
        {
            // Text without a recognised prefix goes to the general GM handler in Utils.
            Utils.ProcessGMCmd(szContent);
        }
    }

    public void OpenFreeFlow()
    {
        // Does nothing until platform login data exists.
        if (PlatformHelper.RetData == null)
        {
            return;
        }
        // The EWECHAT platform only requests a code from the server; the EQQ branch builds and
        // opens a URL, and other platform types do nothing.
        if (PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.EWECHAT)
        {
            //请求 SID
            CG_GET_WX_DELEGATECODE_PAK req = new CG_GET_WX_DELEGATECODE_PAK();
            req.SendPacket();
        }
        else if (PlatformHelper.RetData.platform == (uint)PlatformHelper.EPlatformType.EQQ)
        {
            // The base URL comes from string table entry 10416, and the parameters are appended
            // below.
            string str = StrDictionary.GetDicByID(10416);
            string openid = PlatformHelper.RetData.open_id;
            string uniqueCode = StrDictionary.GetDicByID(Games.GlobeDefine.GlobeVar.FreeFlowChannel);
            // The token input is the open id, the literal 2, the server time, the channel code and
            // the key joined without separators; it is then hashed with MD5.
            string toTestMD5 = string.Format("{0}{1}{2}{3}{4}", openid, 2, GameManager.ServerAnsiTime, uniqueCode, MsdkController.MsdkKey);
            toTestMD5 = Utils.GetStringMD5(toTestMD5);
            // The same open id, type 2, server time and channel used in the hash are sent as
            // parameters, so both sides can rebuild the token.
            str += Utils.AppendUrl("OutUid", openid);
            str += Utils.AppendUrl("OutUidType", "2", false);
            str += Utils.AppendUrl("Token", toTestMD5, false);
            str += Utils.AppendUrl("Timestamp", GameManager.ServerAnsiTime.ToString(), false);
            str += Utils.AppendUrl("Channel", uniqueCode, false);
            str += Utils.AppendUrl("AccessToken", PlatformHelper.RetData.GetAccessToken(), false);
            LogModule.DebugLog("open free flow h5 url", true);
            PlatformHelper.OpenMsdkUrl(str);
        }
    }
}
