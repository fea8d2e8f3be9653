/*
 * Shows one row per winning line of a draw, hides unused rows, picks a plural or singular
 * description, and repositions the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

/// <summary>
/// 抽取结果展示界面
/// </summary>
public class UILotteryAwardLine : MonoBehaviour {
    public UIGrid m_Grid;

    public UILabel m_Desc;
    UILotteryAwardLineItem[] m_Items;

    List<LotteryLine> m_Lines = new List<LotteryLine>();

    void Awake()
    {
        // Collects inactive rows too, so the pool size is fixed by the prefab.
        m_Items = m_Grid.GetComponentsInChildren<UILotteryAwardLineItem>(true);
    }

    public void Init(List<LotteryLine> lines)
    {
        if (lines == null)
        {
            return;
        }

        gameObject.SetActive(true);

        // Keeps the caller's list instance rather than a copy.
        m_Lines = lines;

        for (int i = 0; i < m_Items.Length; i++)
        {
            if (i >= lines.Count)
            {
                m_Items[i].gameObject.SetActive(false);
            }
            else
            {
                m_Items[i].gameObject.SetActive(true);
                m_Items[i].Init(lines[i]);
            }
        }

        if (m_Desc != null)
        {
            // String 9711 is used for more than one line and 9712 for a single line.
            m_Desc.text = StrDictionary.GetDicByID(lines.Count > 1 ? 9711 : 9712);
        }

        m_Grid.Reposition();
        m_Grid.repositionNow = true;
    }
}
