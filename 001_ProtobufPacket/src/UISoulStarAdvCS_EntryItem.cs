/*
 * A tab entry for one copy-scene group: it shows the group's name and open-time text and disables
 * its tab button while the group's copy scene is closed.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class UISoulStarAdvCS_EntryItem : MonoBehaviour
{
    public UILabel openTips;
    public UILabel nameLb;
    public TabButton tabButton;

    public void Awake()
    {
        // Falls back to a TabButton on the same object when none is assigned.
        if (tabButton == null)
        {
            tabButton = GetComponent<TabButton>();
        }
    }

    public void Refresh(int copySceneGroupId)
    {
        Tab_CopySceneGroup copySceneGroupTable = TableManager.GetCopySceneGroupByID(copySceneGroupId, 0);

        // An unknown group id leaves the entry as it was.
        if (copySceneGroupTable == null)
        {
            return;
        }

        openTips.text = Games.Utils.GetOpenTimeInfo(copySceneGroupTable.CopySceneOpenId);
        nameLb.text = copySceneGroupTable.Name;

        tabButton.SetDisabled(!Games.Utils.IsCopySceneOpen(copySceneGroupTable.CopySceneOpenId));
        tabButton.DisabledNotice = Games.Utils.GetOpenTimeInfo(copySceneGroupTable.CopySceneOpenId);
    }


}
