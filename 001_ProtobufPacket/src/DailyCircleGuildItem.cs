/*
 * Expandable menu entry in the guild share window that owns a set of DailyCircleGuildSubItem
 * children. Opening it selects and clicks one sub item, whose click comes back through
 * HandleSubClick to highlight it and pass its type to CircleQuestGuildRoot; the handler is also
 * told when the entry itself is clicked.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class DailyCircleGuildItem : MonoBehaviour
{
    public GameObject On;
    public GameObject Off;
    public GameObject Arrows;

    private CircleQuestGuildRoot _handler;
    private DailyCircleGuildSubItem _curSelectItem;
    private bool _open = false;

    private System.Collections.Generic.List<DailyCircleGuildSubItem> _dailyCircleGuildSubItems = new System.Collections.Generic.List<DailyCircleGuildSubItem>();
    public void Init(CircleQuestGuildRoot handler)
    {
        _handler = handler;
        if (_dailyCircleGuildSubItems.Count <= 0)
        {
            // Children are gathered once, inactive ones included, and cached; later Init calls
            // only re-bind them.
            gameObject.GetComponentsInChildren<DailyCircleGuildSubItem>(true, _dailyCircleGuildSubItems);
        }
        foreach (var var in _dailyCircleGuildSubItems)
        {
            var.Init(this);
        }
    }

    public void HandleSubClick(DailyCircleGuildSubItem item, DailyCircleGuildSubItem.ShareCircleItemType itemType)
    {

        if (item == null)
            return;
        _curSelectItem = item;
        foreach (var var in _dailyCircleGuildSubItems)
        {
            var.Select(var == item);
        }

        if (_handler != null)
        {
            _handler.HandleSubItemClick(itemType);
        }

    }

    void OnClick()
    {
        DoClick();
    }

    public void DoClick()
    {
        if (_handler == null)
        {
            return;
        }
        _handler.HandleDailyCircleGuildItem(this);
        // The handler is notified before _open is flipped; the flip then shows or hides the sub
        // items, and MenusTable is repositioned afterwards.
        _open = !_open;
        if (_open)
        {
            this.HideSubItem(true);
            ChangeArrows(true);
        }
        else
        {
            this.HideSubItem(false);
            ChangeArrows(false);
        }

        _handler.MenusTable.Reposition();
    }

    public void HideSubItem(bool active = false)
    {
        // Also sets _open, so Select(false) and DoClick keep it in step with what is shown.
        _open = active;
        foreach (var var in _dailyCircleGuildSubItems)
        {
            var.gameObject.SetActive(active);
        }
    }

    public void ShowSubItem()
    {
        foreach (var var in _dailyCircleGuildSubItems)
        {
            var.gameObject.SetActive(true);
            // The remembered item, or the first in the list when none is set, is selected and
            // clicked again; every other item is deselected.
            if (_curSelectItem == null || var == _curSelectItem)
            {
                _curSelectItem = var;
                var.Select(true);

                var.DoClick();
            }
            else
            {
                var.Select(false);
            }
        }
    }

    public void Select(bool b)
    {
        ChangeArrows(b);
        if (b)
        {
            ShowSubItem();
        }
        else
        {
            _curSelectItem = null;
            HideSubItem();
        }
    }

    private void ChangeArrows(bool open)
    {
        if (open)
        {
            // 180 degrees marks the open state, -90 the closed one.
            Arrows.gameObject.transform.localRotation = Quaternion.Euler(0f, 0f, 180f);
        }
        else
        {
            Arrows.gameObject.transform.localRotation = Quaternion.Euler(0f, 0f, -90f);
        }

    }
}
