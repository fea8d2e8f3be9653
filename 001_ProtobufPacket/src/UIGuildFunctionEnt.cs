/*
 * Lists the game's function entrances that are marked for the guild panel, in a wrapped list
 * control. Each time the panel is enabled, OnEnable rebuilds showdata from the function entrance
 * table, filters and sorts it, then hands the count and OnItemUpdate to the list control. Each row
 * is drawn by a UIGuildFunctionEntItem, which calls ShowSubWin when clicked.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class UIGuildFunctionEnt : MonoBehaviour
{
    //刷新脚本
    public ListWrapController controller;
    public FunctionEntSubWin subWin;
    public GameObject emptyGo;
    public GameObject emptyDailyLb;
    public List<FunctionEntInfo> showdata = new List<FunctionEntInfo>();
    //公会选项的赋色              此处赋色标准与其他功能入口赋色不同，其他功能入口
    public Color openColor = Color.white;
    public Color closeColor = Color.red;
	// Use this for initialization
    public static UIGuildFunctionEnt instance = null;
	void Start () {
        // Set in Start and never cleared, so the static refers to the last panel that started.
        instance = this;
	}
	
    private void OnEnable()
    {
        // Only the first row of each table entry is used. Entries are skipped when empty, null,
        // not marked for the guild, tied to an unlock id other than -1 that is still locked, or
        // when entry Id 12 is open while the guild is valid and the player is a defender today.
        showdata.Clear();
        foreach (var sc in TableManager.GetFunctionEntrance())
        {
            if (sc.Value.Count <= 0)
                continue;
            var one = sc.Value[0];
            if (one == null || one.IsGuild == 0)
                continue;

            // 依赖系统判定
            if (one.FunctionUnlockId != -1 && !TutorialManager.IsFunctionUnlock(one.FunctionUnlockId))
                continue;
            //特殊：不在公会自动漂泊
            if (one.Id == 12 && GameManager.PlayerDataPool.GuildData.Valid && GameManager.PlayerDataPool.GuildData.IsDefenderToday())
                continue;

            // The entry is built from the table key, not from the row read above.
            showdata.Add(FunctionEntInfo.GenEntInfo(sc.Key));
        }

        // Sorted by SortId, then by Id; items with no table row go to the end.
        showdata.Sort(FunctionEntInfoSort);

        // The empty placeholder is shown only when no entry survived the filters.
        controller.InitList(showdata.Count, OnItemUpdate);
        if (showdata.Count > 0)
        {
            emptyGo.SetActive(false);
        }
        else
        {
            emptyGo.SetActive(true);
        }
    }
    //排序规则
    int FunctionEntInfoSort(FunctionEntInfo left, FunctionEntInfo right)
    {
        if (left == null || left.m_tabEnt == null)
        {
            if (right == null || right.m_tabEnt == null)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        if (right == null || right.m_tabEnt == null)
        {
            return -1;
        }

        if (left.m_tabEnt.SortId < right.m_tabEnt.SortId)
        {
            return -1;
        }
        if (left.m_tabEnt.SortId > right.m_tabEnt.SortId)
        {
            return 1;
        }

        if (left.m_tabEnt.Id < right.m_tabEnt.Id)
        {
            return -1;
        }
        if (left.m_tabEnt.Id > right.m_tabEnt.Id)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Rows without an item component and indices past the data are left untouched rather than
    /// hidden.
    /// </summary>
    public void OnItemUpdate(GameObject go, int index)
    {
        UIGuildFunctionEntItem control = go.GetComponent<UIGuildFunctionEntItem>();
        if (control == null)
        {
            return;
        }
        if (index >= showdata.Count)
        {
            return;
        }

        control.SetData(showdata[index]);
    }

    public void ShowSubWin(FunctionEntInfo info)
    {
        subWin.Show(info, false);
    }
}
