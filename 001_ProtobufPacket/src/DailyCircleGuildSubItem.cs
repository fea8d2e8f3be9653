/*
 * Single option inside a DailyCircleGuildItem: it shows its On or Off look and forwards its
 * ShareCircleItemType to the parent when clicked.
 */
using UnityEngine;

public class DailyCircleGuildSubItem : MonoBehaviour
{
    public enum ShareCircleItemType
    {
        SCIT_SHARE_ALL = -1,
        SCIT_SHARE_0 = 0,
        SCIT_SHARE_1 = 1,
        SCIT_SHARE_2 = 2,
        SCIT_SHARE_3 = 3,
        SCIT_SHARE_4 = 4,
        SCIT_MY_SHARE_Circle = 5,
        SCIT_MY_SHARE_Circle_ACCEPT = 6,
    }
    public GameObject On;
    public GameObject Off;
    private DailyCircleGuildItem _dailyCircleGuildItem;

    public ShareCircleItemType ItemType;
    public void Init(DailyCircleGuildItem dailyCircleGuildItem)
    {
        _dailyCircleGuildItem = dailyCircleGuildItem;
    }

    public void Select(bool b)
    {
        On.SetActive(b);
        // Off always takes the opposite of On.
        Off.SetActive(!On.activeSelf);
    }

    public void DoClick()
    {
        // Before Init there is no parent, so clicks do nothing.
        if (_dailyCircleGuildItem == null)
        {
            return;
        }
        _dailyCircleGuildItem.HandleSubClick(this, ItemType);
    }

    void OnClick()
    {
        DoClick();
    }
}
