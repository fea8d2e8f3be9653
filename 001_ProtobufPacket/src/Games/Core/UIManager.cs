using System;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// Opens and closes the windows of UIInfo. A window is an instance of the prefab "UI/" + path,
/// put under the root of its layer (one root for each UIPathData.UIType). Loading takes a frame;
/// then the caller's delegate is told whether the window opened. A window whose prefab can't be
/// loaded is logged as missing and the delegate gets false. A window opened with
/// StackType.PushAndPop hides the open windows of its layer on a stack, and they come back when it
/// closes, whichever form its close takes; a scene change drops the stack and the loads still pending
/// for the scene left.
/// A pop window (but those that UIPathData.isSinglePush keeps out) hides the shown base
/// windows while it is open; they are shown again when the last such pop window closes.
/// </summary>
public class UIManager : MonoBehaviour
{
    public delegate void OnOpenUIDelegate(bool bSuccess, object param);
    public delegate void OnLoadUIItemDelegate(GameObject resItem, object param);
    public delegate void OnCloseUIDelegate(UIPathData pathData, bool fromChangeScene);

    // told of each window that closes, and whether the scene change closed it
    public static OnCloseUIDelegate onCloseUI;

    public class UILayer
    {
        public Transform root;
        private Dictionary<string, GameObject> m_UIs = new Dictionary<string, GameObject>();

        public GameObject GetUI(string path)
        {
            GameObject ui;
            if (m_UIs.TryGetValue(path, out ui) && null != ui)
            {
                return ui;
            }
            return null;
        }

        public void AddUI(string path, GameObject ui)
        {
            m_UIs[path] = ui;
        }

        public void RemoveUI(string path)
        {
            m_UIs.Remove(path);
        }

        public bool IsAnyShowExcept(string except0, string except1)
        {
            foreach (KeyValuePair<string, GameObject> pair in m_UIs)
            {
                if (null != pair.Value && pair.Value.activeSelf && pair.Key != except0 && pair.Key != except1)
                {
                    return true;
                }
            }
            return false;
        }

        public List<string> GetShownUIs()
        {
            List<string> shown = new List<string>();
            foreach (KeyValuePair<string, GameObject> pair in m_UIs)
            {
                if (null != pair.Value && pair.Value.activeSelf)
                {
                    shown.Add(pair.Key);
                }
            }
            return shown;
        }
    }

    private const string UI_PATH = "UI/";

    private static UIManager m_Instance = null;
    private Dictionary<UIPathData.UIType, UILayer> m_Layers = new Dictionary<UIPathData.UIType, UILayer>();
    private Dictionary<string, UIPathData> m_PathDatas = new Dictionary<string, UIPathData>();
    private HashSet<string> m_LoadingUIs = new HashSet<string>();
    // counts the scene changes, so that a load asked for the scene left is dropped
    private int m_SceneChanges = 0;
    private UIStack m_UIStack = new UIStack();
    // how many windows each window opened PushAndPop has hidden on the stack
    private Dictionary<string, int> m_PushedCounts = new Dictionary<string, int>();
    private HashSet<MAINCAMERA_HIDE_UI> m_MainCameraHiders = new HashSet<MAINCAMERA_HIDE_UI>();
    private HashSet<HEADBOARD_HIDE_UI> m_HeadBoardHiders = new HashSet<HEADBOARD_HIDE_UI>();
    // the base windows that the open pop windows hide
    private List<GameObject> m_HiddenBaseUIs = new List<GameObject>();

    public static UIManager Instance()
    {
        if (null == m_Instance)
        {
            GameObject go = new GameObject("UIManager");
            GameObject.DontDestroyOnLoad(go);
            m_Instance = go.AddComponent<UIManager>();
        }
        return m_Instance;
    }

    public UILayer GetUILayer(UIPathData.UIType type)
    {
        UILayer layer;
        if (!m_Layers.TryGetValue(type, out layer))
        {
            GameObject root = new GameObject(type.ToString(), typeof(RectTransform));
            root.transform.SetParent(transform, false);
            layer = new UILayer { root = root.transform };
            m_Layers[type] = layer;
        }
        return layer;
    }

