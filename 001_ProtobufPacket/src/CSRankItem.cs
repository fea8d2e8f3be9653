/*
 * Fills one row of the plain rank list from a _CSRankItem. It sets the position (with a medal
 * sprite for places 1 to 3), player name, level, head image and frame, platform marks, round and
 * floor texts, and up to m_CardItem.Length used cards. CSRankWindow calls Init for each visible
 * row with a 1-based position. The Card objects built here are kept in m_CardList, so
 * HandleCardClick can open the card detail window with the whole lineup.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;


public class CSRankItem : MonoBehaviour
{
    public UILabel m_PosLabel;
    public UISprite m_PosIcon;
    public UILabel m_NameLabel;
    public UISprite m_HeadFrame;
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public UILabel m_LevelLabel;
    public UILabel m_RoundLabel;
    public CardBagItemLogic[] m_CardItem;
    public UILabel m_FloorLabel;
    public GameObject m_SelfBG;
    public GameObject m_OtherBG;
    public GameObject m_wxMark;//微信标记
    public GameObject m_qqMakr;//qq会员标记
    public GameObject m_qqloginMakr;//qq今天是否登陆
    private ProtobufPacket._CSRankItem m_RankItem;

    /// <summary>
    /// Rebuilt on every Init and passed to CardDynamicInfoWindow as the list for the clicked card.
    /// </summary>
    private List<Card> m_CardList = new List<Card>();
    public void Init(ProtobufPacket._CSRankItem item,int pos)
    {
        if (item == null)
        {
            return;
        }
        m_RankItem = item;
        m_PosLabel.text = pos.ToString();
        m_NameLabel.text = item.PlayerName;
        m_LevelLabel.text = item.PlayerLevel.ToString();

        // Places 1 to 3 show a medal sprite and drop the label outline; other places hide the icon
        // and use a black outline.
        if (pos == 1)
        {
            m_PosIcon.gameObject.SetActive(true);
            m_PosIcon.spriteName = "CommonNew_Bglevel_01";
            m_PosLabel.effectStyle = UILabel.Effect.None;
        }
        else if (pos == 2)
        {
            m_PosIcon.gameObject.SetActive(true);
            m_PosIcon.spriteName = "CommonNew_Bglevel_02";
            m_PosLabel.effectStyle = UILabel.Effect.None;
        }
        else if (pos == 3)
        {
            m_PosIcon.gameObject.SetActive(true);
            m_PosIcon.spriteName = "CommonNew_Bglevel_03";
            m_PosLabel.effectStyle = UILabel.Effect.None;
        }
        else
        {
            m_PosIcon.gameObject.SetActive(false);
            m_PosLabel.effectStyle = UILabel.Effect.Outline;
            m_PosLabel.effectColor = Color.black;
        }

        // A single round uses its own text 7507; more rounds use text 7095 with the count.
        if (item.PlayRound == 1)
        {
            m_RoundLabel.text = StrDictionary.GetDicByID(7507);
        }
        else
        {
            m_RoundLabel.text = StrDictionary.GetDicByID(7095, new object[] { item.PlayRound });
        }
        
        // CSLevel is shown plus one, so a value of 0 reads as floor 1.
        m_FloorLabel.text = StrDictionary.GetDicByID(7506, new object[] { item.CSLevel + 1 });
        // When the load callback arrives, OnLoadTextureFinish hides m_HeadIcon whatever bSucc is.
        LoadTextureController.LoadTexture(item.PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, item.PlayerHeadFrame);


        ShowPlatMark((int)item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime);

        // All card slots are hidden first, so slots past this player's cards, or slots for null
        // cards, stay hidden; cards beyond m_CardItem.Length are dropped.
        for (int i = 0; i < m_CardItem.Length; i++)
        {
            m_CardItem[i].gameObject.SetActive(false);
        }
        m_CardList.Clear();
        for (int i = 0; i < item.UseCard.Count && i < m_CardItem.Length; i++)
        {
            if (item.UseCard[i] == null)
            {
                continue;
            }
            m_CardItem[i].gameObject.SetActive(true);
            Card card = new Card();
            card.BuildFromProtoCard(item.UseCard[i], ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
            m_CardItem[i].InitCSRank(card);
            m_CardList.Add(card);
        }

        // Highlights the row whose PlayerGuid matches the logged-in user; the other background
        // always takes the opposite state.
        m_SelfBG.SetActive(LoginData.user != null && LoginData.user.guid == item.PlayerGuid);

        m_OtherBG.SetActive(!m_SelfBG.activeSelf);
    }

    private void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (m_RankItem == null)
        {
            return;
        }
        // Guards against the component being destroyed before the callback arrives; a destroyed
        // Unity object compares equal to null.
        if (this == null)
        {
            return;
        }
        if (m_HeadIcon == null)
        {
            return;
        }
        m_HeadIcon.gameObject.SetActive(false);
    }
    /// <summary>
    /// All marks are cleared first, so none is shown when the feature switch is off or the platform
    /// id matches neither case. For the QQ id, the member mark shows while server time is before
    /// qqSvipEndTime; otherwise the login mark shows if the player logged in through that platform
    /// today.
    /// </summary>
    public void ShowPlatMark(int platid, bool todayMSDKLoginPlat, int qqSvipEndTime)
    {

        m_qqMakr.SetActive(false);
        m_wxMark.SetActive(false);
        m_qqloginMakr.SetActive(false);

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            return;
        }
        if (platid == (int)MSDKLoginType.QQ)
        {
            bool svip = GameManager.ServerAnsiTime < qqSvipEndTime;
            m_qqMakr.SetActive(svip);

            m_qqloginMakr.SetActive(!svip && todayMSDKLoginPlat);
        }
        else if (platid == (int)MSDKLoginType.Wxpublic)
        {
            m_wxMark.SetActive(todayMSDKLoginPlat);
        }
    }

    public void HandleCardClick(Card card)
    {
        CardDynamicInfoWindow.Show(card , m_CardList, false, false, false);
    }
}
