/*
 * Runs the guild-battle deck editor, where the player fills two fixed-size decks of card guids and
 * views them either as a preview or in an edit view. Start loads both decks from the stored
 * guild-battle member data. Switching tabs enters the edit view for one deck: the deck's cards are
 * shown as 3D models, and a rarity-filtered scroll list offers battle cards to place.
 * CacheCardList writes the shown models back into the active guid array. Closing sends both decks
 * in one packet, but only when every slot of both decks resolves to a card in the bag. The static
 * _Ins lets each list row read the chosen card and the active deck.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;
using Games.LogicObj;

public class GVGCardListController : MonoBehaviour
{
    public enum OPEN_TYPE
    {
        PREVIEW,
        CARD_LIST_1,
        CARD_LIST_2,
    }
    /// <summary>
    /// Which view is active; ChangeObj(true) resets it to PREVIEW, and RefreshChooseCARD sets
    /// CARD_LIST_1 or CARD_LIST_2.
    /// </summary>
    OPEN_TYPE m_Type;
    public OPEN_TYPE mOpenType
    {
        get { return m_Type; }
    }
	public GameObject m_CardListObj;
    public UILabel m_DefendSuccessLabel;
    //卡组1
    public CardLittleItem[] m_CardList1;
    //empty卡组1
    public GameObject[] m_CardListEmpty1;
    //卡组2
    public CardLittleItem[] m_CardList2;
    //empty卡组2
    public GameObject[] m_CardListEmpty2;
    /// <summary>
    /// Saved guids per deck, sized BATTLE_CARD_MAX_NUM; CacheCardList marks an empty slot with
    /// ulong.MaxValue.
    /// </summary>
    ulong[] m_CardListGuid1 = new ulong[GameDefine_Globe.BATTLE_CARD_MAX_NUM];
	ulong[] m_CardListGuid2 = new ulong[GameDefine_Globe.BATTLE_CARD_MAX_NUM];
    /// <summary>
    /// Returns the array itself, so writes through it change m_CardListGuid1 or m_CardListGuid2.
    /// Deck 1 is returned only in CARD_LIST_1; PREVIEW and CARD_LIST_2 both get deck 2.
    /// </summary>
    ulong[] CurCardListGuid
    {
        get
        {
            return m_Type == OPEN_TYPE.CARD_LIST_1 ? m_CardListGuid1 : m_CardListGuid2;
        }
    }
    /// <summary>
    /// Cards currently shown as models in the edit view. CreateModel fills it, ChangeObj(false)
    /// clears it, and CacheCardList copies it into the active deck.
    /// </summary>
    public Card[] m_CurShowCardList = new Card[GameDefine_Globe.BATTLE_CARD_MAX_NUM];
    List<Card> m_CardBag = null;
	public GameObject m_ChooseCardObj;
	public ListWrapController m_Wrap;
	public OptionList m_RareOp;
	public TabController m_Tab;
	/// <summary>
	/// Rarity filter for the choose list; -1 means every rarity passes.
	/// </summary>
	int m_CurRare = -1;
    /// <summary>
    /// Guid of the card last clicked in the list; ulong.MaxValue means none is chosen.
    /// </summary>
    [HideInInspector]public ulong m_CurChooseCard;
    /// <summary>
    /// Sets the static instance that GVGChooseCardItem reads while rows are initialised.
    /// </summary>
    void Awake()
    {
        _Ins = this;
        m_Tab.delTabChanged = OnTabChange;
    }
    void OnDestroy()
    {
        _Ins = null;
    }
    public static GVGCardListController _Ins = null;

    public static void Show()
    {
        // Needs enough cards in the bag to fill both decks, for example 6 when BATTLE_CARD_MAX_NUM
        // is 3. Otherwise a notice is shown and the UI stays closed.
        if (GameManager.PlayerDataPool.PlayerCardBag.CardList.Count < GameDefine_Globe.BATTLE_CARD_MAX_NUM * 2)
        {
            Games.Utils.CenterNotice(10998);
			return;
        }
        
        UIManager.ShowUI(UIInfo.GVGCardListRoot);
    }

    /// <summary>
    /// Counts the slots of both decks that resolve to a card in the bag. If every slot resolves, it
    /// saves and closes. If not, a confirm box opens with RealExit as a callback, and that path
    /// closes without sending.
    /// </summary>
    public void OnClickClose()
    {
        //判断一下是否卡牌数量够，如果不够，不保存了，退出
        int nEnable = 0;
        for (int i = 0; i < m_CardListGuid1.Length; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CardListGuid1[i]);
            if (card != null)
            {
                nEnable++;
            }
        }
        for (int i = 0; i < m_CardListGuid2.Length; i++)
        {
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CardListGuid2[i]);
            if (card != null)
            {
                nEnable++;
            }
        }
        if (nEnable == GameDefine_Globe.BATTLE_CARD_MAX_NUM * 2)
        {
            SaveCardList();
        }
        else
        {
            //出框
            MessageBoxController.OpenOKCancel(11022, -1, null, RealExit, 
                11023, 11024,
                -1, -1);
        }
        
    }

    /// <summary>
    /// Deck 1 guids go first and deck 2 guids follow in one list, so the receiver splits them by
    /// position. It closes right after sending.
    /// </summary>
    void SaveCardList()
    {
        CG_GUILD_BATTLE_CARDLIST_PAK pak = new CG_GUILD_BATTLE_CARDLIST_PAK();
        pak.data.cardList.AddRange(m_CardListGuid1);
        pak.data.cardList.AddRange(m_CardListGuid2);
        pak.SendPacket();
        RealExit();
    }

    void RealExit()
    {
         UIManager.CloseUI(UIInfo.GVGCardListRoot);
    }

    void Start()
    {
        Hero curHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (curHero != null)
        {
            Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(curHero.CurSkinId, 0);
            if (skinData != null)
            {
                //取造型图
                AssetManager.SetTexture(m_HeroTex, skinData.HeroChangePic);
            }
        }
        
        m_RareOp.delOnOptionItemChoose += OnItemChoose;
        // Options are given names that OnItemChoose parses as rarities, and choosing "-1" starts
        // with no rarity filter.
        m_RareOp.m_bHideChooseItem = false;
        m_RareOp.ChooseOption("-1");

        _DBGuildBattle_Member staticInfo = GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo;
        // With no stored data, or with either stored deck empty, the label shows a win count of 0,
        // every slot is blank, and tab 0 opens straight into edit mode.
        if (staticInfo == null || staticInfo.cardList1.Count <= 0 || staticInfo.cardList2.Count <= 0)
        {
            m_DefendSuccessLabel.text = StrDictionary.GetDicByID(10862, 0);
            InitEmpty();
            m_Tab.ChangeTab(0);
            return;
        }

        ChangeObj(true);
        // Copies the stored guids and cuts them off at the array length, so extra stored entries
        // are dropped.
        for (int i = 0; i < staticInfo.cardList1.Count && i < m_CardListGuid1.Length; i++)
        {
            m_CardListGuid1[i] = (ulong)staticInfo.cardList1[i].cardGuid;
        }
        for (int i = 0; i < staticInfo.cardList2.Count && i < m_CardListGuid2.Length; i++)
        {
            m_CardListGuid2[i] = (ulong)staticInfo.cardList2[i].cardGuid;
        }

        // Run again because ChangeObj(true) above drew the slots before the guids had been loaded.
        RefreshCardList();

        m_DefendSuccessLabel.text = StrDictionary.GetDicByID(10862, staticInfo.winCount);
    }

    /// <summary>
    /// When the user leaves an edit view, the shown models are written back to the deck they came
    /// from, with no notice. This happens before m_Type changes, which would point CurCardListGuid
    /// at the other deck. Next, the tab's name is parsed to find which deck to open.
    /// </summary>
    void OnTabChange(TabButton tab)
    {
        if (m_RareOp.IsOptionOpen())
        {
            m_RareOp.CloseOption();
        }
        bool bNotice = true;
        if (m_Type == OPEN_TYPE.PREVIEW)
        {
            bNotice = false;
        }
        if (bNotice)
        {
            CacheCardList(false);
        }
        int idx = -1;
        if (int.TryParse(tab.name, out idx))
        {
            RefreshChooseCARD(idx);
        }
    }
    
    void OnItemChoose(OptionItem item)
	{
		// If parsing fails, the out variable is zeroed, so it is reset to -1 and the list is not
		// refreshed.
		if(int.TryParse(item.name, out m_CurRare))
		{
			RefreshChooseCardList();
		}
		else
		{
			m_CurRare = -1;
		}
	}

    /// <summary>
    /// For each slot, up to the shorter of the item and placeholder arrays, it shows the card when
    /// the guid resolves in the bag. Otherwise it shows a blank item and its placeholder.
    /// </summary>
    public void RefreshCardList()
    {
        for (int i = 0; i < m_CardList1.Length && i < m_CardListEmpty1.Length; i++)
        {
            if (i < m_CardListGuid1.Length)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CardListGuid1[i]);
                if (card != null)
                {
                    m_CardList1[i].Init(card, CardLittleItem.ItemType.GVGCard);
                    m_CardListEmpty1[i].SetActive(false);
                    continue;
                }
            }
            m_CardList1[i].InitEmpty(true);
            m_CardListEmpty1[i].SetActive(true);
        }
        for (int i = 0; i < m_CardList2.Length && i < m_CardListEmpty2.Length; i++)
        {
            if (i < m_CardListGuid2.Length)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CardListGuid2[i]);
                if (card != null)
                {
                    m_CardList2[i].Init(card, CardLittleItem.ItemType.GVGCard);
                    m_CardListEmpty2[i].SetActive(false);
                    continue;
                }
            }
            m_CardList2[i].InitEmpty(true);
            m_CardListEmpty2[i].SetActive(true);
        }
    }

    public void InitEmpty()
    {
        for (int i = 0; i < m_CardList1.Length && i < m_CardListEmpty1.Length; i++)
        {
            m_CardList1[i].InitEmpty(false);
            m_CardListEmpty1[i].SetActive(true);
        }
        for (int i = 0; i < m_CardList2.Length && i < m_CardListEmpty2.Length; i++)
        {
            m_CardList2[i].InitEmpty(false);
            m_CardListEmpty2[i].SetActive(true);
        }
    }

    /// <summary>
    /// When the preview opens, it is redrawn and m_Type returns to PREVIEW. When the edit view
    /// opens, the chosen card, the shown cards and every model are cleared, so the following
    /// RefreshChooseCard starts with nothing left over.
    /// </summary>
    void ChangeObj(bool openCardList)
	{
		m_CardListObj.SetActive(openCardList);
		m_ChooseCardObj.SetActive(!openCardList);
        if (openCardList)
        {
            RefreshCardList();
            m_Type = OPEN_TYPE.PREVIEW;
        }
        else
        {
            m_CurChooseCard = ulong.MaxValue;
            for (int i = 0; i < m_CurShowCardList.Length; i++)
            {
                m_CurShowCardList[i] = null;
            }
            for (int i = 0; i < m_CardFake.Length; i++)
            {
                if (m_CardFake[i] != null)
                {
                    ObjManager.DestroyFakeObj(m_CardFake[i]);
                    m_CardFake[i] = null;
                }
            }
        }
	}
    #region Change Card UI
    //选卡牌
    public void OnClickChange1()
    {
        m_Tab.ChangeTab(0);
    }
    public void OnClickChange2()
    {
        m_Tab.ChangeTab(1);
    }

    void RefreshChooseCARD(int idx)
    {
        ChangeObj(false);
        // A tab named "1" opens deck 1, and any other integer name opens deck 2.
        if (idx == 1)
        {
            m_Type = OPEN_TYPE.CARD_LIST_1;
        }
        else
        {
            m_Type = OPEN_TYPE.CARD_LIST_2;
        }
        RefreshChooseCard();
    }

    public void OnClickExitChooseWindow()
    {
        CacheCardList(true);
        ChangeObj(true);
    }

    /// <summary>
    /// This only caches into the local arrays and shows a notice. Nothing is sent until
    /// OnClickClose.
    /// </summary>
    public void OnClickSave()
    {
        CacheCardList(true);
    }

    void RefreshChooseCardList()
    {
        // Only battle cards are kept, sorted by level, and the rarity filter applies when
        // m_CurRare is not -1.
        m_CardBag = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Level, (Card card) =>
        {
            if (!card.IsBattleCard)
            {
                return false;
            }
            if (m_CurRare != -1 && card.GetRare() != m_CurRare)
            {
                return false;
            }
            return true;
        });
        m_Wrap.InitList(m_CardBag.Count, OnWrapScroll);
    }

    public void RefreshChooseCard()
    {
        RefreshChooseCardList();
        // Only three slots are filled, matching the three model slots of the edit view.
        m_CurShowCardList[0] = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CurCardListGuid[0]);
        m_CurShowCardList[1] = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CurCardListGuid[1]);
        m_CurShowCardList[2] = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CurCardListGuid[2]);
        CreateModel(0);
        CreateModel(1);
        CreateModel(2);
    }

    void OnWrapScroll(GameObject obj, int idx)
    {
        // Ignores indices that fall outside the current filtered list.
        if (idx < 0 || idx >= m_CardBag.Count)
        {
            return;
        }

        GVGChooseCardItem item = obj.GetComponent<GVGChooseCardItem>();
        if (item != null)
        {
            item.m_CardInfoItem.onClickCard = OnClickCard;
            // A card already in either deck, or shown as a model, is marked NOW_USE, and the item
            // renders it as selected.
            item.Init(m_CardBag[idx], IsCanUse(m_CardBag[idx].Guid, true) ? GVGChooseCardItem.USE_TYPE.NOT_USE : GVGChooseCardItem.USE_TYPE.NOW_USE);
        }
    }

    /// <summary>
    /// Returns false if the guid is shown as a model. When checkOtherList is true, it also returns
    /// false if the guid is in either saved deck. For example, a card in slot 0 of deck 1 is not
    /// usable while deck 2 is being edited either.
    /// </summary>
    bool IsCanUse(ulong guid, bool checkOtherList)
    {
        if (checkOtherList)
        {
            for (int i = 0; i < m_CardListGuid1.Length; i++)
            {
                if (m_CardListGuid1[i] == guid)
                {
                    return false;
                }
            }
            for (int i = 0; i < m_CardListGuid2.Length; i++)
            {
                if (m_CardListGuid2[i] == guid)
                {
                    return false;
                }
            }
        }
        for (int i = 0; i < m_CurShowCardList.Length; i++)
        {
            if (m_CurShowCardList[i] != null && m_CurShowCardList[i].Guid == guid)
            {
                return false;
            }
        }
        return true;
    }
    public bool IsInCardList1(ulong guid)
    {
        for (int i = 0; i < m_CardListGuid1.Length; i++)
        {
            if (m_CardListGuid1[i] == guid)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsInCardList2(ulong guid)
    {
        for (int i = 0; i < m_CardListGuid2.Length; i++)
        {
            if (m_CardListGuid2[i] == guid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Iterates over the active deck's length but indexes m_CurShowCardList, which has the same
    /// size, BATTLE_CARD_MAX_NUM.
    /// </summary>
    public void CacheCardList(bool bNotice)
    {
        for (int i = 0; i < CurCardListGuid.Length; i++)
        {
            if (m_CurShowCardList[i] != null)
            {
                CurCardListGuid[i] = m_CurShowCardList[i].Guid;
            }
            else
            {
                CurCardListGuid[i] = ulong.MaxValue;
            }
        }
        if (bNotice)
        {
            Games.Utils.CenterNotice(11094);
        }
    }

    public void OnClickCard(Card card, BattleCardItem item)
    {
        bool bIn = false;

        // A card that belongs to the other deck is refused with a notice. In PREVIEW neither check
        // runs.
        if (m_Type == OPEN_TYPE.CARD_LIST_1)
        {
            bIn = IsInCardList2(card.Guid);
        }
        else if (m_Type == OPEN_TYPE.CARD_LIST_2)
        {
            bIn = IsInCardList1(card.Guid);
        }

        if (bIn)
        {
            Games.Utils.CenterNotice(11108);
            return;
        }
        m_CurChooseCard = card.Guid;
        int idx = -1;
        // The chosen card goes into the first empty shown slot. With [A, null, B], idx is 1 and
        // slot 1 is filled. If every slot is full, the list is only redrawn so the highlight
        // moves, and the player picks a slot with the change buttons.
        for (int i = 0; i < m_CurShowCardList.Length; i++)
        {
            if (m_CurShowCardList[i] == null)
            {
                idx = i;
                break;
            }
        }
        if (idx == 0)
        {
            OnClickChangeCard1();
        }
        else if (idx == 1)
        {
            OnClickChangeCard2();
        }
        else if (idx == 2)
        {
            OnClickChangeCard3();
        }
        else
        {
            m_Wrap.UpdateAllItem();
        }
        UpdateAllFakeTips();
    }

    //点击更改卡片1
    public void OnClickChangeCard1()
    {
        if (!IsCanUse(m_CurChooseCard, true))
        {
            return;
        }
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CurChooseCard);
        if (card == null)
        {
            return;
        }
        //编译好卡组，放到表示的card和数据上
        CurCardListGuid[0] = m_CurChooseCard;
        CreateModel(0);
    }

    //the models
    public Transform m_ModelParent;
    public UITexture m_HeroTex;
    public Vector3[] m_FakeTrans;
    public FakeObjRt[] m_FakeRt;
    public GameObject[] m_ChangeObj;
    public GameObject[] m_EmptyObj;
    Obj_Fake[] m_CardFake = new Obj_Fake[GameDefine_Globe.BATTLE_CARD_MAX_NUM];
    /// <summary>
    /// Builds or clears the model for one slot of the active deck. A guid that does not resolve
    /// hides the model and change marker and shows the blank placeholder.
    /// </summary>
    void CreateModel(int idx)
    {
        m_EmptyObj[idx].SetActive(false);
        if (idx < 0 || idx >= m_FakeRt.Length)
        {
            return;
        }
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CurCardListGuid[idx]);
        if (card == null)
        {
            m_FakeRt[idx].gameObject.SetActive(false);
            m_EmptyObj[idx].SetActive(true);
            m_ChangeObj[idx].SetActive(false);
            return;
        }
        // Here the chosen guid is either already in a deck or ulong.MaxValue, so every change
        // marker is hidden.
        UpdateAllFakeTips();
        
        //保存一下当前显示的card
        m_CurShowCardList[idx] = card;
        if (m_CardFake[idx] != null)
        {
            // Drops the previous model so each slot keeps at most one fake object.
            ObjManager.DestroyFakeObj(m_CardFake[idx]);
            m_CardFake[idx] = null;
        }
        m_FakeRt[idx].gameObject.SetActive(true);

        Tab_Card tbCard = card.GetTable_Card();
        if (tbCard == null)
        {
            return;
        }
        Tab_CardExtend tbExCard = card.GetTable_CardExtend();
        if (tbExCard == null)
        {
            return;
        }
        
        Tab_CardSkinData cardSkinData = TableManager.GetCardSkinDataByID(card.CurSkinId, 0);
        if (cardSkinData == null)
        {
            return;
        }
        AvatarLoadInfo skin = new AvatarLoadInfo();
        skin.m_BodyId = cardSkinData.CharModelId;
        m_CardFake[idx] = m_FakeRt[idx].Refresh(tbCard.FakeObjId, skin);
        //rewrite cam postion
        m_CardFake[idx].FakeCamera.transform.localPosition = new Vector3(tbExCard.GVGCardListX / 100f,
            tbExCard.GVGCardListY / 100f, tbExCard.GVGCardListZ / 100f);
        m_CardFake[idx].FakeCamera.fieldOfView = (float)tbExCard.GVGField / 100f;

        // Moves the model's grandparent to the slot position set in the inspector.
        m_CardFake[idx].transform.parent.parent.localPosition = m_FakeTrans[idx];

        //刷新下list
        m_Wrap.UpdateAllItem();
    }

    /// <summary>
    /// Change markers show on every slot only while a chosen card is not yet in either deck or
    /// among the shown models.
    /// </summary>
    void UpdateAllFakeTips()
    {
        for (int i = 0; i < m_CardFake.Length; i++)
        {
            m_ChangeObj[i].SetActive(m_CurChooseCard != ulong.MaxValue && IsCanUse(m_CurChooseCard, true));
        }
    }

    //点击更改卡片2
    public void OnClickChangeCard2()
    {
        if (!IsCanUse(m_CurChooseCard, true))
        {
            return;
        }
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CurChooseCard);
        if (card == null)
        {
            return;
        }
        //编译好卡组，放到表示的card和数据上
        CurCardListGuid[1] = m_CurChooseCard;
        CreateModel(1);
    }

    //点击更改卡片3
    public void OnClickChangeCard3()
    {
        if (!IsCanUse(m_CurChooseCard, true))
        {
            return;
        }
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_CurChooseCard);
        if (card == null)
        {
            return;
        }
        //编译好卡组，放到表示的card和数据上
        CurCardListGuid[2] = m_CurChooseCard;
        CreateModel(2);
    }
    #endregion
}
