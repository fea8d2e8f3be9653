/*
 * Fills the pre-unlock description panel for one id, used as the key into both the function unlock
 * table and the pre-lock table. Show writes the function description, the unmet condition, the
 * level and story requirement line, and the pre-function label. It then calls initDropItem to lay
 * out reward previews from the pre-lock's item and number lists. GetCondition is static and builds
 * the condition text from the hero's current level.
 */
using UnityEngine;
using Games;
using Games.Table;

public class UIPreOpenDesc : UIControllerBase<UIPreOpenDesc> 
{
    private string[] _staticStr = { "即将解锁功能:{0}", "功能描述:" };
    public UILabel m_FunctionDesc;
    public UILabel m_ConditionDesc;
    public DropCom _dropCom;
    public UILabel _unlockLevel;
    public UILabel _preDes;
    /// <summary>
    /// Appended after the level requirement text to separate it from the story line name.
    /// </summary>
    public string _space;

    private void Awake()
    {
        SetInstance(this);
    }

    public void Show(int PreLockId)
    {
        // An id of -1 or one missing from the function unlock table leaves the panel as it was,
        // hidden if the caller hid it.
        if (PreLockId == -1)
            return;

        Tab_FunctionUnlock oFuncUnlock = TableManager.GetFunctionUnlockByID(PreLockId, 0);
        if (oFuncUnlock == null)
            return;

        gameObject.SetActive(true);

        if (m_FunctionDesc != null)
        {
            Tab_PreLock preLock = TableManager.GetPreLockByID(PreLockId, 0);
            if (preLock != null)
                m_FunctionDesc.text = StrDictionary.GetServerDictionaryFormatString(preLock.Desc);
        }

        HeroData oHeroData = GameManager.PlayerDataPool.PlayerHeroData;
        if (m_ConditionDesc != null)
        {
            m_ConditionDesc.text = GetCondition(PreLockId);
        }

        // The label is rebuilt from empty each time. For example, needing level 20 at level 15
        // with a story requirement gives the level text, then _space, then the story text; at
        // level 20 or above only the story text remains.
        if (_unlockLevel != null)
            _unlockLevel.text = string.Empty;
        if (_unlockLevel != null && oHeroData.Level < oFuncUnlock.ReqLevel)
        {
            _unlockLevel.text = UIPreOpen.GetUnLockStr(PreLockId)+_space;
        }

        if (_unlockLevel != null)
        {
            _unlockLevel.text += UIPreOpen.GetUnlockStoryLineName(PreLockId);
        }

        if (_preDes != null)
        {
            _preDes.text = UIPreOpen.GetPreFunction(PreLockId);
        }

        initDropItem(PreLockId);
    }

    public static string GetCondition(int nPreLockId)
    {
        Tab_FunctionUnlock oFunctionUnlock = TableManager.GetFunctionUnlockByID(nPreLockId, 0);
        if (oFunctionUnlock == null)
            return string.Empty;

        HeroData oHeroData = GameManager.PlayerDataPool.PlayerHeroData;
        if (oHeroData == null)
            return string.Empty;

        // Reports the missing levels: a requirement of 20 at level 15 formats the message with 5
        // and the function name.
        if (oHeroData.Level < oFunctionUnlock.ReqLevel)
        {
            int leftLevel = oFunctionUnlock.ReqLevel - GameManager.PlayerDataPool.PlayerHeroData.Level;
            return StrDictionary.GetClientDictionaryString("#{9276}", leftLevel, oFunctionUnlock.Name);
        }
        // The story requirement is reported only once the level is met.
        if (oFunctionUnlock.ReqStory >= 0)
        {
            Tab_StoryLine oLine = TableManager.GetStoryLineByID(oFunctionUnlock.ReqStory, 0);
            if (oLine == null)
                return string.Empty;

            return StrDictionary.GetClientDictionaryString("#{9277}", oLine.LineName, oFunctionUnlock.Name);
        }
		return string.Empty;
    }

    #region Drop

    [System.Serializable]
    public class DropCom
    {
        public DropPreviewItem[] dropArray;
        public UIGrid dropGrid;
        public UILabel dropLabel;
    };

    public void initDropItem(int PreLockId)
    {
        if (this == null)
            return;

        if (PreLockId == -1)
            return;

        if (_dropCom == null || _dropCom.dropArray == null || _dropCom.dropArray.Length <= 0)
            return;

        Tab_PreLock oPreLock = TableManager.GetPreLockByID(PreLockId, 0);
        if (oPreLock == null)
            return;

        int nItemCount = oPreLock.getItemCount();
        int nNumberCount = oPreLock.getNumberCount();

        DropPreviewItem[] _PreviewItem = _dropCom.dropArray;

        // Walks the shorter of the item and number lists and skips entries beyond the preview
        // slots; slots past the walked count keep whatever they showed before.
        for (int i = 0; i < nItemCount && i < nNumberCount; ++i)
        {
            if (i >= _PreviewItem.Length)
                continue;
            DropPreviewItem oDropItem = _PreviewItem[i];
            if (oDropItem == null)
                continue;

            int itemId = oPreLock.GetItembyIndex(i);
            int itemNumber = oPreLock.GetNumberbyIndex(i);

            // An id of -1 marks an empty reward entry, so its slot is hidden.
            if (itemId == -1)
            {
                oDropItem.gameObject.SetActive(false);
                continue;
            }
            else
            {
                oDropItem.gameObject.SetActive(true);
                oDropItem.Refresh(itemId, itemNumber, false, false, null);
            }
        }

        // Repositions so the grid lays out the slots again after their visibility changed.
        if (_dropCom.dropGrid != null)
            _dropCom.dropGrid.Reposition();
    }
    #endregion
    #region 按钮事件
    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
    #endregion
}
