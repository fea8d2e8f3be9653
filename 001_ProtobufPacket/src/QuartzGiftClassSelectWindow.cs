/*
 * Lists every quartz class key in a wrap list for a gift, keeps the chosen class id in
 * m_CurSelectClass and shows its recommended set text. Items call HandleOnItemClick to change the
 * selection, which redraws all wrap items and the text. OnClickCall confirms through an OK/Cancel
 * box, then sends a gift packet with the item id and use count held statically by
 * QuartzGiftChooseWindow and closes that window. Instance is set only while this object is
 * enabled.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.Table;

public class QuartzGiftClassSelectWindow : MonoBehaviour {

    public ListWrapController m_Wrap;

    public UILabel m_SetdescLabel;

    public int m_CurSelectClass;

    public GameObject m_UpObj;

    public GameObject m_DownObj;

    public UIScrollView m_ScrollView;

    public UIWidget m_DragWidget;

    /// <summary>
    /// The order follows the class table's enumeration; the first key is the default selection and
    /// the top end for the arrows.
    /// </summary>
    List<int> m_QuartzClassList = new List<int>();

    public static QuartzGiftClassSelectWindow Instance;
    void OnEnable()
    {
        Instance = this;
    }

    void OnDisable()
    {
        Instance = null;
    }
	// Use this for initialization
	void Start () 
    {
        foreach(KeyValuePair<int,List<Tab_QuartzClass>> pair in TableManager.GetQuartzClass())
        {
            m_QuartzClassList.Add(pair.Key);
        }

        if(m_QuartzClassList.Count > 0)
        {
            // With no classes, m_CurSelectClass keeps its serialized value.
            m_CurSelectClass = m_QuartzClassList[0];
        }
     
        m_Wrap.InitList(m_QuartzClassList.Count, OnWrapScroll, true);

        // Height is (count / column + 1) rows using integer division. 10 classes in 3 columns give
        // 4 rows, and 9 classes also give 4, since an exact multiple still adds one row.
        m_DragWidget.height = (m_QuartzClassList.Count / m_Wrap.m_WrapContent.column + 1) * m_Wrap.m_WrapContent.itemHeight;

        UpdateArrow();

        // Assignment replaces any other onDragFinished handler instead of adding to it.
        m_ScrollView.onDragFinished = UpdateArrow;

        m_SetdescLabel.text = QuartzTool.GetFormatSetAttr_Recomand(TableManager.GetQuartzClassByID(m_CurSelectClass, 0));
	}

    void OnWrapScroll(GameObject obj, int idx)
    {
        if (obj == null || idx < 0 || idx >= m_QuartzClassList.Count)
        {
            return;
        }
        QuartzGiftSetItem itemLogic = obj.GetComponent<QuartzGiftSetItem>();
        if (itemLogic != null)
        {
            itemLogic.Refresh(m_QuartzClassList[idx]);
        }
    }

    public void HandleOnItemClick(int classId)
    {
        m_CurSelectClass = classId;

        m_Wrap.UpdateAllItem();

        m_SetdescLabel.text = QuartzTool.GetFormatSetAttr_Recomand(TableManager.GetQuartzClassByID(m_CurSelectClass, 0));
    }

    /// <summary>
    /// When the content can't scroll vertically, both arrows hide. Otherwise both show, then the up
    /// arrow hides if the first class's item is visible and the down arrow hides if the last
    /// class's item is.
    /// </summary>
    void UpdateArrow()
    {
        if (m_ScrollView.panel == null) { return; }
        if (!m_ScrollView.canMoveVertically)
        {
            m_UpObj.SetActive(false);
            m_DownObj.SetActive(false);
            return;
        }
        m_UpObj.SetActive(true);
        m_DownObj.SetActive(true);
        QuartzGiftSetItem[] itemCmps = m_Wrap.GetComponentsInChildren<QuartzGiftSetItem>();

        for (int i = 0; i < itemCmps.Length; ++i)
        {
            if (itemCmps[i] == null) { continue; }
            if (!m_ScrollView.panel.IsVisible(itemCmps[i].transform.position))
            {
                continue;
            }
            if (itemCmps[i].m_ClassID == m_QuartzClassList[0])
            {
                m_UpObj.SetActive(false);
            }
            if (itemCmps[i].m_ClassID == m_QuartzClassList[m_QuartzClassList.Count - 1])
            {
                m_DownObj.SetActive(false);
            }
        }
    }

    public void OnClickCall()
    {
        // Selections below 1 show notice 9987 and stop.
        if (m_CurSelectClass < 1) // 默认的空的值
        {
            Games.Utils.CenterNotice(9987);
            return;
        }
        Tab_Item pErrTable = TableManager.GetItemByID(QuartzGiftChooseWindow.m_ItemId, 0);

        if (null == pErrTable)
        {
            return;
        }

        Tab_QuartzGift giftTable = TableManager.GetQuartzGiftByID(QuartzGiftChooseWindow.m_ItemId, 0);

        if (null == giftTable )
        {
            return;
        }

        string des = string.Empty;

        // Dictionary string 9988 is filled with the count, the item name, the count again and the
        // rare quartz name for the chosen class at the gift's star.
        des = StrDictionary.GetDicByID(9988,
            QuartzGiftChooseWindow.m_UseCount.ToString(),
            pErrTable.Name,
            QuartzGiftChooseWindow.m_UseCount.ToString(),
            QuartzTool.GetRareQuartzNameByClass(m_CurSelectClass,giftTable.Star)
            );

        MessageBoxController.OpenOKCancel(des,
            StrDictionary.GetDicByID(9989),
            delegate ()
            {
                // Runs only on OK and reads the static item id and count at that moment.
                CG_PANDORA_QUARTZ_GIFT_PAK pak = new CG_PANDORA_QUARTZ_GIFT_PAK();

                pak.data.itemID = QuartzGiftChooseWindow.m_ItemId;
                pak.data.quartzClassID = m_CurSelectClass;
                pak.data.useCount = QuartzGiftChooseWindow.m_UseCount;
                pak.SendPacket();

                UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot,false);
            }
            );
    }
}
