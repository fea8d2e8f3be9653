/*
 * Lists the talisman skins of one environment type in a wrapped scroll list, shows arrows while
 * either end is off screen, and opens a 3D preview. Show collects the first skin of each table
 * group whose EnvType matches, records the first and last ids, and hands the count to the list
 * wrapper, which calls OnUpdateSkinItem for each item. UpdateArrow runs again whenever scrolling
 * stops. Instance is set only while the window is enabled, and disabling clears the list and the
 * end ids.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

// 法宝皮肤界面
public class TalismanSkinWindow : MonoBehaviour
{
    private static TalismanSkinWindow m_Instance = null;
    public static TalismanSkinWindow Instance
    {
        get { return m_Instance; }
    }

    public UIPanel m_SkinPanel;          // 皮肤滑动Panel
    public UIScrollView m_SkinScroll;    // 皮肤滑动控件
    public ListWrapController m_SkinListWrap;        // 皮肤列表
    public GameObject m_LeftArrow;       // 滑动Arrow
    public GameObject m_RightArrow;

    public GameObject m_PreviewWindow;   // 预览界面
    public FakeObjRt m_PreviewFake;
    public SpinWithMouse m_PreviewSpin;

    private List<int> m_SkinIdList = new List<int>();
    /// <summary>
    /// Ids of the first and last listed skins, used to tell when either end of the list is on
    /// screen; -1 when unset.
    /// </summary>
    private int m_LeftSkinId = -1;
    private int m_RightSkinId = -1;

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;

        m_SkinIdList.Clear();
        m_LeftSkinId = -1;
        m_RightSkinId = -1;
    }

    #region 打开/关闭

    public void Show(int nEnvType)
    {
        gameObject.SetActive(true);

        m_SkinIdList.Clear();
        foreach (var suiteSet in TableManager.GetTalismanSkin())
        {
            if (suiteSet.Value == null)
                continue;
            if (suiteSet.Value.Count < 1)
                continue;
            Tab_TalismanSkin skin = suiteSet.Value[0];
            if (skin == null)
                continue;
            if (skin.EnvType != nEnvType)
                continue;
            m_SkinIdList.Add(skin.Id);
        }

        // With no matching skin, the end ids keep their earlier values, which are -1 after a
        // disable.
        if (m_SkinIdList.Count > 0)
        {
            m_LeftSkinId = m_SkinIdList[0];
            m_RightSkinId = m_SkinIdList[m_SkinIdList.Count - 1];
        }

        m_SkinListWrap.InitList(m_SkinIdList.Count, OnUpdateSkinItem, false);
        m_SkinScroll.onStoppedMoving = UpdateArrow;

        UpdateArrow();
    }

    private void OnUpdateSkinItem(GameObject item, int index)
    {
        if (item == null)
            return;

        if (index < 0 || index >= m_SkinIdList.Count)
            return;

        TalismanSkinItem talismanSkinItem = item.GetComponent<TalismanSkinItem>();
        if (talismanSkinItem == null)
            return;

        talismanSkinItem.Init(m_SkinIdList[index]);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Both skin handlers only ask the wrapper to refresh all items; the id list itself is not
    /// rebuilt.
    /// </summary>
    public void HandleSkinAdd()
    {
        m_SkinListWrap.UpdateAllItem();
    }

    public void HandleSkinChange()
    {
        m_SkinListWrap.UpdateAllItem();
    }

    private void UpdateArrow()
    {
        // Both arrows start visible, and each is hidden only when the item holding its end id lies
        // inside the panel; for ids [3, 7, 9] with item 3 visible, only the left arrow hides.
        m_LeftArrow.SetActive(true);
        m_RightArrow.SetActive(true);

        TalismanSkinItem[] skinItems = m_SkinListWrap.GetComponentsInChildren<TalismanSkinItem>();
        for (int i = 0; i < skinItems.Length; i++)
        {
            if (skinItems[i] == null)
                continue;

            if (!m_SkinPanel.IsVisible(skinItems[i].transform.position))
                continue;

            if (skinItems[i].SkinId == m_LeftSkinId)
            { m_LeftArrow.SetActive(false); }
            else if (skinItems[i].SkinId == m_RightSkinId)
            { m_RightArrow.SetActive(false); }
        }
    }
    #endregion

    #region 预览

    public void HandleSkinPreviewClick(int nSkinId)
    {
        Tab_TalismanSkin skin = TableManager.GetTalismanSkinByID(nSkinId, 0);
        if (skin == null)
            return;

        m_PreviewWindow.SetActive(true);

        // The spin control is retargeted only when a fake object comes back; otherwise it keeps
        // its old target.
        Obj_Fake fake = m_PreviewFake.Refresh(skin.FakeObjId,null);
        if (fake != null)
        { 
            m_PreviewSpin.target = fake.FakeAvatar.AvatarTrans;
        }
    }

    public void OnPreviewCloseClick()
    {
        m_PreviewWindow.SetActive(false);
    }

    #endregion
}