    #region open and close
    // false when there is no window to open; the window itself may still fail to load (delOpenUI says so)
    public static bool ShowUI(UIPathData pathData, OnOpenUIDelegate delOpenUI = null, object param = null, UIStack.StackType stackType = UIStack.StackType.None)
    {
        return Instance().DoShowUI(pathData, delOpenUI, param, stackType);
    }

    // The second argument is the callers': a window's own close button passes false as often as not (the
    // shop, the card story, the card bag, the settings), and one window is closed in both forms, so it says
    // nothing of the stack: a window closed here gives back what it hid whichever form the close takes.
    public static void CloseUI(UIPathData pathData, bool bFlag = true)
    {
        if (null != m_Instance)
        {
            m_Instance.DoCloseUI(pathData, true, false);
            m_Instance.ShowBaseUIs();
        }
    }

    // an item of a window: an instance of its prefab that the caller places itself
    public static void LoadItem(UIPathData pathData, OnLoadUIItemDelegate delLoadItem, object param = null)
    {
        Instance().StartCoroutine(Instance().LoadItemCoroutine(pathData, delLoadItem, param));
    }

    private bool DoShowUI(UIPathData pathData, OnOpenUIDelegate delOpenUI, object param, UIStack.StackType stackType)
    {
        if (null == pathData)
        {
            return false;
        }
        UILayer layer = GetUILayer(pathData.uiType);
        GameObject ui = layer.GetUI(pathData.path);
        if (null != ui)
        {
            PushStack(pathData, stackType);
            HideBaseUIs(pathData);
            ui.SetActive(true);
            ui.SendMessage("OnUIOpen", SendMessageOptions.DontRequireReceiver);
            if (null != delOpenUI)
            {
                delOpenUI(true, param);
            }
            return true;
        }
        StartCoroutine(LoadUICoroutine(pathData, delOpenUI, param, stackType));
        return true;
    }

    private IEnumerator LoadUICoroutine(UIPathData pathData, OnOpenUIDelegate delOpenUI, object param, UIStack.StackType stackType)
    {
        // the scene that the window is asked for: the one shown, or the one that loads
        int sceneChanges = m_SceneChanges;
        int sceneId = GameManager.LastLoadSceneID;
        m_LoadingUIs.Add(pathData.path);
        yield return null;
        m_LoadingUIs.Remove(pathData.path);
        if (sceneChanges != m_SceneChanges && sceneId != GameManager.LastLoadSceneID)
        {
            // another scene came in while it loaded: it does not open there (the loading's own
            // windows, asked for the scene that comes in, still do)
            if (null != delOpenUI)
            {
                delOpenUI(false, param);
            }
            yield break;
        }

        UILayer layer = GetUILayer(pathData.uiType);
        GameObject ui = layer.GetUI(pathData.path);
        if (null == ui)
        {
            ui = AssetManager.LoadObj(UI_PATH + pathData.path, layer.root, pathData.path, false);
        }
        if (null == ui)
        {
            LogModule.WarningLog("UIManager: window " + pathData.path + " is missing, it can not open");
            if (null != delOpenUI)
            {
                delOpenUI(false, param);
            }
            yield break;
        }
        PushStack(pathData, stackType);
        HideBaseUIs(pathData);
        layer.AddUI(pathData.path, ui);
        m_PathDatas[pathData.path] = pathData;
        ui.SetActive(true);
        // the window learns that it is open (it may close itself again)
        ui.SendMessage("OnUIOpen", SendMessageOptions.DontRequireReceiver);
        if (null != delOpenUI)
        {
            delOpenUI(true, param);
        }
    }

    private IEnumerator LoadItemCoroutine(UIPathData pathData, OnLoadUIItemDelegate delLoadItem, object param)
    {
        yield return null;
        GameObject item = AssetManager.LoadObj(UI_PATH + pathData.path);
        if (null == item)
        {
            LogModule.WarningLog("UIManager: item " + pathData.path + " is missing");
        }
        if (null != delLoadItem)
        {
            delLoadItem(item, param);
        }
    }

