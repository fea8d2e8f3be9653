using UnityEngine;

/// <summary>
/// A drop-down menu built at run time: the label shows the chosen entry, a click on the menu
/// opens or closes the list, and a click on an entry (when delCanItemChoose allows it) makes it
/// the choice, closes the list and calls delOnItemChoose. An entry added highlighted becomes the
/// choice without a call.
/// </summary>
public class DynamicChooseMenu : MonoBehaviour
{
    public delegate bool CanItemChoose();
    public delegate void OnItemChoose();

    public UILabel m_CurLabel;
    public GameObject m_ListRoot;
    public UIGrid m_ItemGrid;
    public GameObject m_ItemPrefab;

    public CanItemChoose delCanItemChoose;
    public OnItemChoose delOnItemChoose;

    private object m_CurParam = null;

    public object CurParam
    {
        get { return m_CurParam; }
    }

    public void AddItem(string szName, object param, bool bChoose)
    {
        if (m_ItemPrefab == null || m_ItemGrid == null)
        {
            return;
        }
        GameObject obj = AssetManager.InstantiateObjToParent(m_ItemPrefab, m_ItemGrid.transform);
        if (obj == null)
        {
            return;
        }
        obj.SetActive(true);
        DynamicChooseItem item = obj.GetComponent<DynamicChooseItem>();
        if (item != null)
        {
            item.Init(szName, param, this);
        }
        m_ItemGrid.Reposition();
        if (bChoose)
        {
            SetChoose(szName, param);
        }
    }

    public void CleanUp()
    {
        if (m_ItemGrid != null)
        {
            Utils.CleanGrid(m_ItemGrid.gameObject);
        }
        m_CurParam = null;
        if (m_CurLabel != null)
        {
            m_CurLabel.text = string.Empty;
        }
    }

    public void CloseMenu()
    {
        if (m_ListRoot != null)
        {
            m_ListRoot.SetActive(false);
        }
    }

    public void HandleItemClick(string szName, object param)
    {
        if (delCanItemChoose != null && !delCanItemChoose())
        {
            return;
        }
        SetChoose(szName, param);
        CloseMenu();
        if (delOnItemChoose != null)
        {
            delOnItemChoose();
        }
    }

    void SetChoose(string szName, object param)
    {
        m_CurParam = param;
        if (m_CurLabel != null)
        {
            m_CurLabel.text = szName;
        }
    }

    void OnClick()
    {
        if (m_ListRoot != null)
        {
            m_ListRoot.SetActive(!m_ListRoot.activeSelf);
        }
    }
}
