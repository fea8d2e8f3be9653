/*
 * Lists festival exchange entries in a wrapped scroll list and opens a quantity picker for one of
 * them. Enabling builds the row list from the exchange table and subscribes to common pack
 * changes. Each pack change, or a call to either handler, redraws every row in place without
 * rebuilding the list. Disabling clears the list and unsubscribes, so Instance is non-null only
 * while the window is active.
 */
using System.Collections.Generic;
using UnityEngine;

public class FestivalExchangeWindow : MonoBehaviour
{
	private static FestivalExchangeWindow m_Instance = null;
    
	public static FestivalExchangeWindow Instance
	{
		get { return m_Instance; }
	}
    
    public ListWrapController m_ExchangeWrap;
    public FestivalMultiExchangeWindow m_MultiExchangeWindow;
    
    private List<Games.Table.Tab_FestivalExchange> m_TabExchangeList = new List<Games.Table.Tab_FestivalExchange>();
    
    void OnEnable()
    {
        m_Instance = this;
        m_TabExchangeList.Clear();
        // Only the first entry of each table group becomes a row, and null or empty groups add
        // nothing, so a row index need not match the table key.
        foreach (var kvp in Games.Table.TableManager.GetFestivalExchange())
        {
            if (kvp.Value == null || kvp.Value.Count < 1)
            {
                continue;
            }
            m_TabExchangeList.Add(kvp.Value[0]);
        }
        m_ExchangeWrap.InitList(m_TabExchangeList.Count, OnUpdateExchangeItem, true);
        PlayerData.delegateCommonPackItemChanged += UpdateExchangeWrap;
    }
    
    void OnDisable()
    {
        m_Instance = null;
        m_TabExchangeList.Clear();
        PlayerData.delegateCommonPackItemChanged -= UpdateExchangeWrap;
    }
    
    void OnUpdateExchangeItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if(index < 0 || index >= m_TabExchangeList.Count)
        {
            return;
        }
        FestivalExchangeItem itemComponent = item.GetComponent<FestivalExchangeItem>();
        if (itemComponent == null)
        {
            return;
        }
        itemComponent.Init(m_TabExchangeList[index]);
    }
    
    void UpdateExchangeWrap()
    {
        m_ExchangeWrap.UpdateAllItem();
    }
    
    public void HandleFestivalExchange()
    {
        UpdateExchangeWrap();
    }
    
    public void HandleFestivalSync()
    {
        UpdateExchangeWrap();
    }
    
    public void HandleMultiExchange(int nExchangeId, int nMaxExchange)
    {
        m_MultiExchangeWindow.Show(nExchangeId, nMaxExchange);
    }
}
