/*
 * Builds a two-level achievement category menu. On Start, the controller fills TypeItemRoot with
 * one AchievementTypeItem per achievement type table entry and clicks the first one. Item clicks
 * are routed through the static Ins controller, which remembers the current type item and the
 * current sub-type item, switches their Select state and passes sub-type choices on to
 * AchievementController. Selecting a type item rebuilds its sub-grid: one leading entry for the
 * whole type, then one entry per sub-type row of that type. While enabled, the controller counts
 * whole seconds, reports the count through MsdkController on disable, and toggles a main camera UI
 * state.
 */
using System.Collections.Generic;
using Games;
using Games.Table;
using UnityEngine;



public class AchievementTypeController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; AchievementTypeItem.OnClick does nothing while this
    /// is null.
    /// </summary>
    public static AchievementTypeController Ins = null;

    public UITable TypeItemRoot;
    public AchievementTypeItem AchievementTypeItemRes;

    /// <summary>
    /// Previously clicked items, handed to the change handlers as the "current" side before being
    /// replaced.
    /// </summary>
    AchievementTypeItem _curAchievementTypeItem;
    AchievementSubTypeItem _curAchievementSubTypeItem;

    /// <summary>
    /// Accumulates frame time; each time it reaches one second, it is reset and del grows by one.
    /// </summary>
    float _updateTime = 0;

    int del = 0;
    bool isStartTiming = false;


    void Awake()
    {
        AchievementTypeController.Ins = this;
    }

    void OnDestroy()
    {
        AchievementTypeController.Ins = null;
    }

    void Start()
    {
        // Without player data, nothing is built and no item is selected.
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        bool flag1 = false;
        Utils.CleanGrid(TypeItemRoot.gameObject);
        foreach (KeyValuePair<int, List<Tab_AchievementType>> item in TableManager.GetAchievementType())
        {
            GameObject obj = AssetManager.InstantiateObjToParent(AchievementTypeItemRes.gameObject, TypeItemRoot.gameObject.transform);
            if (obj == null)
            {
                continue;
            }
            AchievementTypeItem itemTemp = obj.GetComponent<AchievementTypeItem>();
            if (itemTemp == null)
            {
                continue;
            }
            // Only the first row of each type's table list is used to initialise the item.
            itemTemp.Init(item.Value[0]);

            // Only the first successfully created item is clicked. Because _curAchievementTypeItem
            // is still null then, the handler takes its else branch and selects it, which also
            // builds its sub-menu.
            if (!flag1)
            {
                flag1 = true;
                itemTemp.OnClick();
            }
        }

        TypeItemRoot.Reposition();
    }

    public bool OnTeamUniteEntryGroupItemChange(AchievementTypeItem curItem, AchievementTypeItem newItem)
    {

        if (curItem != null)
        {
            //选择相同的条目时 ,关闭或开启二级菜单;
            if(curItem == newItem)
            {
                curItem.ChangeItemActive();
            }
            //选择不一样的条目时,取消当前选中状态,并切换选中状态.
            else
            {
                // Setting Select false clears the old item's sub-grid. Setting it true on the new
                // item rebuilds the new item's sub-items.
                curItem.Select = false;
                if(newItem != null)
                {
                    newItem.Select = true;
                }
            }
        }
        else
        {
            //第一次创建时 默认选择一个
            if(newItem != null)
            {
                newItem.Select = true;
            }
        }

        TypeItemRoot.Reposition();

        // Stored even when the same item was clicked again. The method always returns true, so
        // AchievementTypeItem.OnClick always goes on to click its first sub-item.
        _curAchievementTypeItem = newItem;
        return true;
    }

    public bool HandleClick(AchievementTypeItem item)
    {
        return OnTeamUniteEntryGroupItemChange(_curAchievementTypeItem,item);
    }
    //二级菜单
    public void OnTeamUniteEntryGroupSubItemChange(AchievementSubTypeItem curItem, AchievementSubTypeItem newItem, int type, int subType)
    {

        // Re-clicking the current sub-item does nothing, and AchievementController is not notified
        // again.
        if (curItem == newItem)
        {
            return;
        }
        if (curItem != null)
        {
            curItem.Select = false;
        }
        if (newItem != null)
        {
            newItem.Select = true;
        }

        if (AchievementController.Instance != null)
        {
            AchievementController.Instance.OnAchievementSubTypeItem(type, subType);
        }
    }

    public void HandleClick(AchievementSubTypeItem item, int type, int subType)
    {
        // The handler compares against the previous sub-item, so the field must only be updated
        // after this call.
        OnTeamUniteEntryGroupSubItemChange(_curAchievementSubTypeItem, item, type, subType);

        _curAchievementSubTypeItem = item;
    }
    //关闭
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.TeamUniteEntryRoot);
    }

    //选择报名的队伍能否能进入副本
    public bool Check(Tab_CopyScene tab)
    {
        if (tab == null)
        {
            return false;
        }
        //判断人数是否进入
        if (!TeamHandler.CheckCanEnterTeam(tab.CopySceneRule, 1))
        {
            return false;
        }
        Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(tab.CopySceneRule, 0);
        if (rule == null)
        {
            return false;
        }
        return true;
    }

    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            // Any remainder above one second is dropped. For example, deltas of 0.4, 0.4 and 0.3
            // reach 1.1, del becomes 1, and the extra 0.1 is lost.
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    void OnEnable()
    {
        isStartTiming = true;
        //隐藏主相机视角调整入口
        UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.TEAM, true);
    }

    void OnDisable()
    {
        isStartTiming = false;

        Dictionary<string, string> m_params = new Dictionary<string, string>();
        // The reported "TeamTime" value is del formatted by GetReportTime, so it counts only whole
        // seconds spent enabled.
        m_params.Add("TeamTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("Team", m_params, true);

        UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.TEAM, false);
    }

}

