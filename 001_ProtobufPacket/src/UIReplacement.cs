/*
 * Lists the player's replacement entries, one list row per replacement type held by the player
 * data pool's replacement data. Each row is filled by index through RefreshItem. When the data is
 * empty or the feature flag is off, it tells ActivityRootController to rebuild and switch to its
 * default page. The Update check for the feature flag runs about once per second.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class UIReplacement : MonoBehaviour
{
    #region Private variables

    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Instance is null while no window exists.
    /// </summary>
    static UIReplacement instance = null;
    private const float FIXED_UPDATE_TIME = 1.0f;
    private ReplacementData _repMgr;

    #endregion

    #region Public variables

    public UIReplacementItem[] _replacementComArray;
    public ListWrapController _listWrapController;
    public UILabel _descLabel;

    #endregion



    #region Public API

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.UIReplacementInfo);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.UIReplacementInfo);
    }

    public static UIReplacement Instance
    {
        get { return instance; }
    }

    #endregion

    #region Entry Method

    void Start()
    {
        instance = this;
        _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;

        Initialize();
        InitString();
    }

    void OnDestroy()
    {
        instance = null;
    }

    #endregion

    #region Private Method

    public void InitString()
    {
        if (_descLabel != null)
        {
            _descLabel.text = StrDictionary.GetDicByID(9782);
        }
    }

    /// <summary>
    /// Rebuilds the list, then leaves this page through the activity root if nothing remains or the
    /// feature has been switched off.
    /// </summary>
    public void RefreshUI()
    {
        Initialize();
        if (_repMgr == null)
        {
            _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;
        }
        if (_repMgr == null)
        {
            return;
        }

        if (_repMgr.Empty() ||
            !Games.GlobeDefine.GlobeVar._GameConfig.m_bIsReplacement)
        {
            ActivityRootController.Instance.InitData();
            ActivityRootController.Instance.ChooseDefaultPage();
        }
    }

    private void Initialize()
    {
        // Unity's overloaded equality makes a destroyed component compare equal to null.
        if (this == null)
        {
            return;
        }
        if (_repMgr == null)
        {
            _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;
        }
        if (_repMgr == null)
        {
            return;
        }

        Dictionary<EReplacementType, List<ProtobufPacket._DBReplacement>> dic = _repMgr.GetData();
        if (dic == null)
        {
            return;
        }
        if (_listWrapController != null)
        {
            // The list is sized to the number of replacement types in the dictionary.
            _listWrapController.InitList(dic.Count, RefreshItem, true);
        }
    }

    public void RefreshItem(GameObject go, int index)
    {
        if (go == null)
        {
            return;
        }
        UIReplacementItem com = go.GetComponent<UIReplacementItem>();
        if (com != null && _repMgr != null)
        {
            com.Refresh(_repMgr.GetDataByIndex(index), _repMgr.GetReplacementTableByIndex(index));
        }
    }

    public void CloseWindow()
    {
        Close();
    }

    //定时更新
    private float _passTime = FIXED_UPDATE_TIME;

    void Update()
    {
        _passTime += Time.deltaTime;
        if (_passTime <= FIXED_UPDATE_TIME)
        {
            return;
        }

        _passTime = 0;
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsReplacement)
        {
            ActivityRootController.Instance.InitData();
            ActivityRootController.Instance.ChooseDefaultPage();
        }
    }

    #endregion
}