    // PushAndPop hides the open windows of the layer on the stack until this one closes; PopOnly
    // gives back the window on the stack's top when it closes
    private void PushStack(UIPathData pathData, UIStack.StackType stackType)
    {
        if (stackType == UIStack.StackType.PopOnly)
        {
            m_UIStack.SetUIPopStack(pathData.path, true);
        }
        else if (stackType == UIStack.StackType.PushAndPop)
        {
            int pushed;
            m_PushedCounts.TryGetValue(pathData.path, out pushed);
            UILayer layer = GetUILayer(pathData.uiType);
            foreach (string path in layer.GetShownUIs())
            {
                UIPathData shown;
                if (path != pathData.path && m_PathDatas.TryGetValue(path, out shown))
                {
                    m_UIStack.PushToStack(layer.GetUI(path), shown);
                    pushed++;
                }
            }
            m_PushedCounts[pathData.path] = pushed;
        }
    }

    private static bool HidesBaseUIs(UIPathData pathData)
    {
        return pathData.uiType == UIPathData.UIType.TYPE_POP && pathData.isSinglePush;
    }

    // a pop window that opens hides the shown base windows
    private void HideBaseUIs(UIPathData pathData)
    {
        if (!HidesBaseUIs(pathData))
        {
            return;
        }
        foreach (UIPathData.UIType type in new UIPathData.UIType[] { UIPathData.UIType.TYPE_BASE, UIPathData.UIType.TYPE_BASE_DESTROY })
        {
            UILayer layer = GetUILayer(type);
            foreach (string path in layer.GetShownUIs())
            {
                layer.GetUI(path).SetActive(false);
                m_HiddenBaseUIs.Add(layer.GetUI(path));
            }
        }
    }

    // once no pop window that hides them is open, the hidden base windows are shown again
    private void ShowBaseUIs()
    {
        UILayer pops = GetUILayer(UIPathData.UIType.TYPE_POP);
        foreach (KeyValuePair<string, UIPathData> open in m_PathDatas)
        {
            if (HidesBaseUIs(open.Value) && null != pops.GetUI(open.Key) && pops.GetUI(open.Key).activeSelf)
            {
                return;
            }
        }
        List<GameObject> hidden = new List<GameObject>(m_HiddenBaseUIs);
        m_HiddenBaseUIs.Clear();
        foreach (GameObject ui in hidden)
        {
            if (null != ui)
            {
                ui.SetActive(true);
            }
        }
    }

    private void DoCloseUI(UIPathData pathData, bool bRestoreStack, bool fromChangeScene)
    {
        if (null == pathData)
        {
            return;
        }
        UILayer layer = GetUILayer(pathData.uiType);
        GameObject ui = layer.GetUI(pathData.path);
        if (null == ui)
        {
            return;
        }
        layer.RemoveUI(pathData.path);
        m_PathDatas.Remove(pathData.path);
        Destroy(ui);
        // the window leaves the stack and gives back each window that it hid (a PopOnly one, the stack's top)
        int restore;
        m_PushedCounts.TryGetValue(pathData.path, out restore);
        m_PushedCounts.Remove(pathData.path);
        if (m_UIStack.IsWillPopStack(pathData))
        {
            m_UIStack.SetUIPopStack(pathData.path, false);
            restore++;
        }
        m_UIStack.OnUIClose(pathData);
        for (int i = 0; bRestoreStack && i < restore; i++)
        {
            m_UIStack.RestoreUIFromStack();
        }
        if (null != onCloseUI)
        {
            onCloseUI(pathData, fromChangeScene);
        }
    }

    // a scene change closes every window, drops the loads still pending for the scene left and empties the stack
    public void OnChangeScene()
    {
        m_SceneChanges++;
        List<UIPathData> open = new List<UIPathData>(m_PathDatas.Values);
        foreach (UIPathData pathData in open)
        {
            DoCloseUI(pathData, false, true);
        }
        m_UIStack.ClearStack();
        m_PushedCounts.Clear();
        m_HiddenBaseUIs.Clear();
        m_MainCameraHiders.Clear();
        m_HeadBoardHiders.Clear();
    }

    public static void ClearStack(UIPathData.UIType type)
    {
        if (null == m_Instance)
        {
            return;
        }
        List<UIPathData> open = new List<UIPathData>(m_Instance.m_PathDatas.Values);
        foreach (UIPathData pathData in open)
        {
            if (pathData.uiType == type)
            {
                m_Instance.DoCloseUI(pathData, false, false);
            }
        }
        m_Instance.m_UIStack.ClearStack();
        m_Instance.m_PushedCounts.Clear();
    }

