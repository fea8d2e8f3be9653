/*
 * Lists the player's opened copy scene groups in one wrapping list and the copy scenes of the
 * selected group in a second list. Refresh sorts the opened group ids by the table's Queue, picks
 * a group, builds both lists and centers them. The lists call back into OnUpdateGroupItem and
 * OnUpdateCopyScene to fill recycled rows by index. A group and copy scene stored by
 * SaveLastSelected in static fields survive the window closing and reopening; they are applied on
 * the next Refresh and then cleared, and OnClickClose clears them too.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;

public class CopySceneWindow : MonoBehaviour
{
    public static CopySceneWindow Ins;

    public ListWrapController groupList;
    public ListWrapController copySceneList;

    private List<int> opendCopyScenes;
    private int selectedGroupId = -1;
    private CopySceneGroupItem lastSelectedItem = null;

    /// <summary>
    /// These are static, so they outlive the window, and -1 means nothing is remembered. Before
    /// anything is saved or cleared both hold 0, and for the group Refresh then falls back to the
    /// first opened group.
    /// </summary>
    private static int		lastSelectGroupId;
    private static int		lastSelectCopySceneId;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void OnEnable()
    {
        Refresh();
    }

    public void Refresh()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.m_CopySceneData == null)
            return;

        opendCopyScenes = GameManager.PlayerDataPool.m_CopySceneData.GetOpendCopyScenes();
        if (opendCopyScenes == null ||
            opendCopyScenes.Count == 0)
            return;

        // Groups with a missing table row sort last; the rest go by ascending Queue, so Queue 3
        // comes before Queue 7.
        opendCopyScenes.Sort( SortCopyScene );

        if ( lastSelectGroupId != -1 )
        {
            selectedGroupId = lastSelectGroupId;
        }

        if (selectedGroupId <= 0)
            selectedGroupId = opendCopyScenes[0];

        groupList.InitList(opendCopyScenes.Count, OnUpdateGroupItem);

        groupList.CenterOn( GetIndexByGroupid( selectedGroupId ), true, false );

        InitCopySceneList();

        // This must run after InitCopySceneList, which still reads lastSelectCopySceneId, so a
        // remembered choice is used only once.
        ClearLastSelected();
    }

	int	SortCopyScene( int id0, int id1 )
	{
        Tab_CommonCopyScene tab0 = TableManager.GetCommonCopySceneByID(id0, 0);
        Tab_CommonCopyScene tab1 = TableManager.GetCommonCopySceneByID(id1, 0);
		if ( tab0 == null )
			return 1;
		if ( tab1 == null )
			return -1;
		return tab0.Queue - tab1.Queue;
	}

    void InitCopySceneList()
    {
        CopySceneDataWrap copySceneList = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(selectedGroupId);
        if (copySceneList == null ||
            copySceneList.CopyScenes == null)
            return;

        this.copySceneList.InitList(copySceneList.CopyScenes.Count, OnUpdateCopyScene);

        if ( lastSelectCopySceneId != -1 )
        {
            // The level returned for the remembered copy scene is used directly as the list index
            // to center on.
            int level = copySceneList.GetCopySceneLevel( lastSelectCopySceneId );
            this.copySceneList.CenterOn( level, true, false );
        }
    }

    public void SelectCopySceneGroup(int groupId, CopySceneGroupItem item)
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.m_CopySceneData == null)
            return;

        // Clicking the item that is already selected again does nothing.
        if (item == lastSelectedItem && groupId == selectedGroupId)
            return;

        CopySceneDataWrap copySceneList = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(groupId);
        if (copySceneList == null ||
            copySceneList.CopyScenes == null)
            return;

        // The old highlight is cleared only when its group differs from the new group id.
        if ( lastSelectedItem != null && lastSelectedItem.tab != null &&
            lastSelectedItem.tab.Id != groupId)
        {
            lastSelectedItem.selected.SetActive(false);
        }

        if (item != null)
        {
            item.selected.SetActive(true);
            lastSelectedItem = item;
        }

        selectedGroupId = groupId;
        // Only the copy scene list is rebuilt here. OnUpdateCopyScene reads selectedGroupId, so
        // that field has to be set first.
        this.copySceneList.InitList(copySceneList.CopyScenes.Count, OnUpdateCopyScene);

        int index = GetIndexByGroupid(groupId);
        if (index != -1)
        {
            groupList.CenterOn(index, false, true);
        }
    }

    private int GetIndexByGroupid(int groupId)
    {
        if (opendCopyScenes == null)
            return -1;

        for (int index = 0; index < opendCopyScenes.Count; index++)
        {
            int id = opendCopyScenes[index];

            if (groupId == id)
            {
                return index;
            }
        }
        return -1;
    }

    void OnUpdateGroupItem(GameObject item, int index)
    {
        if (opendCopyScenes == null ||
            index < 0 ||
            index >= opendCopyScenes.Count)
        {
            // Rows past the opened group count are hidden, so recycled list items beyond the data
            // stay invisible.
            item.gameObject.SetActive(false);
            return;
        }

        if (!item.gameObject.activeSelf)
            item.gameObject.SetActive(true);

        int groupId = opendCopyScenes[index];
        CopySceneGroupItem obj = item.GetComponent<CopySceneGroupItem>();
        if (obj != null)
        {
            obj.Refresh(groupId);
            // Rows are reused, so the highlight is set on every update, and lastSelectedItem
            // follows whichever row currently shows the selected group.
            obj.selected.SetActive(groupId == selectedGroupId);
            if (groupId == selectedGroupId)
                lastSelectedItem = obj;
        }
    }

    void OnUpdateCopyScene(GameObject item, int index)
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.m_CopySceneData == null)
        {
            item.gameObject.SetActive(false);
            return;
        }

        CopySceneDataWrap copySceneList = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(selectedGroupId);
        if (copySceneList == null)
        {
            item.gameObject.SetActive(false);
            return;
        }

        if (copySceneList.CopyScenes == null ||
            index < 0 ||
            index >= copySceneList.CopyScenes.Count)
        {
            item.gameObject.SetActive(false);
            return;
        }

        if (!item.gameObject.activeSelf)
            item.gameObject.SetActive(true);

        CopySceneItem obj = item.GetComponent<CopySceneItem>();
        if (obj != null)
        {
            obj.Refresh(copySceneList.CopyScenes[index]);
        }
    }

    public void ClearLastSelected()
    {
        lastSelectGroupId	  = -1;
        lastSelectCopySceneId = -1;
    }

    public void SaveLastSelected( int copySceneId )
    {
        Tab_CopyScene tab = TableManager.GetCopySceneByID( copySceneId, 0 );
        if ( tab != null )
        {
            // The group is taken from the copy scene's table row so that Refresh can reselect it;
            // an unknown id leaves the saved state unchanged.
            lastSelectGroupId     = tab.CopySceneGroupId;
            lastSelectCopySceneId = copySceneId;
        }
    }

    public void OnClickClose()
    {
        ClearLastSelected();

        UIManager.CloseUI( UIInfo.CopySceneWindow );
    }
 }
