using UnityEngine;

/// <summary>
/// A drop-down list: a click on it opens or closes the options (telling delOnOptionClick), a
/// click on an option chooses it. An option is known by its object's name.
/// </summary>
public class OptionList : MonoBehaviour
{
    public delegate void OnItemChoose(OptionItem item);
    public delegate void DelOnOptionClick();
    public delegate bool IsItemCanChoose(OptionItem item);

    /// <summary>
    /// The drop-down part, holding the OptionItems.
    /// </summary>
    public GameObject m_OptionRoot;
    public UILabel m_CurOptionLabel;
    /// <summary>
    /// Hides the chosen option from the open list.
    /// </summary>
    public bool m_bHideChooseItem = true;

    public OnItemChoose delOnOptionItemChoose;
    public DelOnOptionClick delOnOptionClick;
    public IsItemCanChoose delIsItemCanChoose;

    private OptionItem m_CurItem = null;

    public bool IsOptionOpen()
    {
        return m_OptionRoot != null && m_OptionRoot.activeSelf;
    }

    public void CloseOption()
    {
        if (m_OptionRoot != null)
        {
            m_OptionRoot.SetActive(false);
        }
    }

    public string GetCurOptionName()
    {
        return m_CurItem != null ? m_CurItem.name : string.Empty;
    }

    /// <summary>
    /// Chooses the option without telling delOnOptionItemChoose.
    /// </summary>
    public void SetDefaultOption(string name)
    {
        OptionItem item = FindItem(name);
        if (item != null)
        {
            SetCurItem(item);
        }
    }

    /// <summary>
    /// Chooses the option, if delIsItemCanChoose allows it, closes the list and tells delOnOptionItemChoose.
    /// </summary>
    public void ChooseOption(string name)
    {
        OptionItem item = FindItem(name);
        if (item == null)
        {
            return;
        }
        if (delIsItemCanChoose != null && !delIsItemCanChoose(item))
        {
            return;
        }
        SetCurItem(item);
        CloseOption();
        if (delOnOptionItemChoose != null)
        {
            delOnOptionItemChoose(item);
        }
    }

    void OnClick()
    {
        if (m_OptionRoot == null)
        {
            return;
        }
        bool open = !m_OptionRoot.activeSelf;
        m_OptionRoot.SetActive(open);
        if (open)
        {
            ShowItems();
        }
        if (delOnOptionClick != null)
        {
            delOnOptionClick();
        }
    }

    OptionItem FindItem(string name)
    {
        OptionItem[] items = GetComponentsInChildren<OptionItem>(true);
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].name == name)
            {
                return items[i];
            }
        }
        return null;
    }

    void SetCurItem(OptionItem item)
    {
        m_CurItem = item;
        if (m_CurOptionLabel != null && item.m_Label != null)
        {
            m_CurOptionLabel.text = item.m_Label.text;
        }
        ShowItems();
    }

    void ShowItems()
    {
        OptionItem[] items = GetComponentsInChildren<OptionItem>(true);
        for (int i = 0; i < items.Length; i++)
        {
            items[i].gameObject.SetActive(!m_bHideChooseItem || items[i] != m_CurItem);
        }
    }
}
