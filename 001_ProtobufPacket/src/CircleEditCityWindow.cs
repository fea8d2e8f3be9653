/*
 * Shows a searchable list of cities from the city table and passes the one the player picks to
 * CircleSpaceWindow. The static Instance is set while the window is enabled, so list rows can
 * report clicks back through HandleCityItemClick. Each rebuild of the list drops the previous
 * choice, and submitting needs a chosen city.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class CircleEditCityWindow : MonoBehaviour
{
    static private CircleEditCityWindow     m_Instance          = null;

    public UIInput                          m_CityInput;
    public ListWrapController               m_CityListWrap;

    private List<string>                    m_CityList          = new List<string>();
    private string                          m_ChooseCity        = string.Empty;

    /// <summary>
    /// Null whenever the window is disabled.
    /// </summary>
    static public CircleEditCityWindow Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;

        m_CityList.Clear();
        m_ChooseCity = string.Empty;
    }

    public void Show()
    {
        gameObject.SetActive(true);

        // If the input holds text, only the text is cleared. The list is rebuilt here only when
        // the input was already empty.
        if (m_CityInput.value != string.Empty)
        {
            m_CityInput.value = string.Empty;
        }
        else
        {
            RefreshCityList();
        }
    }

    /// <summary>
    /// Only the first config of each table entry is used. A city is kept when its name contains the
    /// input text anywhere, so an empty input keeps them all.
    /// </summary>
    void RefreshCityList()
    {
        m_CityList.Clear();

        // 未知放在列表第一个
        m_CityList.Add(StrDictionary.GetDicByID(7833));

        Dictionary<int, List<Tab_CircleSpaceCity>> dataList = TableManager.GetCircleSpaceCity();
        foreach(KeyValuePair<int, List<Tab_CircleSpaceCity>> dataPairs in dataList)
        {
            if (dataPairs.Value == null || dataPairs.Value.Count <= 0)
            {
                continue;
            }
            Tab_CircleSpaceCity dataConfig = dataPairs.Value[0];
            if (dataConfig == null)
            {
                continue;
            }

            if (!String.IsNullOrEmpty(m_CityInput.value))
            {
                if (!dataConfig.City.Contains(m_CityInput.value))
                {
                    continue;
                }
            }
            m_CityList.Add(dataConfig.City);
        }

        m_CityListWrap.InitList(m_CityList.Count, OnUpdateCityItem);

        // Any rebuild clears the choice and the marks on existing rows, so the player must click
        // again before submitting.
        m_ChooseCity = string.Empty;
        CircleEditCityItem[] itemArr = m_CityListWrap.GetComponentsInChildren<CircleEditCityItem>();
        for (int i = 0; i < itemArr.Length; i++)
        {
            itemArr[i].UpdateChoose(false);
        }
    }

    void OnUpdateCityItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_CityList.Count)
        {
            return;
        }

        CircleEditCityItem itemLogic = item.GetComponent<CircleEditCityItem>();
        if (itemLogic == null)
        {
            return;
        }

        itemLogic.Init(m_CityList[index]);
    }

    public void HandleCityItemClick(string city)
    {
        CircleEditCityItem[] itemArr = m_CityListWrap.GetComponentsInChildren<CircleEditCityItem>();
        for (int i = 0; i < itemArr.Length; i++)
        {
            // Only rows whose city equals the clicked one get the mark.
            itemArr[i].UpdateChoose(itemArr[i].City == city);
        }

        m_ChooseCity = city;
    }

    public void OnCityInputChange()
    {
        RefreshCityList();
    }

    public void OnSubmitClick()
    {
        // With no choice, a notice by string ID is shown and nothing is forwarded.
        if (string.IsNullOrEmpty(m_ChooseCity))
        {
            Games.Utils.CenterNotice(7860);
            return;
        }

        if (CircleSpaceWindow.Instance != null)
        {
            CircleSpaceWindow.Instance.HandleEditCitySubmit(m_ChooseCity);
        }
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
