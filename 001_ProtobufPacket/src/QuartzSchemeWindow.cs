/*
 * A list window of the player's quartz schemes for one card. Refresh(card) shows either an empty
 * placeholder or the wrapping list, whose update callback binds each QuartzSchemeItem to a scheme
 * and selects the first row built when nothing is selected yet. Selecting a row previews its
 * scheme through QuartzEquipWindow. The window also renames schemes: rows call OnClickEditScheme
 * through the static Ins, and OnClickSaveName applies the new name after the text filter passes.
 * Disabling clears Ins and all cached state, so the parameterless Refresh does nothing until
 * Refresh(card) runs again.
 */
using UnityEngine;

public class QuartzSchemeWindow : MonoBehaviour
{
    /// <summary>
    /// 方案列表
    /// </summary>
    public ListWrapController list;

    /// <summary>
    /// 没有方案时显示
    /// </summary>
    public GameObject emptyRoot;

    /// <summary>
    /// 命名输入框父节点
    /// </summary>
    public GameObject inputNameWindow;

    /// <summary>
    /// 命名输入框UIInput
    /// </summary>
    public UIInput input;

    /// <summary>
    /// 打开方案列表右边的卡牌
    /// </summary>
    public Card card { get; private set; }

    /// <summary>
    /// 列表中上次选中的Item
    /// </summary>
    private QuartzSchemeItem lastSelected;

    /// <summary>
    /// 上次选中的Item的Index
    /// </summary>
    private int lastSelectedIndex;

    public static QuartzSchemeWindow Ins;

    /// <summary>
    /// 当前正在编辑的命石方案
    /// </summary>
    private ProtobufPacket._QuartzScheme editScheme;

    void OnEnable()
    {
        Ins = this;
    }

    void OnDisable()
    {
        Ins = null;
        editScheme = null;
        card = null;
        lastSelected = null;
    }

    public void Refresh()
    {
        // Reuses the stored card. After OnDisable the card is null and this call does nothing.
        if (card != null)
        {
            Refresh(card);
        }
    }

    public void Refresh(Card card)
    {
        this.card = card;

        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        if (schemeData.schemeList.Count <= 0)
        {
            emptyRoot.gameObject.SetActive(true);
            list.gameObject.SetActive(false);
            return;
        }

        emptyRoot.gameObject.SetActive(false);
        list.gameObject.SetActive(true);

        // Setting this to -1 makes the next row the list builds become the selection.
        lastSelectedIndex = -1;

        list.InitList(schemeData.schemeList.Count, DelOnUpdateItem);
    }

    /// <summary>
    /// 列表Item刷新回调
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    void DelOnUpdateItem(GameObject item, int index)
    {
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        if (index < 0 || index >= schemeData.schemeList.Count)
        {
            return;
        }

        QuartzSchemeItem schem = item.GetComponent<QuartzSchemeItem>();
        if (schem == null)
        {
            return;
        }

        schem.onSelect = OnSelectItem;
        // Rows are reused, so the selected flag comes from the stored index rather than from the
        // row object.
        schem.Refresh(schemeData.schemeList[index], card, (index == lastSelectedIndex));
        // CurrIndex must be set before OnSelectItem, which copies it into lastSelectedIndex.
        schem.CurrIndex = index;

        // Only the first row built after Refresh is auto-selected. For example, when rows 0 to 4
        // are built in order, row 0 selects itself and sets the index to 0, and rows 1 to 4 then
        // see 0 and skip this step.
        if (lastSelectedIndex == -1)
        {
            //如果上次没有选中过Item，默认选中第一个
            OnSelectItem(schem);
        }
    }

    void OnSelectItem(QuartzSchemeItem item)
    {
        // Clears the old row's highlight before marking the new one, so only one row looks
        // selected.
        if (lastSelected != null)
        {
            lastSelected.SetSelected(false);
        }

        item.SetSelected(true);
        lastSelected = item;
        lastSelectedIndex = item.CurrIndex;

        if (QuartzEquipWindow.Instance != null)
        {
            QuartzEquipWindow.Instance.HandleQuartzSchemePreview(item.scheme);
        }
    }

    public void OnClickMask()
    {
        Hide();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        lastSelected = null;

        if (QuartzEquipWindow.Instance != null)
        {
            // Lets the equip window drop the scheme preview that row selection started.
            QuartzEquipWindow.Instance.HandleClearCache();
        }
    }

    //点击编辑方案
    public void OnClickEditScheme(ProtobufPacket._QuartzScheme scheme)
    {
        if (scheme == null)
        {
            return;
        }

        editScheme = scheme;
        inputNameWindow.gameObject.SetActive(true);
        input.value = editScheme.schemeName;
    }

    //确认命名
    public void OnClickSaveName()
    {
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        if (editScheme == null)
        {
            return;
        }

        schemeData.CheckTextFilter(input.value, isDirty =>
                                        {
                                            // editScheme is checked again because cancelling or
                                            // disabling may clear it before the filter answers.
                                            if (!isDirty && editScheme != null)
                                            {
                                                inputNameWindow.gameObject.SetActive(false);
                                                schemeData.EditQuartzScheme(editScheme.schemeId, input.value);
                                            }
                                        });
    }

    public void OnClickCancel()
    {
        inputNameWindow.gameObject.SetActive(false);
        // Clearing the scheme makes any pending filter answer do nothing.
        editScheme = null;
    }
}
