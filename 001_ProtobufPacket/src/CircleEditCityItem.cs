/*
 * One row of the city list: it shows a city name, reports clicks to the open edit-city window and
 * toggles its choose mark.
 */
using UnityEngine;
using Games.GlobeDefine;

public class CircleEditCityItem : MonoBehaviour
{
    public UILabel              m_ValueLabel;
    public GameObject           m_ChooseIcon;

    private string              m_City      = string.Empty;
    public string City
    {
        get { return m_City; }
    }

    /// <summary>
    /// A row starts unmarked; HandleCityItemClick sets the mark later.
    /// </summary>
    public void Init(string city)
    {
        m_ValueLabel.text = city;

        m_ChooseIcon.SetActive(false);

        m_City = city;
    }

    /// <summary>
    /// Does nothing when no edit-city window is open.
    /// </summary>
    void OnClick()
    {
        if (CircleEditCityWindow.Instance != null)
        {
            CircleEditCityWindow.Instance.HandleCityItemClick(m_City);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
}
