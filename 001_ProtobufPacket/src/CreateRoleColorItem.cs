using Games.Table;
using UnityEngine;

/// <summary>
/// One dye colour offered while a role is created: it shows the colour's icon, marks the choice,
/// and a click hands the item to the window. GetTabID is -1 until a colour is set.
/// </summary>
public class CreateRoleColorItem : MonoBehaviour
{
    public UISprite m_Icon;
    public GameObject m_Selected;

    private int m_TabID = -1;
    private System.Action<CreateRoleColorItem> m_OnClick;

    public int GetTabID
    {
        get { return m_TabID; }
    }

    public void SetData(int tabId, System.Action<CreateRoleColorItem> onClick)
    {
        m_TabID = tabId;
        m_OnClick = onClick;
        Tab_DyeColor tab = TableManager.GetDyeColorByID(tabId, 0);
        if (tab != null && m_Icon != null)
        {
            AssetManager.SetSprite(m_Icon, tab.Atlas, tab.Sprite);
        }
    }

    public void SetSelected(bool bSelected)
    {
        if (m_Selected != null)
        {
            m_Selected.SetActive(bSelected);
        }
    }

    void OnClick()
    {
        if (m_OnClick != null)
        {
            m_OnClick(this);
        }
    }
}
