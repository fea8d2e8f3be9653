/*
 * One section button on the chapter screen. Init stores the level id, then fills the name, the
 * stars and the On/Off state from tables and player data. Click, long press and press events go to
 * whatever callbacks the owner assigned, and the owner reads LevelId back inside them.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.TableDate;

public class UIStoryLevelItem : MonoBehaviour
{
    public delegate void SelectItemCallback(UIStoryLevelItem item);
    public delegate void PressItemCallback(UIStoryLevelItem item, bool bPress);

    public SelectItemCallback OnSelectItem;
    public SelectItemCallback OnLongPressItem;
    public PressItemCallback OnPressItem;

    public StateGroup state;                // on or off
    public UILabel m_NameLab;
    public GameObject[] m_StarObjs;                    // starCount

    /// <summary>
    /// Set before any table lookup, so it holds the new id even when Init returns early and leaves
    /// the visuals unchanged.
    /// </summary>
    public int LevelId { get; set; }
    public void Init(int nLevelId, bool bSelect)
    {
        LevelId = nLevelId;
        
        // load from table
        Tab_StoryLevelSub tab = TableManager.GetStoryLevelSubByID(nLevelId, 0);
        if (tab == null)
        {
            return;
        }

        Tab_StoryLevel subtab = TableManager.GetStoryLevelByID(tab.BaseId, 0);
        if (subtab == null)
        {
            return;
        }

        PlayerData data = GameManager.PlayerDataPool;
        if (data == null || data.StoryCopySceneData == null)
        {
            return;
        }

        m_NameLab.text = subtab.SectionName;

        SetStar(data.StoryCopySceneData.GetStoryLevelStar(nLevelId));

        bool bOpen = data.StoryCopySceneData.IsStoryLevelUnlock(nLevelId, false);
        // The state group is switched by name: unlocked shows "On", locked shows "Off".
        state.ChangeState(bOpen ? "On" : "Off");
    }

    /// <summary>
    /// Shows the first nStar star objects and hides the rest, skipping empty slots. Example: 3
    /// slots and 2 stars show the first two; 0 or less hides all of them.
    /// </summary>
    void SetStar(int nStar)
    {
        for (int i = 0; i < m_StarObjs.Length; i++)
        {
            if (m_StarObjs[i] == null)
            {
                continue;
            }

            if (i < nStar)
            {
                m_StarObjs[i].SetActive(true);
            }
            else
            {
                m_StarObjs[i].SetActive(false);
            }
        }
    }
    public void OnClick()
    {
        if (OnSelectItem != null)
        {
            OnSelectItem(this);
        }
    }

    public void OnLongPress()
    {
        if (OnLongPressItem != null)
        {
            OnLongPressItem(this);
        }
    }

    public void OnPress(bool bPress)
    {
        if (OnPressItem != null)
        {
            OnPressItem(this, bPress);
        }
    }
}
