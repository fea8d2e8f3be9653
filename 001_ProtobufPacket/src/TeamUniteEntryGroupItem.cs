/*
 * Builds one expandable group row of the team matching list, along with its child entry rows. Init
 * binds a group table row, takes the group type from its Id and the child-row visibility from
 * ShowSubItem, and resets the row to unselected. Setting Select clears the grid. When Select is
 * true, CreateItem refills it with a first row that carries no entry, followed by one row per
 * entry from the player's TeamUniteEntryTable filter for that group. Clicks go through
 * TeamUniteEntryController.Ins.HandleClick; when it accepts this group, ClickItem forwards a click
 * to a chosen child row or to the first one.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games;
using ProtobufPacket;

public class TeamUniteEntryGroupItem : MonoBehaviour
{
    public UISprite          GroupIcon;
    public UILabel           GroupName;
    public GameObject        OpenIcon;
    public GameObject        CloseIcon;
    public GameObject        SelelctIcon;
    public GameObject        UnenableIcon;
    public UIGrid            SubItemRoot;
    public TeamUniteEntryGroupSubItem TeamUniteEntryGroupSubItemRes;
    public Tab_TeamUniteEntryGroup    GroupTab;

    /// <summary>
    /// Stays TUEGT_NONE until Init binds a non-null row.
    /// </summary>
    private TeamUniteEntryGroupType _groupType = TeamUniteEntryGroupType.TUEGT_NONE;
    /// <summary>
    /// Holds only the entry-backed rows; the first, entry-less row is kept separately in
    /// _firstItem.
    /// </summary>
    private List<TeamUniteEntryGroupSubItem> TeamUniteEntryGroupSubItems = new List<TeamUniteEntryGroupSubItem>();
    private TeamUniteEntryGroupSubItem _firstItem;

    /// <summary>
    /// _flag is true only when ShowSubItem is 1; it controls the open/close icons and the
    /// visibility of every child row.
    /// </summary>
    private bool _flag;
    private bool _selelct;

    public TeamUniteEntryGroupType GroupType { get { return _groupType; } }

    public void Init( Tab_TeamUniteEntryGroup groupTab )
    {
        GroupTab = groupTab;
        if(null == GroupTab)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);

        // Group Id values are used directly as TeamUniteEntryGroupType values, which
        // OnClickUnenble and the table filter's switch rely on.
        _groupType = (TeamUniteEntryGroupType)GroupTab.Id;
        _flag = (1 == GroupTab.ShowSubItem);
        GroupName.text = GroupTab.GroupName;
        GroupIcon.spriteName = GroupTab.Icon;

        bool flagRan = true;
        OpenIcon.SetActive(flagRan);
        CloseIcon.SetActive(flagRan);
        UnenableIcon.SetActive(!flagRan);

        Utils.CleanGrid(SubItemRoot.gameObject);
        TeamUniteEntryGroupSubItems.Clear();

        // Assigning through the property rather than the field also clears the grid and updates
        // the icons.
        Select = false;
    }

    public bool Select
    {
        get
        {
            return _selelct;
        }
        set
        {
            _selelct = value;
            OpenIcon.SetActive(_flag && _selelct);
            // The close icon shows only when sub items are enabled and the open icon is off; with
            // _flag false, both icons stay hidden.
            CloseIcon.SetActive(_flag && !OpenIcon.activeSelf);
            SelelctIcon.SetActive(_selelct);

            // Deselecting leaves the grid empty; only a selected group holds child rows.
            Utils.CleanGrid(SubItemRoot.gameObject);
            if(_selelct)
            {
                CreateItem();
            }
        }
    }

    /// <summary>
    /// Toggles the child grid without rebuilding it; Reposition runs only when the grid becomes
    /// visible, so the layout matches the current rows.
    /// </summary>
    public void ChangeItemActive()
    {
        SubItemRoot.gameObject.SetActive(!SubItemRoot.gameObject.activeSelf);
        OpenIcon.SetActive(_flag && SubItemRoot.gameObject.activeSelf);
        CloseIcon.SetActive(_flag && !OpenIcon.activeSelf);

        if(SubItemRoot.gameObject.activeSelf)
            SubItemRoot.Reposition();
       
    }

    public void CreateItem()
    {
        TeamUniteEntryGroupSubItems.Clear();
        // Without player data, the whole group row hides itself instead of showing an empty grid.
        if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamUniteEntryTable == null)
        {
            gameObject.SetActive(false);
            return;
        }

        SubItemRoot.gameObject.SetActive(true);
        Utils.CleanGrid(SubItemRoot.gameObject);

        GameObject goItem = AssetManager.InstantiateObjToParent(TeamUniteEntryGroupSubItemRes.gameObject, SubItemRoot.gameObject.transform);
        if(null==goItem)
        {
            return;
        }
        _firstItem = goItem.GetComponent<TeamUniteEntryGroupSubItem>();
        if(null == _firstItem)
        {
            return;
        }
        // A null entry makes this first row show a default dictionary label instead of a copy
        // scene name.
        _firstItem.Init( GroupTab ,null);
        _firstItem.gameObject.SetActive(_flag);

        // May return null when the group has no entries; in that case only the first row is built.
        var list = GameManager.PlayerDataPool.TeamUniteEntryTable.GetTeamUniteEntry(GroupTab.Id);
        if(null != list)
        {
            foreach(var entry in list)
            {
                GameObject go = AssetManager.InstantiateObjToParent(TeamUniteEntryGroupSubItemRes.gameObject, SubItemRoot.gameObject.transform);
                if(null == go) continue;
                var teamItem = go.GetComponent<TeamUniteEntryGroupSubItem>();
                if(null == teamItem)continue;
                teamItem.Init(GroupTab, entry);
                TeamUniteEntryGroupSubItems.Add(teamItem);            
                teamItem.gameObject.SetActive(_flag);
            }
        }

        SubItemRoot.Reposition();
    }
    public void OnClick()
    {
        ClickItem();   
    }

    public void ClickItem(int defaltSelectSubItem = -1)  
    {
        // For a disabled group, the two soul star types send a lock notice and stop here; any
        // other type continues as a normal click.
        if(UnenableIcon.activeSelf && OnClickUnenble())return;
        if(null == TeamUniteEntryController.Ins)
            return;
        if(TeamUniteEntryController.Ins.HandleClick(this))
        {
            bool flgaHadSelect = false;
            // defaltSelectSubItem is matched against each entry's Param0; e.g. passing 3 clicks
            // the first child whose Entry.Param0 is 3, and if none matches, the entry-less first
            // row is clicked instead.
            if(-1 != defaltSelectSubItem)
            {
                foreach(var item in TeamUniteEntryGroupSubItems)
                {
                    if(null == item || null == item.Entry || item.Entry.Param0 != defaltSelectSubItem)
                        continue;
                    flgaHadSelect = true;
                    item.OnClick();
                    break;
                }
            }
            if(!flgaHadSelect && null != _firstItem)
            {
                _firstItem.OnClick();
            }
        }
    }

    /// <summary>
    /// Returns true only when a lock notice was sent, which tells ClickItem to stop.
    /// </summary>
    public bool OnClickUnenble()
    {
        switch (_groupType)
        {
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_ACTTAK:
                {
                    TutorialManager.SendFunctionLockNotice(8, string.Empty);
                    break;
                }
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_DEFENSE:
                {
                    TutorialManager.SendFunctionLockNotice(42, string.Empty);
                    break;
                }
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the last child row, in list order, that has both an entry and a resolved copy scene,
    /// or null if none qualifies.
    /// </summary>
    public TeamUniteEntryGroupSubItem GetTheLastCanUseItem()
    {
        TeamUniteEntryGroupSubItem ret = null;
        foreach (var item in TeamUniteEntryGroupSubItems)
        {
            if (null == item || null == item.TabCopyScene||null == item.Entry)
                continue;
            ret = item;
        }
        return ret;
    }
}
