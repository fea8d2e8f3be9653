/*
 * Lists the titles the player owns. Each time the object is enabled, Refresh copies
 * TitleData.Inst.OwnedTitles into m_Titles and passes their count to the list wrapper, which calls
 * OnUpdateTitleItem to fill each row by its index. Inst points at the live controller from Awake
 * to OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's title list: one row per owned title, with its text and quality frame.
/// </summary>
public class TitleController : MonoBehaviour
{
    public static TitleController Inst = null;

    public ListWrapController m_TitleListWrap;

    private List<ProtobufPacket._TitleData> m_Titles = new List<ProtobufPacket._TitleData>();

    public static void Open()
    {
        UIManager.ShowUI(UIInfo.HeroTitle);
    }

    void Awake()
    {
        Inst = this;
    }

    void OnEnable()
    {
        Refresh();
    }

    void OnDestroy()
    {
        Inst = null;
    }

    public void Refresh()
    {
        m_Titles.Clear();
        // A missing TitleData or title list leaves m_Titles empty, so the wrapper shows zero rows.
        if (TitleData.Inst != null && TitleData.Inst.OwnedTitles != null)
        {
            m_Titles.AddRange(TitleData.Inst.OwnedTitles);
        }
        if (m_TitleListWrap != null)
        {
            m_TitleListWrap.InitList(m_Titles.Count, OnUpdateTitleItem, false);
        }
    }

    void OnUpdateTitleItem(GameObject item, int index)
    {
        // Rejects indexes outside the copied list; with 3 titles, only 0 to 2 are filled.
        if (item == null || index < 0 || index >= m_Titles.Count)
        {
            return;
        }
        ProtobufPacket._TitleData title = m_Titles[index];
        UILabel label = item.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            label.text = TitleData.Inst.GetTitleText(title.titleId, string.Empty);
        }
        UISprite quality = item.GetComponentInChildren<UISprite>();
        if (quality != null)
        {
            TitleData.Inst.SetQualityIcon(quality, title.titleId);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.HeroTitle);
    }
}
