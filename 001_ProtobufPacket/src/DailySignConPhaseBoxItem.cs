/*
 * Shows one box of a continuous sign-in reward, with one Refresh overload for phase prizes and one
 * for continue prizes. Each overload looks up its table row by tabId, sets the icon, day label and
 * preview count, and sets the red dot, got icon and highlight from canOpen and isGot. The fields
 * m_PreviewId and m_CardId are written by Refresh and read by OnClick: a card id other than -1
 * opens the card info window, otherwise item tips show the preview item.
 */
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class DailySignConPhaseBoxItem : MonoBehaviour
{
    public UISprite m_Icon;
    public UILabel dayLb;
    public UISprite m_Red;
    public UISprite m_GetIcon;
    public UISprite m_HightSpr;
    public UILabel m_PreviewCountLbl;
    public GameObject m_Effect;
    public GameObject m_NextGetBGTexture;
    public Color m_NormalBGColor;
    public Color m_NextGetBGColor;
    public GameObject m_GetCardTips;

    private int m_Index = -1;
    private int m_PreviewId = -1;
    /// <summary>
    /// -1 means the box has no card.
    /// </summary>
    private int m_CardId = -1;

    public void OnClick()
    {
        if(m_CardId != -1)
        {
            OnClickShowCardInfo();
        }
        else
        {
            ItemTipsController.Show(m_PreviewId, true, false);
        }
        
    }

    public void Refresh(int index, _DAILY_SIGN_CONTINUEPHASE_PRIZE data, bool bNextGetBG = false)
    {
        // Null data leaves the box exactly as the previous Refresh left it.
        if (data == null)
            return;
 
        m_Index = index;
        Tab_DailySignContinuePhase dailySignCotinuePhase = TableManager.GetDailySignContinuePhaseByID(data.tabId, 0);
        if (dailySignCotinuePhase != null)
        {
            m_PreviewId = dailySignCotinuePhase.PreviewId;
            m_CardId = dailySignCotinuePhase.CardId;
            Tab_Item previewItem = TableManager.GetItemByID(m_PreviewId, 0);
            if (previewItem != null)
            {
                AssetManager.SetSprite(m_Icon, previewItem.Atlas, previewItem.Icon);
                dayLb.text = StrDictionary.GetClientDictionaryString("#{6216}", dailySignCotinuePhase.DayCount);
            }
            m_PreviewCountLbl.text = ItemIconStr.GetCurrencyStringForShow(dailySignCotinuePhase.PreviewCount);
        }

        // The red dot and highlight share the condition canOpen and not got; when canOpen is
        // false, none of the three is shown.
        m_Red.gameObject.SetActive(data.canOpen == true && data.isGot == false);
        m_GetIcon.gameObject.SetActive(data.canOpen == true && data.isGot == true);
        m_HightSpr.gameObject.SetActive(data.canOpen == true && data.isGot == false);
    
        if (m_Effect != null)
        {
            m_Effect.SetActive(!data.isGot);
        }

        // The next-get background needs both the caller's flag and an unclaimed prize.
        if (bNextGetBG == true && data.isGot == false)
        {
            m_NextGetBGTexture.SetActive(true);
            dayLb.color = m_NextGetBGColor;
        }
        else
        {
            m_NextGetBGTexture.SetActive(false);
            dayLb.color = m_NormalBGColor;
        }

        if (m_GetCardTips != null)
        {
            m_GetCardTips.SetActive(m_CardId != -1);
        }
    }

    public void Refresh(int index, _DAILY_SIGN_CONTINUE_PRIZE data, bool bNextGetBG = false)
    {
        if (data == null)
            return;

        // Clearing the card id means a continue prize never opens card info; a missing row returns
        // before anything else changes.
        m_CardId = -1;
        Tab_DailySignContinue dailySignCotinue = TableManager.GetDailySignContinueByID(data.tabId, 0);
        if (dailySignCotinue == null)
            return;

        m_PreviewId = dailySignCotinue.PreviewId;
        Tab_Item previewItem = TableManager.GetItemByID(m_PreviewId, 0);
        if (previewItem != null)
        {
            AssetManager.SetSprite(m_Icon, previewItem.Atlas, previewItem.Icon);
        }

        m_Index = index;
        // Each cycle adds days to the label, e.g. DayCount 3, an add of 7 days and 2 cycles gives
        // 17.
        int circleCount = GameManager.PlayerDataPool.DailySignData.info.continuePrizeListCount;
        int dayCount = GlobeVar._GameConfig.m_nDailyContinueCircleAddDay * circleCount;
        dayLb.text = StrDictionary.GetClientDictionaryString("#{6216}", dailySignCotinue.DayCount + dayCount);

        if (m_Effect != null)
        {
            // The effect is always off for this kind of prize.
            m_Effect.SetActive(false);
        }
        m_PreviewCountLbl.text = ItemIconStr.GetCurrencyStringForShow(dailySignCotinue.PreviewCount);

        m_Red.gameObject.SetActive(data.canOpen == true && data.isGot == false);
        m_GetIcon.gameObject.SetActive(data.canOpen == true && data.isGot == true);
        m_HightSpr.gameObject.SetActive(data.canOpen == true && data.isGot == false);
        if (bNextGetBG == true && data.isGot == false)
        {
            m_NextGetBGTexture.SetActive(true);
            dayLb.color = m_NextGetBGColor;
        }
        else
        {
            m_NextGetBGTexture.SetActive(false);
            dayLb.color = m_NormalBGColor;
        }
        if(m_GetCardTips != null)
        {
            // m_CardId is still -1 from above, so the card tip is always hidden here.
            m_GetCardTips.SetActive(m_CardId != -1);
        }
    }

    public void OnClickShowCardInfo()
    {
       // The card is shown with fixed Star 2 and Level 1 values.
       CardDynamicInfoWindow.Show(new Card(m_CardId) { Star = 2, Level = 1 }, null, false, true);
    }
}