    // the draw card room closes the windows over the scene, all but the draw's own (DrawCard.DrawCardUI)
    public void CloseUIFromDrawCard()
    {
        List<UIPathData> open = new List<UIPathData>(m_PathDatas.Values);
        foreach (UIPathData pathData in open)
        {
            if (!DrawCard.DrawCardUI.Contains(pathData.bundleName))
            {
                DoCloseUI(pathData, false, false);
            }
        }
    }
    #endregion

    #region state
    public static bool IsLoadingUI(UIPathData pathData = null)
    {
        if (null == m_Instance)
        {
            return false;
        }
        return null == pathData ? m_Instance.m_LoadingUIs.Count > 0 : m_Instance.m_LoadingUIs.Contains(pathData.path);
    }

    private static bool IsLayerShow(UIPathData.UIType type)
    {
        return null != m_Instance && m_Instance.GetUILayer(type).IsAnyShowExcept(null, null);
    }

    public static bool IsBaseUIShow()
    {
        return IsLayerShow(UIPathData.UIType.TYPE_BASE) || IsLayerShow(UIPathData.UIType.TYPE_BASE_DESTROY);
    }

    public static bool IsPopUIShow()
    {
        return IsLayerShow(UIPathData.UIType.TYPE_POP) || IsLayerShow(UIPathData.UIType.TYPE_POPCENTER);
    }

    public static bool IsStoryUIShow()
    {
        return IsLayerShow(UIPathData.UIType.TYPE_STORY);
    }

    public static bool IsTipUIShow()
    {
        return IsLayerShow(UIPathData.UIType.TYPE_TIP);
    }

    public static bool IsMessageBoxUIShow()
    {
        return IsLayerShow(UIPathData.UIType.TYPE_MESSAGEBOX);
    }

    public static bool IsMessageUIShowExcept(string except0, string except1)
    {
        return null != m_Instance && m_Instance.GetUILayer(UIPathData.UIType.TYPE_MESSAGE).IsAnyShowExcept(except0, except1);
    }
    #endregion

    #region camera and head boards
    // the main camera is off while any window that hides it is open
    public static void SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI type, bool bHide = true)
    {
        UIManager mgr = Instance();
        if (bHide)
        {
            mgr.m_MainCameraHiders.Add(type);
        }
        else
        {
            mgr.m_MainCameraHiders.Remove(type);
        }
        Camera mainCamera = Camera.main;
        if (null != mainCamera)
        {
            mainCamera.enabled = mgr.m_MainCameraHiders.Count == 0;
        }
    }

    // the name boards of the scene are hidden while any window that hides them is open
    public static void SetHeadBoardStatesOnUIChange(HEADBOARD_HIDE_UI type, bool bHide)
    {
        UIManager mgr = Instance();
        if (bHide)
        {
            mgr.m_HeadBoardHiders.Add(type);
        }
        else
        {
            mgr.m_HeadBoardHiders.Remove(type);
        }
        if (null != GameManager.CurScene && null != GameManager.CurScene.NameBoardRoot)
        {
            GameManager.CurScene.NameBoardRoot.gameObject.SetActive(mgr.m_HeadBoardHiders.Count == 0);
        }
    }
    #endregion

    #region effects
    private const string EFFECT_PATH = "Effect/";

    // an effect under parent at pos; it ends itself after duration seconds when duration is above 0
    // (renderQueue orders its drawing among the windows; nothing is drawn here)
    public static GameObject PlayEffect(string effectName, Transform parent, Vector3 pos, float duration, int renderQueue = -1)
    {
        GameObject effect = AssetManager.LoadObj(EFFECT_PATH + effectName, parent, effectName, false);
        if (null == effect)
        {
            return null;
        }
        effect.transform.localPosition = pos;
        if (duration > 0)
        {
            Destroy(effect, duration);
        }
        return effect;
    }

    public static void StopEffect(GameObject effect)
    {
        if (null != effect)
        {
            Destroy(effect);
        }
    }
    #endregion
}
