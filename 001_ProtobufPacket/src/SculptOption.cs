/*
 * Drives a scrolling list of sculpt poses for the main player. Start pulls the list from the
 * player data pool and binds it to a wrap list. The wrap list calls OnUpdateItem to fill each
 * recycled row. Clicking a row calls back into HandleSculptItemClick or CancelSculptItemClick
 * through the static Instance. The chosen entry is kept in m_SculptInfo, which both the row
 * highlight and the played animation read, so it must be set before either is refreshed.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

//塑像选项
public class SculptOption : MonoBehaviour 
{
    /// <summary>
    /// Set in Awake so rows can reach this list without holding a reference; with several instances
    /// the last one to wake wins.
    /// </summary>
    public static SculptOption Instance;
    public ListWrapController m_SculptListWrap;
    public UIScrollView m_SculptScrollView;
    public UIWrapContent m_WarpContent;
    private List<SculpOptionInfo> m_SculpList = new List<SculpOptionInfo>();
    private bool m_SculptListInited = false;
    private Obj_Player m_Player; 
    private List<int> m_UnLockList = new List<int>();
    /// <summary>
    /// Current selection, or null when nothing is chosen; OnUpdateItem compares row ids against it
    /// so recycled rows keep the right highlight.
    /// </summary>
    private SculpOptionInfo m_SculptInfo;

    void Awake()
    {
        Instance = this;
    }

	void Start ()
    {
        m_SculpList = GameManager.PlayerDataPool.PhotoData.SculpOptionInfo.GetSculptList();
        m_Player = ObjManager.MainPlayer;

        InitList(true);
	}

    //初始化列表
    public void InitList(bool forceUpdate)
    {
        if (m_SculpList == null || m_SculpList.Count < 0)
        {
            return;
        }

        if (m_SculptListInited && !forceUpdate)
        {
            m_SculptListWrap.UpdateItemCount(m_SculpList.Count, true);
            m_SculptScrollView.ResetPosition();
        }
        else
        {
            m_SculptListWrap.InitList(m_SculpList.Count, OnUpdateItem, true);
            m_SculptListInited = true;
        }
    }

    public void OnUpdateItem(GameObject item, int index)
    {
        if (item == null || index < 0 || index >= m_SculpList.Count)
        {
            return;
        }

        SculptOptionItem sculptItem = item.GetComponent<SculptOptionItem>();
        if (sculptItem == null || m_SculpList[index] == null)
        {
            return;
        }
        // The highlight comes from m_SculptInfo rather than the row's own state, because the wrap
        // list reuses row objects for different indexes.
        sculptItem.InitNormal(m_SculpList[index], m_SculptInfo != null && m_SculpList[index].Id == m_SculptInfo.Id);
    }


    // 塑像点击
    public void HandleSculptItemClick(int id)
    {
        if (m_WarpContent == null || m_Player == null || id <= -1)
        {
            return;
        }
        // Must come before UpdataAnim, which reads the id from m_SculptInfo rather than from its
        // argument.
        m_SculptInfo = GameManager.PlayerDataPool.PhotoData.SculpOptionInfo.GetSculptInfo(id);

        UpdataAnim(id);

        UpdataChoose(id);
    }

    public void CancelSculptItemClick(int id)
    {
        m_SculptInfo = null;
        CancelChoose();
        CancelAnim();
    }

    // 刷新选中状态
    private void UpdataChoose(int id)
    {
        // Only rows currently under the wrap content are touched; rows scrolled in later get their
        // highlight from OnUpdateItem.
        SculptOptionItem[] sculptOptionItems = m_WarpContent.GetComponentsInChildren<SculptOptionItem>();
        for (int i = 0; i < sculptOptionItems.Length; i++)
        {
            if (sculptOptionItems[i] == null)
            {
                continue;
            }
            sculptOptionItems[i].UpdateChoose(sculptOptionItems[i].GetId == id);
        }
    }

    private void CancelChoose()
    {
        SculptOptionItem[] sculptOptionItems = m_WarpContent.GetComponentsInChildren<SculptOptionItem>();
        for (int i = 0; i < sculptOptionItems.Length; i++)
        {
            if (sculptOptionItems[i] == null)
            {
                continue;
            }
            sculptOptionItems[i].UpdateChoose(false);
        }
    }

    //更新动作
    private void UpdataAnim(int id)
    {
        if (m_Player == null)
        {
            return;
        }

        Tab_PhotoAnim photoAnim = null;
        // The pose is looked up by the selected entry's id in the photo animation table; with no
        // matching row the player keeps its current animation.
        photoAnim = TableManager.GetPhotoAnimByID(m_SculptInfo.Id, 0);
        if (photoAnim == null)
        {
            return;
        }
        m_Player.PlayAnim(photoAnim.AnimID, true, true);
    }

    private void CancelAnim()
    {
        if (m_Player == null)
        {
            return;
        }
        // Returns the player to its default animation id, undoing the pose started by UpdataAnim.
        m_Player.PlayAnim(m_Player.CurDefaultAnimId, true, true);
    }
}
