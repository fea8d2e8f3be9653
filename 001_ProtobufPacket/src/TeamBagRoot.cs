/*
 * Lists the drop results stored for ten-battle runs, one TeamBagItemList row per drop list. Awake
 * copies the pool's list in reverse, so the last stored entry becomes row 0, then Refresh passes
 * the count and UpdateItem to the list wrapper, which uses UpdateItem to fill rows. If the pool or
 * its list is missing, Awake stops before Refresh.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections.Generic;
using Games.GlobeDefine;
using System;

public class TeamBagRoot : MonoBehaviour {

    public static TeamBagRoot Ins;

    public GameObject CenterNode;

    public GameObject EmptyBg;

    public ListWrapController ListWrap;

    private List<_DROP_LIST> _tenBattleDropList = new List<_DROP_LIST>();

    /// <summary>
    /// Static, so a message can be set before or while the window is open; OnDestroy shows it once
    /// in an OK box and clears it.
    /// </summary>
    public static string Tip;

    void Awake()
    {
        Ins = this;

        if ( GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TenBattleDropList == null)
        {
            return;
        }

        for (int i = GameManager.PlayerDataPool.TenBattleDropList.Count - 1; i >= 0; i--)
        {
            _tenBattleDropList.Add(GameManager.PlayerDataPool.TenBattleDropList[i]);
        }

        Refresh();
    }

    void OnDestroy()
    {
        if (!string.IsNullOrEmpty(Tip))
        {
            MessageBoxController.OpenOK(Tip);
        }
        Tip = string.Empty;
        Ins = null;
    }

    void UpdateItem(GameObject go, int index)
    {

        if (null == go)
        {
            return;
        }

        if (null == _tenBattleDropList)
        {
            return;
        }

        if (index < 0 || index >= _tenBattleDropList.Count)
        {
            return;
        }

        TeamBagItemList root = go.GetComponent<TeamBagItemList>();

        if (null == root)
        {
            go.SetActive(false);
            return;
        }

        // The row number undoes the reversal. Example: BeginBattleTimes 5 and three lists give row
        // 0 the number 7 and row 2 the number 5.
        root.Init(_tenBattleDropList[index], UIBattleEnd.BeginBattleTimes + _tenBattleDropList.Count - index - 1);
    }

    public void HideWindow(GameObject go)
    {
        if (null == go)
        {
            return;
        }
        go.SetActive(!go.activeSelf);

        // Rows are rebuilt only when the toggle makes the object visible.
        if (go.activeSelf)
        {
            Refresh();
        }
    }

    public void Refresh()
    {
        EmptyBg.SetActive(_tenBattleDropList.Count <= 0);
        ListWrap.InitList(_tenBattleDropList.Count, UpdateItem);
    }

    public void ClickClose()
    {
        UIManager.CloseUI(UIInfo.TeamBagRoot);
    }
}
