/*
 * Shows the result screen of a normal card draw. Show passes the cards and a column count through
 * UIManager, and OnShow unpacks them into Init. Init hides every card item, resets the background
 * tweens, plays sound 46, activates one grid slot per card and lays out the grid. Cards are
 * revealed one at a time; each revealed DrawCardNormalItem reports through
 * HandleCardItemObjectShow, and the last report plays the background tweens and notifies
 * DrawCardController. Closing stays blocked until OnTweenOver sets m_TweenOver.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DrawCardNormalWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so items and the controller reach only a live window.
    /// </summary>
    private static DrawCardNormalWindow m_Instance = null;
    public static DrawCardNormalWindow Instance { get { return m_Instance; } }

    public DrawCardNormalItem[] m_CardItem;

    public TweenAlpha[] m_BGTween;

    public UIGrid m_cardGrid;
    public GameObject[] m_GridItem = new GameObject[0];

    private List<Card> m_CardList;
    private int m_ItemShowCount;
    private bool m_TweenOver;

    public static void Show(List<Card> cardList, int column)
    {
        UIManager.ShowUI(UIInfo.DrawCardNormalResult, OnShow, new List<object> { cardList, column });
    }

    void Awake()
    {
        m_Instance = this;
        // Opening this result closes the rate window if it is open.
        if (DrawCardRateWindow.Instance != null)
        {
            DrawCardRateWindow.Instance.OnClose();
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_CardList = null;
        m_ItemShowCount = 0;
        m_TweenOver = false;
    }

    static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
            return;
        if (param == null)
            return;
        List<object> _temp = (param as List<object>);
        // The parameter must be the two-element list built by Show, cards first and column second.
        if (_temp == null || _temp.Count != 2)
            return;
        List<Card> _cardList = _temp[0] as List<Card>;
        int _column = (int)_temp[1];
        if (m_Instance != null)
            m_Instance.Init(_cardList, _column);
    }

    void Init(List<Card> cardList, int column)
    {
        if (cardList == null || cardList.Count <= 0)
            return;

        m_CardList = cardList;

        for (int i = 0; i < m_CardItem.Length; i++)
        {
            m_CardItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_BGTween.Length; i++)
        {
            m_BGTween[i].ResetToBeginning();
        }

        GameManager.SoundManager.PlaySoundEffect(46);

        m_ItemShowCount = 0;
        for (int i = 0; i < m_GridItem.Length; i++)
        {
            // With 5 cards and 10 grid slots, slots 0 to 4 are shown and 5 to 9 hidden.
            if (i < cardList.Count)
            {
                m_GridItem[i].SetActive(true);
            }
            else
            {
                m_GridItem[i].SetActive(false);
            }
        }

        // Column count must be set before Reposition so rows wrap at that width.
        m_cardGrid.maxPerLine = column;
        m_cardGrid.Reposition();
    }

    /// <summary>
    /// Reveals cards 0.05 s apart, stopping at the shorter of the card list and the item array.
    /// </summary>
    IEnumerator ShowCardItem()
    {
        for (int i = 0; i < m_CardList.Count && i < m_CardItem.Length; i++)
        {
            m_CardItem[i].gameObject.SetActive(true);
            m_CardItem[i].Init(m_CardList[i]);

            yield return new WaitForSeconds(0.05f);
        }
        yield return null;
    }

    public bool IsCanClose()
    {
        if (m_TweenOver == false)
            return false;
        return true;
    }

    public void HandleControllerClose()
    {
        if (m_TweenOver == false)
            return;
        UIManager.CloseUI(UIInfo.DrawCardNormalResult);
        GameManager.SoundManager.StopSoundEffect(46);
    }

    public void OnCloseClick()
    {
        if (m_TweenOver == false)
            return;

        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.OnCloseClick();
        }
    }

    public void HandleCardItemObjectShow()
    {
        // Reports past the card count are ignored, so the tweens and controller callback fire once
        // per Init.
        if (m_ItemShowCount >= m_CardList.Count)
            return;

        m_ItemShowCount++;
        // With 10 cards, the tenth report starts the background tweens.
        if (m_ItemShowCount >= m_CardList.Count)
        {
            for (int i = 0; i < m_BGTween.Length; i++)
            {
                m_BGTween[i].PlayForward();
            }
            if (DrawCardController.Instance != null)
                DrawCardController.Instance.OnNormalEffectOver();
        }
    }

    public void OnTweenOver()
    {
        m_TweenOver = true;
    }

    /// <summary>
    /// Out-of-range indices give Vector3.zero; valid ones are projected through
    /// UICamera.currentCamera.
    /// </summary>
    public Vector3 GetCardScreenPos(int index)
    {
        if (index >= 0 && index < m_CardItem.Length)
        {
            return UICamera.currentCamera.WorldToScreenPoint(m_CardItem[index].transform.position);
        }

        return Vector3.zero;
    }

    /// <summary>
    /// The revealed item later reports back through HandleCardItemObjectShow after its deferred
    /// show.
    /// </summary>
    public void ShowCard(int index)
    {
        if (index >= 0 && index < m_CardItem.Length)
        {
            m_CardItem[index].gameObject.SetActive(true);
            m_CardItem[index].Init(m_CardList[index]);
        }
    }
}
