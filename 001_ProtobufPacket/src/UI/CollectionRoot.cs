/*
 * Opens the collection hub and sends its buttons to the story, card, intimacy, talisman and legend
 * pages. Show does nothing while the static mutex is true. The two story entry points skip that
 * check and open the story page from the show callback once the hub is up. RefreshRedPoint runs on
 * each enable and looks for a legend key that is unlocked but not yet clicked.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

/// <summary>
/// The collection hub. mutex is set while one of its screens (card stories, talismans) is open, and
/// the hub does not open over one.
/// </summary>
public class CollectionRoot : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; null while no hub exists.
    /// </summary>
    public static CollectionRoot _Ins = null;
    public static bool mutex = false;

    /// <summary>
    /// Shown while an unlocked legend has not been looked at.
    /// </summary>
    public GameObject m_LegendRedPoint;

    void Awake()
    {
        _Ins = this;
    }

    void OnEnable()
    {
        RefreshRedPoint();
    }

    void OnDestroy()
    {
        _Ins = null;
    }

    public static void Show()
    {
        if (mutex)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.Collection);
    }

    public static void ShowMainCardStory()
    {
        // Opens the hub even while mutex is set; the story page follows only when the hub loads.
        UIManager.ShowUI(UIInfo.Collection, OnShowMainCardStory);
    }

    public static void ShowOtherCardStory()
    {
        UIManager.ShowUI(UIInfo.Collection, OnShowOtherCardStory);
    }

    static void OnShowMainCardStory(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            CardStoryController.Show();
        }
    }

    static void OnShowOtherCardStory(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            CardStoryController.ShowOtherStory();
        }
    }

    // the hub's buttons: each opens its page over the hub
    public void OnClickCardStory()
    {
        CardStoryController.Show();
    }

    public void OnClickCard()
    {
        UIManager.ShowUI(UIInfo.CollectionCardRoot);
    }

    public void OnClickIntimacy()
    {
        UIManager.ShowUI(UIInfo.CollectionIntimacyRoot);
    }

    public void OnClickTalisman()
    {
        CollectionTalismanController.Show();
    }

    public void OnClickLegend()
    {
        CollectionLegendController.Show();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.Collection);
    }

    public void RefreshRedPoint()
    {
        if (m_LegendRedPoint == null)
        {
            return;
        }
        bool bRed = false;
        // With no player or collection data, the red point stays hidden.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.CollectionData != null)
        {
            foreach (KeyValuePair<int, List<Tab_CollectionLegend>> pair in TableManager.GetCollectionLegend())
            {
                if (GameManager.PlayerDataPool.CollectionData.IsLegendUnLock(pair.Key)
                    && !PlayerPreferenceData.IsClickCollectionLegend(pair.Key))
                {
                    bRed = true;
                    // One unlocked legend that has not been clicked is enough, so the scan stops
                    // at the first one.
                    break;
                }
            }
        }
        m_LegendRedPoint.SetActive(bRed);
    }
}
