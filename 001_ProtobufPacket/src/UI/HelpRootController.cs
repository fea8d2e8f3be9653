/*
 * Start takes the first row of each HelpSubClass group, gives their count to the list wrap and
 * shows the first entry at once. The list wrap calls OnUpdateSubClassItem for each visible row.
 * That method writes the row's name and binds its click to ShowSubClass. ShowSubClass hides every
 * part area, then walks the entry's parts by index and shows each one in the area of its kind at
 * that same slot.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// The help book: its entries (HelpSubClass rows) in a list; choosing one shows its parts in
/// order, each a text (type 1), a picture (type 2) or a picture with text (type 3).
/// </summary>
public class HelpRootController : MonoBehaviour
{
    const int PART_CONTENT = 1;
    const int PART_TEXTURE = 2;
    const int PART_IMAGETEXT = 3;

    public ListWrapController m_SubClassListWrap;
    /// <summary>
    /// One area of each kind per part slot, by slot.
    /// </summary>
    public HelpGroupType_Content[] m_Contents;
    public HelpGroupType_Texture[] m_Textures;
    public HelpGroupType_Imagetext[] m_Imagetexts;

    /// <summary>
    /// One entry per table key, taken from the group's first row; entry i is the one drawn at list
    /// index i.
    /// </summary>
    private List<Tab_HelpSubClass> m_SubClasses = new List<Tab_HelpSubClass>();

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.HelpGroupRoot);
    }

    void Start()
    {
        m_SubClasses.Clear();
        foreach (KeyValuePair<int, List<Tab_HelpSubClass>> pair in TableManager.GetHelpSubClass())
        {
            if (pair.Value != null && pair.Value.Count > 0)
            {
                m_SubClasses.Add(pair.Value[0]);
            }
        }
        if (m_SubClassListWrap != null)
        {
            m_SubClassListWrap.InitList(m_SubClasses.Count, OnUpdateSubClassItem);
        }
        if (m_SubClasses.Count > 0)
        {
            ShowSubClass(m_SubClasses[0]);
        }
    }

    void OnUpdateSubClassItem(GameObject item, int index)
    {
        if (item == null || index < 0 || index >= m_SubClasses.Count)
        {
            return;
        }
        Tab_HelpSubClass subClass = m_SubClasses[index];
        UILabel label = item.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            label.text = subClass.Name;
        }
        // The handler captures the entry, not the index, so a reused list item gets its click
        // rebound each time it is redrawn.
        UIEventListener.Get(item).onClick = delegate(GameObject go) { ShowSubClass(subClass); };
    }

    void ShowSubClass(Tab_HelpSubClass subClass)
    {
        // Hiding everything first keeps the previous entry's parts from staying visible.
        HideAll(m_Contents);
        HideAll(m_Textures);
        HideAll(m_Imagetexts);
        // Part i only ever uses slot i. For example, types {1, 2} show m_Contents[0] with int
        // param 0 and m_Textures[1] with string param 1. A missing slot or any other type shows
        // nothing.
        for (int i = 0; i < subClass.getTypeCount(); i++)
        {
            switch (subClass.GetTypebyIndex(i))
            {
                case PART_CONTENT:
                    if (m_Contents != null && i < m_Contents.Length && m_Contents[i] != null)
                    {
                        m_Contents[i].Show(subClass.GetINTParabyIndex(i));
                    }
                    break;
                case PART_TEXTURE:
                    if (m_Textures != null && i < m_Textures.Length && m_Textures[i] != null)
                    {
                        m_Textures[i].Show(subClass.GetSTRParabyIndex(i));
                    }
                    break;
                case PART_IMAGETEXT:
                    if (m_Imagetexts != null && i < m_Imagetexts.Length && m_Imagetexts[i] != null)
                    {
                        m_Imagetexts[i].Show(subClass.GetINTParabyIndex(i));
                    }
                    break;
            }
        }
    }

    static void HideAll<T>(T[] parts) where T : MonoBehaviour
    {
        // A null array, or a null slot in it, is skipped.
        if (parts == null)
        {
            return;
        }
        for (int i = 0; i < parts.Length; i++)
        {
            if (parts[i] != null)
            {
                parts[i].gameObject.SetActive(false);
            }
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.HelpGroupRoot);
    }
}
