/*
 * Drives a social-space panel: it shows the space owner's gift, flower and popularity counts, lets
 * the player place gifts in their own space or send flowers to someone else's, lists gift and
 * flower history, and shows the cards on display. UpdateSocialSpaceByOwner is the entry point that
 * stores the owner guid and SocialSpaceData; most other methods read that state, and compare the
 * owner guid with LoginData.user.guid to choose the owner or visitor path. Player actions become
 * CG_SOCIALSPACE_* packets, and RefreshCardView consumes a card-view reply. OnReOpen returns to
 * the space tab only when no sub-panel is open. SocialSpaceHistory caches a visitor's level, name
 * and icon and prefers live relation data when it exists.
 */
using ProtobufPacket;
using System;
using System.Collections;
using Games;
using Games.Table;
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using Games.GlobeDefine;

public class SocialCircleWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null before the window exists and
    /// after it is destroyed.
    /// </summary>
    static SocialCircleWindow s_instance;
    static public SocialCircleWindow Instance
    {
        get { return s_instance; }
    }
    /// <summary>
    /// Builds the recent-visitor list or marks the current owner, as chosen by
    /// UpdateSocialSpaceByOwner.
    /// </summary>
    public SocialCircleOptionList m_CircleOptionList;

    public GameObject m_giftAddBtn;
    public GameObject m_flowerAddBtn;
    public UILabel m_giftNumLabel;
    public UILabel m_flowerNumLabel;
    public UILabel m_popNumLabel;

    public GameObject m_giftSetContainer;
    public GameObject m_giftViewContainer;
    public GameObject m_giftHistoryContainer;

    public GameObject m_flowerSendContainer;
    public GameObject m_flowerHistoryContainer;


    public ItemBagItem[] m_FangZhiGift;
    public ItemBagItem m_GiftPreview;
    public UIGrid m_FangZhiGiftGrid;
    public GameObject m_GiftListWindow;

    public TabController m_CircleTabCtrl;
    public UILabel m_FangZhiGiftBtnNum;
    public UILabel m_FangZhiGiftCurNumUI;
    /// <summary>
    /// Number of gifts to place; RefreshFangZhiGift shows it and its cost, and both the buttons and
    /// the keyboard keep it at 1 or more.
    /// </summary>
    int m_FangZhiGiftCurNum;

    public ItemBagItem[] m_ChaKanGift;
    public UIGrid m_ChaKanGiftGrid;

    public ConvenientNoticeItem[] m_HuoQuGift;
    public UIGrid m_HuoQuGiftGrid;

    public SocialSpaceFlowerItem[] m_ZengSongFlowerList;
    public ItemBagItem m_ZengSongFlowerCurSP;
    public UILabel m_ZengSongFlowerBtnNum;
    public UILabel m_ZengSongFlowerCurNumUI;
    /// <summary>
    /// Number of flowers to send, kept between 1 and GiftSendMax by the add and reduce buttons.
    /// </summary>
    int m_ZengSongFlowerCurNum;

    public ConvenientNoticeItem[] m_SendFlowerList;
    public UIGrid m_SendFlowerGrid;
    /// <summary>
    /// Key into the flower shop table for the flower that is selected; OnFlowerSetContainerClick
    /// and OnSetCurFlowerType set it.
    /// </summary>
    int m_ZengSongFlowerCurType;

    /// <summary>
    /// Cost of one placed gift; the total is the count times this, so 3 gifts cost 6000.
    /// </summary>
    private const int GiftPutMoney = 2000;
    /// <summary>
    /// Upper bound for the flower count on the add button and on the numeric keyboard.
    /// </summary>
    private const int GiftSendMax = 99;

    /// <summary>
    /// Holds ulong.MaxValue until UpdateSocialSpaceByOwner assigns the owner guid; every owner
    /// check and outgoing packet uses this value.
    /// </summary>
    private ulong m_spaceOwnerGuid = ulong.MaxValue;

    /// <summary>
    /// Set by the add or reduce press handlers and cleared on release, on disable or on toggling
    /// the gift list; while set, Update repeats the step.
    /// </summary>
    bool m_bFlowerAddPress = false;
    bool m_bFlowerReducePress = false;

    float m_CurAddFlowerTime;
    float m_CurReduceFlowerTime;

    /// <summary>
    /// Seconds between repeated steps while a button is held, so holding it gives about five steps
    /// per second.
    /// </summary>
    float m_TimeCD = 0.2f;

    public SocialSpaceFulingSelect m_CardSelectWindow;
    public CardBagItemLogic[] m_CardBagItems;
    public SocialSpaceCardItem[] m_Cards;
    public SocialSpaceCardItem[] m_EmptyCards;
    public GameObject[] m_PlusObjs;
    public SocialSpaceData m_SocialSpaceData;
    public GameObject m_CardViewWindow;
    /// <summary>
    /// Static so that the static OnResumeWeb can tell whether the window is currently enabled.
    /// </summary>
    static bool m_bEnable = false;

    void Awake()
    {
        s_instance = this;
        InitData();
    }

    /// <summary>
    /// Returns to the space tab after a sub-panel closes. If any gift, flower or card panel is
    /// still active it does nothing, so closing one panel does not hide another that is still open.
    /// </summary>
    void OnReOpen()
    {
        if (m_flowerHistoryContainer.activeSelf ||
            m_flowerSendContainer.activeSelf ||
            m_giftSetContainer.activeSelf ||
            m_giftHistoryContainer.activeSelf ||
            m_giftViewContainer.activeSelf ||
            m_CardViewWindow.activeSelf 
            )
        {
            return;
        }
        ShowSpaceWindow();
    }

    /// <summary>
    /// The tab delegate is assigned on every enable, and the player is registered with the web
    /// social service each time the window opens.
    /// </summary>
    void OnEnable()
    {
        m_bEnable = true;
        m_CircleTabCtrl.delTabChanged = OnCircleTabChanged;
        StartCoroutine(SendAddUser());
    }

	void OnDisable()
	{
        // Clearing the press flags here keeps Update from resuming a repeat when the window is
        // re-enabled after a release was missed.
        m_bEnable = false;
        m_bFlowerAddPress = false;
        m_bFlowerReducePress = false;
    }
    void OnDestroy()
    {
        s_instance = null;
    }
    /// <summary>
    /// Auto-repeat for the hold buttons. The press handler sets the timer to m_TimeCD, Update
    /// counts it down, and when it falls below zero Update calls the handler again, which resets
    /// the timer. A held add button that starts at 1 flower reaches about 6 after one second.
    /// </summary>
    void Update()
    {
        if (m_bFlowerAddPress)
        {
            m_CurAddFlowerTime -= Time.deltaTime;
            if(m_CurAddFlowerTime < 0)
            {
                m_CurAddFlowerTime = m_TimeCD;
                OnZengSongFlowerAdd();
            }
        }
        if (m_bFlowerReducePress)
        {
            m_CurReduceFlowerTime -= Time.deltaTime;
            if (m_CurReduceFlowerTime < 0)
            {
                m_CurReduceFlowerTime = m_TimeCD;
                OnZengSongFlowerReduce();
            }
        }
    }

    /// <summary>
    /// Sends a GET request that registers the player with the social circle web service. It stops
    /// at once without a logged-in user, and the response is awaited but never read.
    /// </summary>
    IEnumerator SendAddUser()
    {
        if (LoginData.user == null)
        {
            yield break;
        }
        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString()));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString()));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString()));
        byte[] byteName = Encoding.UTF8.GetBytes(LoginData.user.name);
        // The role name is sent as Base64 of its UTF-8 bytes, so any characters fit the URL query.
        string base64Name = Convert.ToBase64String(byteName);
        dicParams.Add("roleName", new SocialSpaceManager.SocialSpaceParam(base64Name));
        dicParams.Add("headImg", new SocialSpaceManager.SocialSpaceParam(GameManager.PlayerDataPool.Icon.ToString()));

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/addUser", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;
    }

    //  生命周期函数----------------------------------------------------------------
    void InitData()
    {
        SocialSpaceUIInit();
    }

    /// <summary>
    /// Shows or hides the gift list when social features are enabled. It also closes the numeric
    /// keyboard and stops any held flower button, so no repeat keeps changing the count while the
    /// list changes.
    /// </summary>
    public void OnToogleGiftListWindow()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        UIManager.CloseUI(UIInfo.DigitalKeyboard, false);
        m_GiftListWindow.SetActive(!m_GiftListWindow.activeSelf);
        m_bFlowerAddPress = false;
        m_bFlowerReducePress = false;
    }

    public void OnHideGiftListWindow()
    {
        m_GiftListWindow.SetActive(false);
    }

    /// <summary>
    /// Total cost is the count times GiftPutMoney; for example 4 gifts show 8000 on the button and
    /// 4 in the count label.
    /// </summary>
    public void RefreshFangZhiGift()
    {
        int TotalMoney = m_FangZhiGiftCurNum * GiftPutMoney;
        m_FangZhiGiftBtnNum.text = TotalMoney.ToString();
        m_FangZhiGiftCurNumUI.text = m_FangZhiGiftCurNum.ToString();
    }

    public void OnFangZhiGiftAdd()
    {
        // A space holds at most 10 gifts, so the count may not pass the remaining room; with
        // GiftNum at 7 the count stops at 3.
        int MaxFangZhiLimit = 10 - m_SocialSpaceData.GiftNum;
        if (m_FangZhiGiftCurNum >= MaxFangZhiLimit)
        {
            return;
        }
        m_FangZhiGiftCurNum++;
        RefreshFangZhiGift();
    }

    public void OnFangZhiGiftReduce()
    {
        // Never goes below 1.
        if (m_FangZhiGiftCurNum <= 1)
        {
            return;
        }
        m_FangZhiGiftCurNum--;
        RefreshFangZhiGift();
    }

    /// <summary>
    /// Final step of placing gifts: it sends the chosen count and then closes every gift panel,
    /// which lets OnReOpen return to the space tab.
    /// </summary>
    public void OnConfirmBuyGift()
    {
        CG_SOCIALSPACE_GIFTSET_PAK packet = new CG_SOCIALSPACE_GIFTSET_PAK();
        packet.data.GiftNum = m_FangZhiGiftCurNum;
        packet.SendPacket();
        OnGiftContainerClose();
    }

    /// <summary>
    /// Starts the gift purchase. The room limit is checked again, because the space data can change
    /// after the count was picked. Then the recharge tip gets the total cost, and its callback
    /// opens an OK/Cancel box whose confirm runs OnConfirmBuyGift.
    /// </summary>
    public void OnFangZhiGiftBtnBuy()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        int TotalMoney = m_FangZhiGiftCurNum * GiftPutMoney;
        int MaxFangZhiLimit = 10 - m_SocialSpaceData.GiftNum;
        if (MaxFangZhiLimit < m_FangZhiGiftCurNum)
        {
            MessageBoxController.OpenOK(7020);
            return;
        }
        UIRechargeTipEx.ShowTips(TotalMoney, (COST_TYPE eCostType) =>
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7274}", TotalMoney), "", OnConfirmBuyGift);
        });
    }

    /// <summary>
    /// Serves as both the press handler and the repeat step from Update: it arms the timer and
    /// press flag before checking the cap, so holding at 99 keeps the repeat running without
    /// changing the count.
    /// </summary>
    public void OnZengSongFlowerAdd()
    {
        m_CurAddFlowerTime = m_TimeCD;
        m_bFlowerAddPress = true;
        if (m_ZengSongFlowerCurNum >= GiftSendMax)
        {
            return;
        }
        m_ZengSongFlowerCurNum++;
        RefreshZengSongFlower();
    }

    public void OnZengSongFlowerAddRelease()
    {
        m_bFlowerAddPress = false;
    }


    public void OnZengSongFlowerReduceRelease()
    {
        m_bFlowerReducePress = false;
    }

    /// <summary>
    /// Mirrors the add handler, with a floor of 1 instead of a cap.
    /// </summary>
    public void OnZengSongFlowerReduce()
    {
        m_CurReduceFlowerTime = m_TimeCD;
        m_bFlowerReducePress = true;
        if (m_ZengSongFlowerCurNum <= 1)
        {
            return;
        }
        m_ZengSongFlowerCurNum--;
        RefreshZengSongFlower();
    }

    /// <summary>
    /// Sends the flower gift for the current owner, flower type and count; the recharge tip in
    /// OnZengSongFlowerBtnBuy calls it as the confirm callback.
    /// </summary>
    public void OnConfirmBuyFlower()
    {
        CG_SOCIALSPACE_FLOWERSEND_PAK packet = new CG_SOCIALSPACE_FLOWERSEND_PAK();
        packet.data.SpaceOwnerGuid = m_spaceOwnerGuid;
        packet.data.ItemID = m_ZengSongFlowerCurType;
        packet.data.ItemNum = m_ZengSongFlowerCurNum;
        packet.SendPacket();
    }
    /// <summary>
    /// The total cost is the count times the shop row price, for example 5 flowers at 20 each is
    /// 100. If the shop row or its item row is missing, nothing happens.
    /// </summary>
    public void OnZengSongFlowerBtnBuy()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        Tab_FlowerShop tabItem = TableManager.GetFlowerShopByID(m_ZengSongFlowerCurType, 0);
        if(tabItem != null)
        {
            Tab_Item tab = TableManager.GetItemByID(tabItem.ItemId, 0);
            if(tab != null)
            {
                int nItemPrice = tabItem.Price;
                int nTotalPrice = m_ZengSongFlowerCurNum * nItemPrice;
                RechargeTipContorller.ShowTips(RechargeTipType.Shop, tab.Id, nTotalPrice, false, OnConfirmBuyFlower);
            }
        }

    }

    /// <summary>
    /// Fills the card slots from a server reply, but only if the reply is for the space shown now;
    /// a reply for an earlier owner is ignored. Cards fill slots from index 0, and the rest, up to
    /// 8 and the array lengths, show empty placeholders.
    /// </summary>
    public void RefreshCardView(GC_SOCIALSPACE_CARDVIEW packet)
    {
        if (m_spaceOwnerGuid == packet.SpaceOwnerGuid)
        {
            int i = 0;
            for (i = 0; i < packet.Cards.Count; i++)
            {
                Card card = new Card();
                card.BuildFromProtoCard(packet.Cards[i]);
                m_CardBagItems[i].gameObject.SetActive(true);
                m_EmptyCards[i].gameObject.SetActive(false);
                m_CardBagItems[i].InitNormal(card, false, CardBagItemLogic.ItemType.SocialSpaceCard);
            }
            for (; i < 8 && i < m_EmptyCards.Length && i < m_CardBagItems.Length; i++)
            {
                m_EmptyCards[i].gameObject.SetActive(true);
                m_CardBagItems[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Fills the card slots for the player's own space from the guids in SocialSpaceData, looking
    /// each one up in the local card bag, so no server request is needed. Remaining slots become
    /// empty with CardGuid 0, and the plus markers that start card selection are shown.
    /// </summary>
    public void RefreshCardViewMy()
    {
        if (m_spaceOwnerGuid == LoginData.user.guid)
        {
            int i = 0;
            for (i = 0; i < m_SocialSpaceData.m_showCardGuids.Count && i < m_CardBagItems.Length && i < m_EmptyCards.Length && i < m_Cards.Length; i++)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_SocialSpaceData.m_showCardGuids[i]);
                if (card != null)
                {
                    m_CardBagItems[i].gameObject.SetActive(true);
                    m_EmptyCards[i].gameObject.SetActive(false);
                    m_CardBagItems[i].InitNormal(card, false, CardBagItemLogic.ItemType.Normal);
                    m_Cards[i].CardGuid = card.Guid;
                }
            }
            for (; i < m_CardBagItems.Length && i < m_EmptyCards.Length && i < m_Cards.Length; i++)
            {
                m_CardBagItems[i].gameObject.SetActive(false);
                m_EmptyCards[i].gameObject.SetActive(true);
                m_Cards[i].CardGuid = 0;
            }
            for (int j = 0;j < m_PlusObjs.Length;j++)
            {
                m_PlusObjs[j].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Opens the card display. For the player's own space it fills from local data; for another
    /// space it first shows every slot as empty and hides the plus markers, so no stale cards or
    /// edit controls appear while the server request is pending.
    /// </summary>
    public void OnOpenCardView()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        m_CardViewWindow.SetActive(true);

        if (m_spaceOwnerGuid == LoginData.user.guid)
        {
            RefreshCardViewMy();
        }
        else
        {
            for (int i = 0; i < m_EmptyCards.Length && i < m_CardBagItems.Length; i++)
            {
                m_EmptyCards[i].gameObject.SetActive(true);
                m_CardBagItems[i].gameObject.SetActive(false);
            }
            CG_SOCIALSPACE_CARDVIEW_PAK packet = new CG_SOCIALSPACE_CARDVIEW_PAK();
            packet.data.SpaceOwnerGuid = m_spaceOwnerGuid;
            packet.SendPacket();

            for (int i = 0; i < m_PlusObjs.Length; i++)
            {
                m_PlusObjs[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Closes the card selection sub-window too, so it cannot stay open over the space view that
    /// OnReOpen brings back.
    /// </summary>
    public void CloseCardView()
    {
        m_CardViewWindow.SetActive(false);
        m_CardSelectWindow.m_CardSelectWindow.SetActive(false);
        OnReOpen();
    }


    /// <summary>
    /// Only the owner may change the displayed cards: the selected guids are copied into a card-set
    /// packet in selection order. The selection window closes in either case.
    /// </summary>
    public void OnClickConfirmCardSelect()
    {
        if (LoginData.user == null)
        {
            return;
        }
        if (m_spaceOwnerGuid == LoginData.user.guid)
        {
            CG_SOCIALSPACE_CARDSET_PAK packet = new CG_SOCIALSPACE_CARDSET_PAK();
            for (int i = 0; i < m_CardSelectWindow.m_CardSelect.Count; i++)
            {
                packet.data.CardGuid.Add(m_CardSelectWindow.m_CardSelect[i]);
            }
            packet.SendPacket();
        }
        m_CardSelectWindow.OnCloseClick();
    }

    public void OnClickCloseCardSelect()
    {
        m_CardSelectWindow.OnCloseClick();
    }
    /// <summary>
    /// Opens card selection for the player's own space only, starting from the guids on display
    /// now.
    /// </summary>
    public void ClickCardView(ulong CardGuid)
    {
        if (LoginData.user == null || m_SocialSpaceData == null)
        {
            return;
        }
        if (m_spaceOwnerGuid == LoginData.user.guid)
        {
            m_CardSelectWindow.Show(m_SocialSpaceData.m_showCardGuids);
        }
    }

    /// <summary>
    /// Shows the owner's space tab: it uses the space window directly when one exists, and
    /// otherwise switches the tab controller to Tab1.
    /// </summary>
    void ShowSpaceWindow()
    {
        if (m_SocialSpaceData == null || m_SocialSpaceData.PlayerData == null)
        {
            return;
        }
        if (CircleSpaceWindow.Instance != null)
        {
            CircleSpaceWindow.Instance.ShowTarget(m_SocialSpaceData.PlayerData.guid, m_SocialSpaceData.PlayerData.Name);
        }
        else
        {
            m_CircleTabCtrl.ChangeTab("Tab1");
        }
    }

    /// <summary>
    /// Tab callback installed in OnEnable. It sends the current owner to the window that matches
    /// the tab name Tab1, Tab2 or Tab3; it does nothing without player data or when the target
    /// window has no instance.
    /// </summary>
    void OnCircleTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        if (m_SocialSpaceData == null || m_SocialSpaceData.PlayerData == null)
        {
            return;
        }
        if (tab.name == "Tab1")
        {
            if (CircleSpaceWindow.Instance != null)
            {
                CircleSpaceWindow.Instance.ShowTarget(m_SocialSpaceData.PlayerData.guid, m_SocialSpaceData.PlayerData.Name);
            }
        }
        else if (tab.name == "Tab2")
        {
            if (CircleBoardWindow.Instance != null)
            {
                CircleBoardWindow.Instance.ShowTarget(m_SocialSpaceData.PlayerData.guid);
            }
        }
        else if (tab.name == "Tab3")
        {
            if (CircleMineWindow.Instance != null)
            {
                CircleMineWindow.Instance.ShowTarget(m_SocialSpaceData.PlayerData.guid);
            }
        }
    }


    /// <summary>
    /// Static hook that lets other code refresh the window without a reference to it; it runs only
    /// while an instance exists and is enabled.
    /// </summary>
    public static void OnResumeWeb()
    {
        if (m_bEnable && Instance != null)
        {
            Instance.OnReOpen();
        }
    }
    //  交互----------------------------------------------------------------
    public void OnEditNumClickFlower()
    {
        // The parsed value is not passed on; the keyboard opens at twice the label width to the
        // right of the label, is capped at GiftSendMax, and returns its value through
        // ShowCountTextFlower.
        int num = 0;
        int.TryParse(m_ZengSongFlowerCurNumUI.text, out num);
        float posX = m_ZengSongFlowerCurNumUI.transform.position.x + m_ZengSongFlowerCurNumUI.width * 2;
        DigitalKeyboard.Show(GiftSendMax, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, ShowCountTextFlower,
                                 new Vector3(posX, 0), m_ZengSongFlowerCurNumUI);
    }

    /// <summary>
    /// A keyboard result of 0 becomes 1, so the flower count stays positive.
    /// </summary>
    private void ShowCountTextFlower(int num)
    {
        if (num == 0)
        {
            num = 1;
        }
        m_ZengSongFlowerCurNum = num;
        RefreshZengSongFlower();
    }

    public void OnEditNumClickGift()
    {
        int num = 0;
        int.TryParse(m_FangZhiGiftCurNumUI.text, out num);
        // The keyboard cap is the remaining gift room, for example 10 minus 6 placed gifts gives
        // 4.
        int MaxFangZhiLimit = 10 - m_SocialSpaceData.GiftNum;
        float posX = m_FangZhiGiftCurNumUI.transform.position.x + m_FangZhiGiftCurNumUI.width * 2;
        DigitalKeyboard.Show(MaxFangZhiLimit, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, ShowCountTextGift,
                                 new Vector3(posX, 0), m_FangZhiGiftCurNumUI);
    }

    /// <summary>
    /// Like ShowCountTextFlower, it turns 0 into 1 before storing and refreshing the count.
    /// </summary>
    private void ShowCountTextGift(int num)
    {
        if (num == 0)
        {
            num = 1;
        }
        m_FangZhiGiftCurNum = num;
        RefreshFangZhiGift();
    }
    

    /// <summary>
    /// Loads a space into the window. The owner guid and data are stored before anything else,
    /// because the label, button, gift and card refreshes below all read them. bFreshList rebuilds
    /// the visitor list from GuestList; otherwise the list only marks the owner.
    /// </summary>
    public void UpdateSocialSpaceByOwner(SocialSpaceData spaceData, List<_DBSocialSpaceUserVisit> GuestList,bool bFreshList)
    {
        if (spaceData == null)
        {
            return;
        }
        if (LoginData.user == null)
        {
            return;
        }
        m_spaceOwnerGuid = spaceData.PlayerData.guid;
        m_SocialSpaceData = spaceData;

        m_giftNumLabel.text = spaceData.GiftNum.ToString();
        m_flowerNumLabel.text = spaceData.MeiLiNum.ToString();
        m_popNumLabel.text = spaceData.PopNum.ToString();
        if (bFreshList)
        {
            m_CircleOptionList.CreateRecentVisitList(GuestList,m_spaceOwnerGuid);
        }
        else
        {
            m_CircleOptionList.HandleShowSpaceOwner(m_spaceOwnerGuid); 
        }

        // Gift placing belongs to the owner and flower sending to visitors, so only one of the two
        // add buttons shows.
        m_giftAddBtn.SetActive(m_spaceOwnerGuid == LoginData.user.guid);
        m_flowerAddBtn.SetActive(m_spaceOwnerGuid != LoginData.user.guid);

        OnReOpen();

        RefreshByBuyGift();
        RefreshChaKanGift();
        RefreshCardViewMy();
    }

    /// <summary>
    /// Called from Awake so that the window starts with every gift and flower sub-panel hidden and
    /// empty count labels until data arrives.
    /// </summary>
    void SocialSpaceUIInit()
    {
        m_flowerHistoryContainer.SetActive(false);
        m_flowerSendContainer.SetActive(false);
        m_giftSetContainer.SetActive(false);
        m_giftHistoryContainer.SetActive(false);
        m_giftViewContainer.SetActive(false);
        m_giftNumLabel.text = string.Empty;
        m_flowerNumLabel.text = string.Empty;
        m_popNumLabel.text = string.Empty;
    }

    /// <summary>
    /// Asks the server for the player's own space; it needs LoginData.user to be set.
    /// </summary>
    public void SocialSpaceVisitAskMyself()
    {
        CG_SOCIALSPACE_VISIT_PAK packetAsk = new CG_SOCIALSPACE_VISIT_PAK();
        packetAsk.data.SpaceOwnerGuid = LoginData.user.guid;
        packetAsk.SendPacket();
    }

    public void HandleCardItemClick(CardBagItemLogic cardBagItemLogic)
    {
        m_CardSelectWindow.SelectCard(cardBagItemLogic);
    }

    public void OnClickPlayerSpace()
    {
        
    }

    /// <summary>
    /// Resets the placing count to 1 and shows one preview icon for each gift placed, using the
    /// space's preview item. With GiftNum 4 and 10 slots, slots 0 to 3 show and 4 to 9 hide; the
    /// grid is then repositioned to close gaps.
    /// </summary>
    public void RefreshByBuyGift()
    {
        if (m_SocialSpaceData == null)
        {
            return;
        }
        m_GiftPreview.Init(m_SocialSpaceData.m_PreviewID, 1);

        m_FangZhiGiftCurNum = 1;
        RefreshFangZhiGift();
        int i = 0;
        for (i = 0; i < m_SocialSpaceData.GiftNum && i < m_FangZhiGift.Length; i++)
        {
            m_FangZhiGift[i].gameObject.SetActive(true);
            m_FangZhiGift[i].Init(m_SocialSpaceData.m_PreviewID, 1);
        }

        for (; i < m_FangZhiGift.Length; i++)
        {
            m_FangZhiGift[i].gameObject.SetActive(false);
        }
        m_FangZhiGiftGrid.Reposition();
    }

    /// <summary>
    /// Same slot filling as RefreshByBuyGift for the viewing grid; it reads m_SocialSpaceData
    /// without a null check, so that data must be loaded first, as UpdateSocialSpaceByOwner does.
    /// </summary>
    public void RefreshChaKanGift()
    {
        int i = 0;
        for (i = 0; i < m_SocialSpaceData.GiftNum && i < m_ChaKanGift.Length; i++)
        {
            m_ChaKanGift[i].gameObject.SetActive(true);
            m_ChaKanGift[i].Init(m_SocialSpaceData.m_PreviewID, 1);
        }

        for (; i < m_ChaKanGift.Length; i++)
        {
            m_ChaKanGift[i].gameObject.SetActive(false);
        }
        m_ChaKanGiftGrid.Reposition();
    }

    /// <summary>
    /// Shows the selected flower's icon, its total price and the count; if either table row is
    /// missing, the labels keep their old values.
    /// </summary>
    public void RefreshZengSongFlower()
    {
        Tab_FlowerShop tabItem = TableManager.GetFlowerShopByID(m_ZengSongFlowerCurType, 0);
        if(tabItem != null)
        {
            Tab_Item tab = TableManager.GetItemByID(tabItem.ItemId, 0);
            if (tab != null)
            {
                int nItemPrice = tabItem.Price;
                int nTotalPrice = m_ZengSongFlowerCurNum * nItemPrice;
                // -1 is passed as the item count for this display icon.
                m_ZengSongFlowerCurSP.Init(tabItem.ItemId, -1);
                m_ZengSongFlowerBtnNum.text = nTotalPrice.ToString();
                m_ZengSongFlowerCurNumUI.text = m_ZengSongFlowerCurNum.ToString();
            }
        }

    }

    /// <summary>
    /// Opens the gift placing panel over the others and resets the count to 1. It only changes slot
    /// visibility, because RefreshByBuyGift has already set the icons.
    /// </summary>
    public void OnGiftSetContainerClick()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        if (m_SocialSpaceData == null)
        {
            return;
        }
        OnHideGiftListWindow();
        m_giftSetContainer.SetActive(true);
        m_giftViewContainer.SetActive(false);
        m_giftHistoryContainer.SetActive(false);
        m_FangZhiGiftCurNum = 1;
        RefreshFangZhiGift();
        int i = 0;
        for (i = 0; i < m_SocialSpaceData.GiftNum && i < m_FangZhiGift.Length; i++)
        {
            m_FangZhiGift[i].gameObject.SetActive(true);
        }

        for (; i < m_FangZhiGift.Length && i < 20; i++)
        {
            m_FangZhiGift[i].gameObject.SetActive(false);
        }

        m_FangZhiGiftGrid.Reposition();
    }

    /// <summary>
    /// Called when the player picks a flower type; the price shown is recomputed at once for the
    /// current count.
    /// </summary>
    public void OnSetCurFlowerType(int TypeFlower)
    {
        m_ZengSongFlowerCurType = TypeFlower;
        RefreshZengSongFlower();
    }

    /// <summary>
    /// The owner sees who placed gifts: level, name, gift name and head icon for each entry. A
    /// visitor sees the placed gift icons instead. Hiding stops at index 20 or the array length.
    /// </summary>
    public void OnGiftViewContainerClick()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        m_giftSetContainer.SetActive(false);
        if (m_spaceOwnerGuid == LoginData.user.guid)
        {
            m_giftViewContainer.SetActive(false);
            m_giftHistoryContainer.SetActive(true);
            int i = 0;
            for (i = 0; i < m_SocialSpaceData.GiftGetList.Count && i < m_HuoQuGift.Length; i++)
            {
                m_HuoQuGift[i].m_LevelLabel.text = m_SocialSpaceData.GiftGetList[i].UserInfo.Level.ToString();
                // Only entries with at least one drop get a name line and are shown; the first
                // drop gives the gift item.
                if (m_SocialSpaceData.GiftGetList[i].Drop.drops.Count > 0)
                {
                    Tab_Item tabItem = TableManager.GetItemByID(m_SocialSpaceData.GiftGetList[i].Drop.drops[0].dropid, 0);

                    if (tabItem != null)
                    {
                        // Name and gift text are joined with the "#r" marker that the label reads.
                        m_HuoQuGift[i].word.text = m_SocialSpaceData.GiftGetList[i].UserInfo.Name + "#r" +
                            StrDictionary.GetDicByID(7024, tabItem.Name);
                    }

                    LoadTextureController.LoadTexture(m_SocialSpaceData.GiftGetList[i].UserInfo.icon, LoadTextureController.BucketType.Head,
                    m_HuoQuGift[i].Texture, m_HuoQuGift[i].Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
                    m_HuoQuGift[i].gameObject.SetActive(true);
                }
            }

            for (; i < m_HuoQuGift.Length && i < 20; i++)
            {
                m_HuoQuGift[i].gameObject.SetActive(false);
            }

            m_HuoQuGiftGrid.Reposition();
        }
        else
        {
            m_giftViewContainer.SetActive(true);
            m_giftHistoryContainer.SetActive(false);

            int i = 0;
            for (i = 0; i < m_SocialSpaceData.GiftNum && i < m_ChaKanGift.Length; i++)
            {
                m_ChaKanGift[i].gameObject.SetActive(true);
            }

            for (; i < m_ChaKanGift.Length && i < 20; i++)
            {
                m_ChaKanGift[i].gameObject.SetActive(false);
            }
            m_ChaKanGiftGrid.Reposition();
        }
       
    }

    /// <summary>
    /// Closes all three gift panels together and then lets OnReOpen return to the space tab.
    /// </summary>
    public void OnGiftContainerClose()
    {
        m_giftSetContainer.SetActive(false);
        m_giftHistoryContainer.SetActive(false);
        m_giftViewContainer.SetActive(false);
        OnReOpen();
    }

    /// <summary>
    /// Opens the flower sending panel with a count of 1. The first shop key that is enumerated
    /// becomes the selected type, and up to 3 keys fill the option list from their first row; a key
    /// with no rows or a null first row is skipped without using a slot.
    /// </summary>
    public void OnFlowerSetContainerClick()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        m_flowerSendContainer.SetActive(true);
        m_flowerHistoryContainer.SetActive(false);

        m_ZengSongFlowerCurNum = 1;
        Dictionary<int, List<Tab_FlowerShop>> tableList = TableManager.GetFlowerShop();

        bool bInitOne = false;
        int i = 0;
        foreach (var kvp in tableList)
        {
            if (i >= 3)
            {
                break;
            }
            if (bInitOne == false)
            {
                bInitOne = true;
                m_ZengSongFlowerCurType = kvp.Key;
                RefreshZengSongFlower();
            }
            
            if (kvp.Value.Count > 0 && i < m_ZengSongFlowerList.Length)
            {
                Tab_FlowerShop tabItem = kvp.Value[0];
                if (tabItem == null)
                {
                    continue;
                }
                // The option label comes from a client dictionary string built from the row's
                // MeiLi value; the price is passed apart from it.
                string strXuanZhi = StrDictionary.GetClientDictionaryString("#{7025}", tabItem.MeiLi);
                m_ZengSongFlowerList[i].FlowerInit(tabItem.ItemId, strXuanZhi, tabItem.Price); 
                m_ZengSongFlowerList[i].gameObject.SetActive(true);
                i++;
            }
        }
    }

    /// <summary>
    /// Icon loads need a completion callback; none is needed here, so it is empty.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {

    }

    /// <summary>
    /// Lists who sent flowers to the space: level, name, count with flower name, and head icon for
    /// each entry. The text is filled only when both table rows resolve, but the slot and icon are
    /// shown anyway. Unused slots up to index 20 are hidden.
    /// </summary>
    public void OnFlowerHistoryClick()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        m_flowerSendContainer.SetActive(false);
        m_flowerHistoryContainer.SetActive(true);

        int i = 0;
        for (i = 0; i < m_SocialSpaceData.FlowerSendList.Count && i < m_SendFlowerList.Length; i++)
        {
            m_SendFlowerList[i].gameObject.SetActive(true);
            m_SendFlowerList[i].m_LevelLabel.text = m_SocialSpaceData.FlowerSendList[i].UserInfo.Level.ToString();

            Tab_FlowerShop tabItem = TableManager.GetFlowerShopByID(m_SocialSpaceData.FlowerSendList[i].Type, 0);
            if (tabItem != null)
            {
                Tab_Item tab = TableManager.GetItemByID(tabItem.ItemId, 0);
                if (tab != null)
                {
                    m_SendFlowerList[i].word.text = m_SocialSpaceData.FlowerSendList[i].UserInfo.Name + "#r" +
                        StrDictionary.GetDicByID(7023, m_SocialSpaceData.FlowerSendList[i].Num, tab.Name);
                }
            }

            LoadTextureController.LoadTexture(m_SocialSpaceData.FlowerSendList[i].UserInfo.icon, LoadTextureController.BucketType.Head,
                m_SendFlowerList[i].Texture, m_SendFlowerList[i].Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        }

        for (; i < m_SendFlowerList.Length && i < 20; i++)
        {
            m_SendFlowerList[i].gameObject.SetActive(false);
        }
        m_SendFlowerGrid.Reposition();
    }

    /// <summary>
    /// Closes both flower panels and lets OnReOpen return to the space tab.
    /// </summary>
    public void OnFlowerContainerClose()
    {
        m_flowerHistoryContainer.SetActive(false);
        m_flowerSendContainer.SetActive(false);
        OnReOpen();
    }

    /// <summary>
    /// Sends a comment packet for the shown space only when it belongs to someone else; on the
    /// player's own space the call does nothing.
    /// </summary>
    public void OnTryGetGift()
    {
        if (!GlobeVar._GameConfig.m_IsSocialOpen)
        {
            Utils.CenterNotice(5747);
            return;
        }
        if (m_spaceOwnerGuid != LoginData.user.guid)
        {
            CG_SOCIALSPACE_COMMENT_PAK packet = new CG_SOCIALSPACE_COMMENT_PAK();
            packet.data.SpaceOwnerGuid = m_spaceOwnerGuid;
            packet.SendPacket();
        }
    }
}
/// <summary>
/// One visitor entry in the gift history. Each getter looks up a relation by GuidID and, when one
/// exists, overwrites the cached field with its live level, name or icon, so setters give only
/// fallback values when there is no relation. IconStr is built from Icon and so goes through the
/// same lookup.
/// </summary>
[System.Serializable]
public class SocialSpaceHistory//历史赠礼用
{
    private int m_level = 0;
    private ulong m_icon;
    public ulong GuidID = ulong.MaxValue;
    private string m_name = string.Empty;
    public int Level
    {
        get
        {
            Relation rt = ChatHistory.GetRelationByGuid(GuidID);
            if (rt != null)
            {
                m_level = rt.Level;
            }
            return m_level;
        }
        set { m_level = value; }
    }

    public string Name
    {
        get
        {
            Relation rt = ChatHistory.GetRelationByGuid(GuidID);
            if (rt != null)
            {
                m_name = rt.Name;
            }
            return m_name;
        }
        set { m_name = value; }
    }

    public UInt64 Icon
    {
        get
        {
            Relation rt = ChatHistory.GetRelationByGuid(GuidID);
            if (rt != null)
            {
                m_icon = rt.Icon;
            }
            return m_icon;
        }
        set { m_icon = value; }
    }

    public string IconStr
    {
        get { return Utils.GetIconStrByID(Icon); }
    }
}
