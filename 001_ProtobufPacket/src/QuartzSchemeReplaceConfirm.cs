/*
 * A confirmation dialog that lists quartz and card pairs taken from a map of quartz guid to card
 * guid. Show stores the map and the callback in static fields and opens the UI, and OnEnable draws
 * from that map, so Show must run before the dialog is enabled. Confirm runs the callback and
 * closes the dialog. The "no tips" toggle is saved to player preferences whenever the dialog is
 * disabled.
 */
using System.Collections.Generic;
using UnityEngine;

public class QuartzSchemeReplaceConfirm : MonoBehaviour
{
    public UILabel tips;

    public UIGrid itemGrid;

    public GameObject[] items;

    public CardLittleItem[] cardItems;

    public QuartzItem[] quartzItems;

    public UIToggle notTips;

    /// <summary>
    /// 确认回调
    /// </summary>
    public static OnConfirm onConfirm;

    /// <summary>
    /// 命石和卡牌的映射
    /// </summary>
    public static Dictionary<ulong, ulong> quartzCardMap;

    public static void Show(Dictionary<ulong, ulong> map, OnConfirm confirm)
    {
        onConfirm = confirm;
        quartzCardMap = map;
        UIManager.ShowUI(UIInfo.QuartzSchemeReplaceConfirm);
    }

    void Awake()
    {
        // Rows are filled by the same index in both arrays, so they need equal lengths. A mismatch
        // is only logged.
        if (quartzItems.Length != cardItems.Length)
        {
            LogModule.ErrorLog("quartzItems.Length != cardItems.Length.");
        }
    }

    public void OnEnable()
    {
        Refresh();
    }

    public void OnDisable()
    {
        PlayerPreferenceData.QuartzSchemeNotTips = notTips.value;
    }

    public void Refresh()
    {
        // The count in the tips text includes every pair in the map, even ones skipped below.
        tips.text = StrDictionary.GetDicByID(10818, quartzCardMap.Count);
        foreach (GameObject item in items)
        {
            item.SetActive(false);
        }

        int i = 0;
        foreach (KeyValuePair<ulong, ulong> pair in quartzCardMap)
        {
            Quartz quartz = GameManager.PlayerDataPool.GetQuartz(pair.Key);
            if (quartz == null)
            {
                continue;
            }

            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(pair.Value, true);
            if (card == null)
            {
                continue;
            }

            // Filling stops when any of the three arrays runs out. Pairs whose quartz or card is
            // missing are skipped without using a row.
            if (i >= items.Length || i >= cardItems.Length || i >= quartzItems.Length)
            {
                break;
            }

            items[i].SetActive(true);
            cardItems[i].Init(card, CardLittleItem.ItemType.Invalid);
            quartzItems[i].Init(quartz, false);

            i++;
        }

        // The toggle is reset to unchecked every time the dialog opens. Its value is read back
        // only in OnDisable.
        notTips.value = false;
        itemGrid.repositionNow = true;
    }

    public void OnClickConfirm()
    {
        if (onConfirm != null)
        {
            onConfirm();
        }

        UIManager.CloseUI(UIInfo.QuartzSchemeReplaceConfirm);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.QuartzSchemeReplaceConfirm);
    }

    public delegate void OnConfirm();
}
