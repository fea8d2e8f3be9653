/*
 * Shows the panel announcing the next function the player is about to unlock. It also offers
 * static text helpers built from the function unlock, story line and pre-lock tables. Show either
 * opens the UI through UIManager or, if an instance already exists, rebuilds it. Init runs on
 * Start and whenever UIDelegate raises OnUpdatePreUnlockFunc while the panel is enabled; it reads
 * CurPreId from the player data pool and hands it to the description child. A CurPreId of -1 means
 * nothing is pending, so the panel closes and the main UI refreshes its pre-unlock button.
 */
using UnityEngine;
using Games;
using Games.Table;

public class UIPreOpen : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and not cleared here, so Show treats any existing instance as open and just
    /// re-runs Init.
    /// </summary>
    private static UIPreOpen _ins = null;
    public int m_nSpaceWidth = 10;
    public UIPreOpenDesc m_PreOpenDesc;
    public UITable _table;
    #region 属性

    public static UIPreOpen Ins
    {
        get { return _ins; }
    }

    public void Awake()
    {
        _ins = this;
    }

    public const int PREUNLOCKFUNC_MAX = 1;

    #endregion

    #region UI 基本

    private int _lastPreId = -1;

    public static void Show()
    {
        if (_ins == null)
            UIManager.ShowUI(UIInfo.PreOpeningRoot);
        else
            Ins.Init();
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.PreOpeningRoot);
    }

    public void Start()
    {
        Init();
    }

    /// <summary>
    /// Subscribing in OnEnable and removing in OnDisable keeps a hidden panel from reacting to
    /// unlock updates.
    /// </summary>
    private void OnEnable()
    {
        UIDelegate.OnUpdatePreUnlockFunc += OnUpdatePreUnlockFunc;
    }

    private void OnDisable()
    {
        UIDelegate.OnUpdatePreUnlockFunc -= OnUpdatePreUnlockFunc;
    }

    private void OnUpdatePreUnlockFunc()
    {
        Init();
    }

    private void Init()
    {
        // The description is hidden first and shown again only by UIPreOpenDesc.Show, when an id
        // is pending and found in the table.
        m_PreOpenDesc.gameObject.SetActive(false);
        if (GameManager.PlayerDataPool == null)
            return;
        int nCurLockFunctionId = GameManager.PlayerDataPool.CurPreId;


        if (nCurLockFunctionId == -1)
        {
            Close();

            if (MainUI.Ins != null)
                MainUI.Ins.RefreshPreUnlockBtn();

            return;
        }

        if (m_PreOpenDesc != null)
            m_PreOpenDesc.Show(nCurLockFunctionId);


        // Repositions after the description changes so the table lays its children out again.
        if (_table != null)
            _table.Reposition();
    }

    #endregion

    #region 外部接口

    public static string GetUnLockStr(int functionUnLockId)
    {
        Tab_FunctionUnlock oFunctionUnlock = TableManager.GetFunctionUnlockByID(functionUnLockId, 0);
        string desc = string.Empty;

        if (oFunctionUnlock == null)
            return desc;

        // Only a positive required level produces text; a level of zero or less gives an empty
        // string.
        if (oFunctionUnlock.ReqLevel > 0)
        {
            desc = StrDictionary.GetClientDictionaryString("#{9153}", oFunctionUnlock.ReqLevel);
        }
        return desc;
    }

    public static string GetUnlockStoryLineName(int functionUnLockId)
    {
        Tab_FunctionUnlock oFunctionUnlock = TableManager.GetFunctionUnlockByID(functionUnLockId, 0);
        string desc = string.Empty;

        if (oFunctionUnlock == null)
            return desc;

        // A story id of 0 or more counts as a requirement; a negative id means none.
        if (oFunctionUnlock.ReqStory >= 0)
        {
            Tab_StoryLine oLine = TableManager.GetStoryLineByID(oFunctionUnlock.ReqStory, 0);
            if (oLine == null)
                return desc;

            desc = StrDictionary.GetClientDictionaryString("#{9275}", oLine.LineName);
        }

        return desc;
    }
    
    public static string GetPreFunction(int nPreLockId)
    {
        Tab_PreLock preLock = TableManager.GetPreLockByID(nPreLockId, 0);
        if (preLock == null)
            return string.Empty;

        return StrDictionary.GetClientDictionaryString("#{9154}", preLock.Name);
    }


    public static string GetCondition(int functionUnLockId)
    {
        Tab_FunctionUnlock oFunctionUnlock = TableManager.GetFunctionUnlockByID(functionUnLockId, 0);
        if (oFunctionUnlock == null)
            return string.Empty;

        // Level is checked first, so an under-level player sees only the level message even when a
        // story requirement also exists.
        if (GameManager.PlayerDataPool.PlayerHeroData.Level < oFunctionUnlock.ReqLevel)
        {
            return StrDictionary.GetClientDictionaryString("#{7006}", oFunctionUnlock.ReqLevel);
        }
        if (oFunctionUnlock.ReqStory >= 0)
        {
            Tab_StoryLine oLine = TableManager.GetStoryLineByID(oFunctionUnlock.ReqStory, 0);
            if (oLine == null)
                return string.Empty;

            return oLine.LineName;
        }
        return string.Empty;
    }

    public static string GetFunctionName(int functionUnLockId)
    {
        Tab_FunctionUnlock oFunctionUnlock = TableManager.GetFunctionUnlockByID(functionUnLockId, 0);
        if (oFunctionUnlock == null)
            return string.Empty;

        return oFunctionUnlock.Name;
    }

    #endregion
}
