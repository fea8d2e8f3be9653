/*
 * Runs the long-term rebate panel: a recycled scroll list with one row per rebate level, plus a
 * bubble whose image and text follow the claim state. Start calls Refresh, which fills the list
 * from LongTimeRebateData and then picks the bubble. Each visible row is filled by
 * UILongTimeRebateItem.SetData through OnUpdateLevelItem. Update runs a timer that hides the
 * bubble text after 4 seconds and shows it again at 14. The static _instance lets rows center the
 * list on a level.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using ProtobufPacket;

public class UILongTimeRebate : MonoBehaviour
{
    public enum BubbleType : int
    {
        Type_A = 1,
        Type_B = 2,
        Type_C =3,
        Type_D =4,
    }

    public static UILongTimeRebate _instance = null;

    [Header("Level Info")]
    public ListWrapController m_uiLevelScrollView;

    [Header("Bubble")]
    public UITexture m_uiBubbleTexture;
    public UILabel m_uiBubbleLabel;

    /// <summary>
    /// Chosen by InitBubbleState; InitBubbleInfo reads it to pick the texture, the text and whether
    /// the texts cycle.
    /// </summary>
    public BubbleType m_currBubble = BubbleType.Type_A;

    // Bubble talk strID (count 3)
    int currBubbleTalkStrDicId = -1;
    /// <summary>
    /// The three ids are consecutive, and UpdateBubble relies on that when it steps through them by
    /// incrementing.
    /// </summary>
    int firstBubbleTalkStrDicId = 8897;
    int secondBubbleTalkStrDicId = 8898;
    int thirdBubbleTalkStrDicId = 8899;

    // Texture names
    const string BubbleNameA = "T_Bubble_A";
    const string BubbleNameB = "T_Bubble_B";
    const string BubbleNameC = "T_Bubble_C";
    const string BubbleNameD = "T_Bubble_D";

   

    void Awake()
    {
        PlayerPreferenceData.LongTimeRebateFirstHit = false;
        _instance = this;
    }

    /// <summary>
    /// True only in Type_A; lets a click skip ahead and lets UpdateBubble move to the next text.
    /// </summary>
    bool bStartBubbleTalkTimer = false;

    /// <summary>
    /// Seconds since the text was last shown; it keeps counting while the text is hidden.
    /// </summary>
    float _updateTime = 0;
    void Update()
    {
        UpdateBubble();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    void Start()
    {
        Refresh();
    }

    public void OnRechargeClick()
    {
        ShopController.OpenRechargePage();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.LongTimeRebateRoot);
        // Closing the panel also opens the recharge page.
        OnRechargeClick();
    }

    /// <summary>
    /// Setting 15 passes the 14-second mark, so the next frame shows the text again and, in Type_A,
    /// moves to the next line.
    /// </summary>
    public void OnBubbleTextureClick()
    {
        if (bStartBubbleTalkTimer)
        {
            _updateTime = 15;
        }
    }

    public void Refresh()
    {
        Init();
    }

    void Init()
    {
        InitLevelInfo();
        InitBubbleState();
    }

    void InitLevelInfo()
    {
        if (GameManager.PlayerDataPool == null 
            || GameManager.PlayerDataPool.LongTimeRebateData == null)
        {
            return;
        }

        List<_LongTimeRebateTable> tableList = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList;
        if (tableList == null)
        {
            return;
        }

        // The list gets one entry per table row, and the scroll view calls OnUpdateLevelItem with
        // each row's index.
        int allItemCount = tableList.Count;
        
        m_uiLevelScrollView.InitList(allItemCount, OnUpdateLevelItem);
        m_uiLevelScrollView.UpdateAllItem();
    }

    void OnUpdateLevelItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        UILongTimeRebateItem uiItem = item.GetComponent<UILongTimeRebateItem>();
        if (uiItem == null)
        {
            return;
        }

        uiItem.SetData(index);
    }

    void InitBubbleState()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LongTimeRebateData == null ||
            GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList == null)
        {
            return;
        }

        List<int> alreadyAwardList = GameManager.PlayerDataPool.LongTimeRebateData.AlreadyGetAwardLevelList;
        if (alreadyAwardList == null)
        {
            return;
        }

        List<int> notAwardLists = GameManager.PlayerDataPool.LongTimeRebateData.NotGetAwardLevelList;
        if (notAwardLists == null)
        {
            return;
        }

        // Any unclaimed level gives Type_B; otherwise Type_D if the claimed count equals the table
        // row count; otherwise Type_A. Type_C is not chosen here.
        int totalCount = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList.Count;
        // 有奖励
        if (notAwardLists.Count > 0)
        {
            m_currBubble = BubbleType.Type_B;
        }
        // 都已领取
        else if (alreadyAwardList.Count == totalCount)
        {
            m_currBubble = BubbleType.Type_D;
        }
        // 没有领取已领取的等级列表大于零
        else
        {
            m_currBubble = BubbleType.Type_A;
        }

        InitBubbleInfo();
    }

    /// <summary>
    /// Each case sets the texture, the starting text id and the cycling flag, then shows the text.
    /// Any other value leaves everything unchanged.
    /// </summary>
    public void InitBubbleInfo()
    {
        switch (m_currBubble)
        {
            case BubbleType.Type_A:
                SetBubbleTexture(BubbleNameA);
                currBubbleTalkStrDicId = firstBubbleTalkStrDicId;
                bStartBubbleTalkTimer = true;
                SetBubbleTalk();
                break;
            case BubbleType.Type_B:
                SetBubbleTexture(BubbleNameB);
                currBubbleTalkStrDicId = 8900;
                bStartBubbleTalkTimer = false;
                SetBubbleTalk();
                break;
            case BubbleType.Type_C:
                SetBubbleTexture(BubbleNameC);
                currBubbleTalkStrDicId = 8901;
                bStartBubbleTalkTimer = false;
                SetBubbleTalk();
                break;
            case BubbleType.Type_D:
                SetBubbleTexture(BubbleNameD);
                currBubbleTalkStrDicId = 8902;
                bStartBubbleTalkTimer = false;
                SetBubbleTalk();
                break;
            default:
                break;
        }
    }

    private void SetBubbleTexture(string textureName)
    {
        string url = "Texture/T_LongTimeRebate/" + textureName;
        AssetManager.SetTexture(m_uiBubbleTexture, url);
    }

    private void SetBubbleTalk()
    {
        m_uiBubbleLabel.text = StrDictionary.GetDicByID(this.currBubbleTalkStrDicId);
    }

    /// <summary>
    /// In Type_A the ids run first, second, third; once the id passes the third, it wraps to the
    /// first before being shown and advanced. Other types only hide and re-show one fixed text.
    /// </summary>
    private void UpdateBubble()
    {
        if (currBubbleTalkStrDicId != -1)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 4)
            {
                m_uiBubbleLabel.gameObject.SetActive(false);
            }

            if (_updateTime >= 14)
            {
                m_uiBubbleLabel.gameObject.SetActive(true);
                _updateTime = 0;
                if (bStartBubbleTalkTimer)
                {
                    if (currBubbleTalkStrDicId > thirdBubbleTalkStrDicId)
                    {
                        currBubbleTalkStrDicId = firstBubbleTalkStrDicId;
                    }

                    SetBubbleTalk();
                    currBubbleTalkStrDicId++;
                }
            }
        }
    }
}
