using Games.Table;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// One colour of the dye panel's list: the colour's icon and name, the default entry (no dye)
/// and the selection mark. A click hands the item to
/// onSelectItem.
/// </summary>
public class DyeColorItem : MonoBehaviour
{
    public UISprite m_Icon;
    public UILabel m_Name;
    public GameObject m_Default;
    public GameObject m_Selected;

    public int Index { get; set; }
    public bool IsDefault { get; private set; }
    public Tab_DyeColor tab { get; private set; }
    public System.Action<DyeColorItem> onSelectItem;

    public void Refresh(_DyeColorItem item, int tabId)
    {
        IsDefault = false;
        tab = TableManager.GetDyeColorByID(tabId, 0);
        if (m_Default != null)
        {
            m_Default.SetActive(false);
        }
        if (tab == null)
        {
            return;
        }
        if (m_Icon != null)
        {
            AssetManager.SetSprite(m_Icon, tab.Atlas, tab.Sprite);
        }
        if (m_Name != null)
        {
            m_Name.text = tab.Name;
        }
    }

    public void SetAsDefault()
    {
        IsDefault = true;
        tab = null;
        if (m_Default != null)
        {
            m_Default.SetActive(true);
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
        if (onSelectItem != null)
        {
            onSelectItem(this);
        }
    }
}
