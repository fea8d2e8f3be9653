/*
 * One selectable sub-type entry under an achievement type. Init sets its label and ids, Select
 * toggles its highlight icon, and OnClick passes its type and subType to the shared
 * AchievementTypeController instance.
 */
using Games.Table;
using UnityEngine;

public class AchievementSubTypeItem : MonoBehaviour
{

    #region 组件
    public UILabel Name;
    
    public GameObject SelelctIcon;


    #endregion
    #region 数据

    /// <summary>
    /// Stays -1 until Init receives a non-null type.
    /// </summary>
    public int type = -1;

    public int subType = -1;

    public Tab_AchievementSubType Entry;
    public Tab_AchievementType EntryType;

    private bool _selelct = false;
    #endregion

    public string SubName
    {
       get { return Name.text; }
    }

    /// <summary>
    /// A null type hides the entry. A null sub-type shows a default dictionary name and leaves
    /// subType at its previous value, which is -1 for a fresh entry.
    /// </summary>
    public void Init(Tab_AchievementType entryType,Tab_AchievementSubType entry)
    {
        Entry = entry;
        EntryType = entryType;

        if (EntryType == null)
        {
            gameObject.SetActive(false);
            return;
        }

        type = entryType.Id;
        gameObject.SetActive(true);

        if (Entry != null)
        {
            Name.text = Entry.SubTypeName;
            subType = Entry.Id;
        }
        else
        {
            Name.text = StrDictionary.GetDicByID(7706);            
        }
    }

    public bool Select
    {
        get { return _selelct; }
        set
        {
            _selelct = value;
            SelelctIcon.SetActive(_selelct);
        }
    }

    public void OnClick()
    {
        // Without a controller instance the click is ignored.
        if (AchievementTypeController.Ins == null)
        {
            return;
        }
        AchievementTypeController.Ins.HandleClick(this, type, subType);
    }
}