//节点选择类
public class AchievementTypeItem : MonoBehaviour
{
    public UILabel TypeName;

    public GameObject OpenIcon;
    public GameObject CloseIcon;
    public GameObject SelelctIcon;
    public GameObject UnenableIcon;

    public UIGrid SubItemRoot;
    public AchievementSubTypeItem AchievementSubTypeItemRes;
    public Tab_AchievementType TypeTab = null;


    /// <summary>
    /// Copied from TypeTab.Id in Init. Id 0 gives a type without open/close icons and with a hidden
    /// leading sub-item.
    /// </summary>
    public int _groupType = -1;
    AchievementSubTypeItem _firstItem;

    bool _flag = false;
    bool _selelct = false;

    public void Init(Tab_AchievementType groupTab)
    {
        TypeTab = groupTab;
        if (TypeTab == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);
        _groupType = TypeTab.Id;
        // For example, Id 3 gives _flag true, so the open/close icons are used. Id 0 gives false,
        // so only SelelctIcon can mark selection.
        _flag = (_groupType != 0);
        TypeName.text = TypeTab.TypeName;
        // flag is always true here, so UnenableIcon is always hidden. The Open and Close icons are
        // then corrected by the Select = false below.
        bool flag = true;
        OpenIcon.SetActive(flag);
        CloseIcon.SetActive(flag);
        UnenableIcon.SetActive(!flag);

        Utils.CleanGrid(SubItemRoot.gameObject);

        Select = false;
    }

    public bool Select
    {
        get { return _selelct; }
        // Truth table: with _flag true, selecting shows OpenIcon and deselecting shows CloseIcon.
        // With _flag false, only SelelctIcon shows, and only while selected. The sub-grid is
        // emptied on every set and refilled only when selecting.
        set
        {
            _selelct = value;
            OpenIcon.SetActive(_flag && _selelct);
            CloseIcon.SetActive(_flag && !OpenIcon.activeSelf);
            SelelctIcon.SetActive((!_flag) && _selelct);
            Utils.CleanGrid(SubItemRoot.gameObject);
            if (_selelct)
            {
                CreateItem();
            }
        }
    }

    /// <summary>
    /// 开启或关闭二级菜单
    /// </summary>    
    public void ChangeItemActive()
    {
        // Only flips visibility of the existing sub-items and syncs the open/close icons; nothing
        // is recreated.
        SubItemRoot.gameObject.SetActive(!SubItemRoot.gameObject.activeSelf);      
        OpenIcon.SetActive(_flag && SubItemRoot.gameObject.activeSelf);
        CloseIcon.SetActive(_flag && !OpenIcon.activeSelf);

        if (SubItemRoot.gameObject.activeSelf)
        {
            SubItemRoot.Reposition();
        }
    }

    /// <summary>
    /// 创建二级菜单
    /// </summary>
    public void CreateItem()
    {
        if (SubItemRoot != null)
        {
            // Forced active, so a sub-menu collapsed by ChangeItemActive reopens whenever the item
            // is selected again.
            SubItemRoot.gameObject.SetActive(true);
            Utils.CleanGrid(SubItemRoot.gameObject);
            GameObject firstObj = AssetManager.InstantiateObjToParent(AchievementSubTypeItemRes.gameObject, SubItemRoot.gameObject.transform);
            if (firstObj == null)
            {
                return;
            }
            _firstItem = firstObj.GetComponent<AchievementSubTypeItem>();
            if (_firstItem == null)
            {
                return;
            }
            // The leading entry gets a null sub-type, standing for the type as a whole. For Id 0
            // it stays inactive but is still clicked by OnClick.
            _firstItem.Init(TypeTab, null);
            _firstItem.gameObject.SetActive((_flag));
            foreach (KeyValuePair<int, List<Games.Table.Tab_AchievementSubType>> item in Games.Table.TableManager.GetAchievementSubType())
            {
                // A sub-type is included when the first row of its table list names this item's
                // type Id.
                if (item.Value[0].AchievementType != TypeTab.Id)
                {
                    continue;

                }
                GameObject obj = AssetManager.InstantiateObjToParent(AchievementSubTypeItemRes.gameObject, SubItemRoot.gameObject.transform);
                if (obj == null)
                {
                    continue;
                }
                AchievementSubTypeItem itemTemp = obj.GetComponent<AchievementSubTypeItem>();
                if (itemTemp == null)
                {
                    continue;
                }
                itemTemp.Init(TypeTab, item.Value[0]);
            }

            SubItemRoot.Reposition();
        }
    }


    public void OnClick()
    {
        if (AchievementTypeController.Ins == null)
        {
            return;
        }
        // After the controller updates selection, the leading sub-item is clicked, so a type click
        // also picks its first sub-entry.
        if (AchievementTypeController.Ins.HandleClick(this))
        {
            if (_firstItem != null)
            {
                _firstItem.OnClick();
            }
        }
    }

    public bool OnClickUnenble()
    {
        return true;
    }
}
