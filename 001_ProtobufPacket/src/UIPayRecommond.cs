/*
 * Shows recommended purchases in a grid. Awake collects the grid's item components, inactive ones
 * included, and builds the data list once from the RecommondPay table. It takes the first entry of
 * each group and sorts the entries by Priority, ascending. Each OnEnable binds item i to entry i
 * and hides the items beyond the list's length.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using System;

public class UIPayRecommond : MonoBehaviour 
{
    public UIGrid m_Grid;

    private UIPayRecommondItem[] m_Items;        //推荐子项

    private List<Tab_RecommondPay> m_list = new List<Tab_RecommondPay>();                     //推荐信息     
      

    void Awake()
    {
        m_Items = m_Grid.GetComponentsInChildren<UIPayRecommondItem>(true);

        InitData();
    }


    void OnEnable()
    {
        UpdateUI();
    }

    /// <summary>
    /// 更新ui
    /// </summary>
    void UpdateUI()
    {
        if (m_Items == null || m_Items.Length <= 0)
        {
            return;
        }

        for (int i = 0; i < m_Items.Length; i++)
        {
            if (i < m_list.Count)
            {
                m_Items[i].gameObject.SetActive(true);
                m_Items[i].Init(m_list[i]);                                                  //每个子项的数据源列表
            }
            else
            {
                m_Items[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 初始化数据列表
    /// </summary>
    private void InitData()
    {
        m_list.Clear();

        Dictionary<int, List<Tab_RecommondPay>> dic = TableManager.GetRecommondPay();

        foreach (KeyValuePair<int, List<Tab_RecommondPay>> info in dic)                      //用一个数据结构为{int，List<Tab_RecommondPay>}的Dictionary解析枚举器
        {
            // Only the first row of each group is shown.
            m_list.Add(info.Value[0]);
        }

        m_list.Sort(SortRecommond);                                                         //对列表中的元素按照优先级排序，升序
    }

    /// <summary>
    /// Non-null entries sort before null ones; otherwise lower Priority comes first. For example,
    /// priorities 3 and 1 return 2, so the entry with 1 sorts first.
    /// </summary>
    private int SortRecommond(Tab_RecommondPay a,Tab_RecommondPay b)
    {
        if (a == null && b == null)
        {
            return 0;
        }
        else if (a != null && b == null)
        {
            return -1; 
        }
        else if (a == null && b != null)
        {
            return 1;
        }

        return (a.Priority - b.Priority);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
