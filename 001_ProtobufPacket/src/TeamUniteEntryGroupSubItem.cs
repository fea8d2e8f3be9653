/*
 * One selectable row under a group. Init stores the group and entry rows, hides the row when the
 * group is null, and labels it with the entry's copy scene name, or with a dictionary string for a
 * null entry. Select only toggles the highlight icon, and OnClick hands the row to
 * TeamUniteEntryController.Ins.HandleClick.
 */
using UnityEngine;
using Games.Table;
using Games;

public class TeamUniteEntryGroupSubItem : MonoBehaviour
{
    public UILabel          Name;
    public GameObject       SelelctIcon;
    public Tab_TeamUniteEntry Entry;
    public Tab_TeamUniteEntryGroup EntryGroup;
    public Tab_CopyScene TabCopyScene;

    private bool _selelct;

    public string SubName
    {
        get
        {
            return Name.text;
        }
    }

    public void Init(Tab_TeamUniteEntryGroup entryGroup, Tab_TeamUniteEntry entry)
    {
        Entry = entry;
        EntryGroup = entryGroup;
        // Reset on every Init so a reused row never keeps the copy scene of its previous entry; it
        // stays null for a null entry or an unknown CopySceneId.
        TabCopyScene = null;
        if(null == EntryGroup)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        if(null == Entry)
        {
            Name.text = StrDictionary.GetDicByID(5791);
        }
        else
        {
            TabCopyScene = TableManager.GetCopySceneByID(Entry.CopySceneId, 0);
            // If the copy scene lookup fails, the label keeps whatever text it had before.
            if(null != TabCopyScene)
            {
                Name.text = TabCopyScene.CopySceneName;
            }
        }

      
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
            SelelctIcon.SetActive(_selelct);
        }
    }
    public void OnClick()
    {
        if(null == TeamUniteEntryController.Ins)
            return;
        TeamUniteEntryController.Ins.HandleClick(this);
    }
}
