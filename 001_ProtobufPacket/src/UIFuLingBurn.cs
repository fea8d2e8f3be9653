/*
 * Shows the card-burn panel: the player picks up to six cards from the card bag, sees the summed
 * reward preview, confirms, and sends a burn packet listing the chosen card Guids. Start copies
 * every burnable card (table Burn not -1) into _cardList. Init wires the three option lists to
 * BaseSort, which rebuilds, filters and sorts that list and then redraws it through
 * InitListWrapController. OnClicCard toggles cards in _burnCards, which drives the ready slots and
 * the reward label. When OnSyncCardUpdate is called, PlayBurnEffect plays the timed effects,
 * clears the selection and reapplies the last sort; the static Ins is set in Start and cleared in
 * OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Timers;
using Games;
using Games.GlobeDefine;
using Games.Table;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// Lives as a component on the panel prefab; other code reaches the open panel through the static
/// Ins, and Unity drives Start, Update and OnDestroy.
/// </summary>
public class UIFuLingBurn : MonoBehaviour
{
    // UI统一
    public ListWrapController _listWrapController = null;
    /// <summary>
    /// Slots showing the chosen cards in selection order; UpdateReadyCards fills the first
    /// _burnCards.Count slots and hides the rest, skipping null entries.
    /// </summary>
    public CardBagItemLogic[] _readyBurnList = null;
    public OptionList _qualityOption = null;
    public OptionList _cardStarOption = null;
    public OptionList _mainSortOption = null;
    /// <summary>
    /// Reverse flag flipped by SortCard; BaseSort reapplies the reversal while it is true, unless
    /// the chosen sort opts out.
    /// </summary>
    private bool _sortCard = false;
    public UILabel _coinNumLabel = null;
    public UILabel _cardNumLabel = null;
    public GameObject _defaultObj = null;
    /// <summary>
    /// Effect objects matched by index to the ready slots; PlayBurnEffect restarts only the first
    /// min(selected count, array length) of them.
    /// </summary>
    public GameObject[] _effectGo = null;
    //子弹
    public TweenPosition[] _effectBullet = null;
    /// <summary>
    /// Final effect; hidden in Start and Reset, and shown near the end of PlayBurnEffect.
    /// </summary>
    public GameObject _effectFenLian = null;
    public GameObject _starPage = null;
    public GameObject _upDownPage = null;
    public GameObject _quailtyPage = null;
    public UIGrid _togglePageGrid = null;
    public GameObject _shopObj = null;
    public GameObject[] _togglePanel = null;
    public CurrencyShowItem _currencyShowItem = null;

    // 共享数据
    private static UIFuLingBurn ins = null;

    // 卡牌存储数据
    List<Card> _cardList = new List<Card>();
    /// <summary>
    /// Cards chosen for burning, capped at BURN_MAX; their order is the order of the ready slots,
    /// and lookups use Contains and Remove.
    /// </summary>
    List<Card> _burnCards = new List<Card>();
    /// <summary>
    /// Filled in Init; OpenTogglePage hides every page in it and then shows only the requested
    /// keys.
    /// </summary>
    Dictionary<ETogglePageType, GameObject> _togglePageDic = new Dictionary<ETogglePageType, GameObject>();
    /// <summary>
    /// Sort key last passed to BaseSort; PlayBurnEffect replays it after a burn so the list keeps
    /// the player's chosen ordering.
    /// </summary>
    string _curSortName = string.Empty;
    // 销毁常量
    const int BURN_MAX = 6;
    /// <summary>
    /// The three delays run in sequence inside PlayBurnEffect: 0.1 s, then 0.5 s, then 0.6 s, so
    /// ShowBurnDrop runs about 1.2 s after the coroutine starts.
    /// </summary>
    const float BURN_FRAME_EFFECT_TIME = 0.1f;
    const float BURN_BULLET_EFFECT_TIME = 0.5f;
    const float BURN_FENLIAN_EFFECT_TIME = 0.6f;
    const string DEFAULT_COIN_COUNT = "0";
    const float FIXED_CHECK_TIME = 1.0f;
    /// <summary>
    /// Starts at the interval so the first Update performs the config check at once instead of
    /// waiting a second.
    /// </summary>
    float _pass_time = FIXED_CHECK_TIME;

    public static UIFuLingBurn Ins
    {
        get { return ins; }
    }

    /// <summary>
    /// Asks UIManager to open the panel only when no live instance is registered.
    /// </summary>
    public static void Show()
    {
        if (Ins == null)
        {
            UIManager.ShowUI(UIInfo.FulingBurn);
        }
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.FulingBurn);
    }

    /// <summary>
    /// Detaches the option-list callbacks so the option lists no longer hold delegates pointing at
    /// this destroyed panel, then unregisters the instance.
    /// </summary>
    void OnDestroy()
    {
        _qualityOption.delOnOptionItemChoose = null;
        _cardStarOption.delOnOptionItemChoose = null;
        _mainSortOption.delOnOptionItemChoose = null;
        _qualityOption.delOnOptionClick = null;
        _cardStarOption.delOnOptionClick = null;
        _mainSortOption.delOnOptionClick = null;
        ins = null;
    }

    // Use this for initialization
    void Start()
    {
        // If any part of the card bag is missing, Start stops here and the panel is left
        // uninitialised, with Ins still null.
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.PlayerCardBag == null)
            return;

        if (GameManager.PlayerDataPool.PlayerCardBag.CardList == null)
            return;

        // The initial list is every burnable card in bag order; the key below matches the Star and
        // UpDown pages that Init opens, and it is what a later burn replays.
        _cardList.AddRange(GetCardsByRare());
        _curSortName = "Option1-Star";
        Init();
        Reset();
        ins = this;
        _effectFenLian.SetActive(false);
        _coinNumLabel.text = DEFAULT_COIN_COUNT;
    }

    /// <summary>
    /// Wires the list wrapper and option callbacks, hides every slot and effect object, registers
    /// the toggle pages and opens the default ones.
    /// </summary>
    private void Init()
    {
        // 卡牌列表
        InitListWrapController();
        // 卡片排序
        _qualityOption.delOnOptionItemChoose = SortCardQaulity;
        _cardStarOption.delOnOptionItemChoose = SortCardStar;
        _mainSortOption.delOnOptionItemChoose = MainSortCardStar;
        // Each option's click handler closes the other two dropdowns, so at most one is open at a
        // time.
        _qualityOption.delOnOptionClick = () =>
        {
            if (_cardStarOption.IsOptionOpen())
            {
                _cardStarOption.CloseOption();
            }
            if (_mainSortOption.IsOptionOpen())
            {
                _mainSortOption.CloseOption();
            }
        };

        _cardStarOption.delOnOptionClick = () =>
        {
            if (_qualityOption.IsOptionOpen())
            {
                _qualityOption.CloseOption();
            }
            if (_mainSortOption.IsOptionOpen())
            {
                _mainSortOption.CloseOption();
            }
        };

        _mainSortOption.delOnOptionClick = () =>
        {
            if (_qualityOption.IsOptionOpen())
            {
                _qualityOption.CloseOption();
            }
            if (_cardStarOption.IsOptionOpen())
            {
                _cardStarOption.CloseOption();
            }
        };
        // 待销毁列表
        for (int i = 0; i < _readyBurnList.Length; ++i)
        {
            // All ready slots start hidden until a card is selected.
            CardBagItemLogic cardLogic = _readyBurnList[i];
            if (cardLogic == null)
                continue;
            cardLogic.gameObject.SetActive(false);
        }
        // 销毁特效
        for (int i = 0; i < _effectGo.Length; ++i)
        {
            _effectGo[i].SetActive(false);
        }
        // 子弹
        for (int i = 0; i < _effectBullet.Length; ++i)
        {
            _effectBullet[i].gameObject.SetActive(false);
        }

        // Maps each toggle-page type to its object so BaseSort can choose pages by type.
        _togglePageDic[ETogglePageType.Quailty] = _quailtyPage;
        _togglePageDic[ETogglePageType.UpDown] = _upDownPage;
        _togglePageDic[ETogglePageType.Star] = _starPage;

        // Matches the "Option1-Star" case in BaseSort, which is the default sort key set in Start.
        OpenTogglePage(new ETogglePageType[] { ETogglePageType.Star, ETogglePageType.UpDown });

        _currencyShowItem.Init(1351);
    }

    /// <summary>
    /// With isUpdate false the wrapper is rebuilt for the current count with RefreshCards as the
    /// item callback, which is needed whenever _cardList changes length. With isUpdate true,
    /// existing items are only redrawn, as after a selection toggle. The count label reads
    /// count/capacity, e.g. 37 burnable cards and a capacity of 200 give "37/200", and the
    /// empty-state object shows when the list is empty.
    /// </summary>
    private void InitListWrapController(bool isUpdate = false)
    {
        if (_cardList != null)
        {
            if (_listWrapController != null)
            {
                if (isUpdate)
                {
                     _listWrapController.UpdateAllItem();
                }
                else
                    _listWrapController.InitList(_cardList.Count, RefreshCards);
            }
            if (_cardNumLabel != null)
            {
                _cardNumLabel.text = string.Format("{0}/{1}",_cardList.Count, GlobeVar._GameConfig.m_nCardBagCapacity);
            }
            if (_defaultObj != null)
            {
                _defaultObj.SetActive(_cardList.Count <= 0);
            }
        }
    }
    // 列表更新
    private void RefreshCards(GameObject go, int index)
    {
        if (go == null)
            return;
        if (index < 0 || index >= _cardList.Count)
            return;
        
        CardBagItemLogic cardLogic = go.GetComponent<CardBagItemLogic>();
        if (cardLogic == null)
            return;
        cardLogic.InitBurn(_cardList[index], _burnCards.Contains(_cardList[index]));
    }

    // 关闭按钮
    public void OnClickClose()
    {
        Close();
    }

    // 销毁按钮
    public void OnClickBurnCard()
    {
        if (_burnCards == null)
            return;
        if (_burnCards.Count <= 0)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11128), false);
            return;
        }
        // When the selection has a UR card, its dialog comes first and the star dialog follows
        // inside its OK handler.
        if (IsBurnHaveUR())
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(11043),
                string.Empty,
                () =>
                {
                    if (IsBurnHaveSatr3())
                    {
                        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(11044),
                            string.Empty,
                            () =>
                            {
                                SendBurnPacket();
                            });
                    }
                    else
                    {
                        SendBurnPacket();
                    }
                });
        }
        else if (IsBurnHaveSatr3())
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(11044),
                string.Empty,
                () =>
                {
                    // Re-checks the selection when OK is pressed instead of reusing the earlier
                    // result.
                    if (IsBurnHaveUR())
                    {
                        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(11043),
                            string.Empty,
                            () =>
                            {
                                SendBurnPacket();
                            });
                    }
                    else
                    {
                        SendBurnPacket();
                    }                   
                });
        }
        else
        {
            SendBurnPacket();
        }
    }

    /// <summary>
    /// Builds one entry per non-null selected card, keyed by Guid. The selection is not cleared
    /// here; it is cleared in PlayBurnEffect, started through OnSyncCardUpdate.
    /// </summary>
    private void SendBurnPacket()
    {
        _FuLingBurnData fulingData = new _FuLingBurnData();
        for (int i = 0; i < _burnCards.Count; ++i)
        {
            Card card = _burnCards[i];
            if (card == null)
                continue;
            _FuLingBurn burnData = new _FuLingBurn();
            burnData.cardGuid = card.Guid;
            fulingData.FuLingBurn.Add(burnData);
        }
        CG_FULING_BURN_PAK sender = new CG_FULING_BURN_PAK();
        sender.data.Data = fulingData;
        sender.SendPacket();
    }

    /// <summary>
    /// Does nothing while the shop config flag is off; otherwise closes this panel before opening
    /// the shop page.
    /// </summary>
    public void OnClicShop()
    {
        if (!GlobeVar._GameConfig.m_bIsOpenConsumeCardShop)
            return;
        Close();
        ShopController.OpenCommonShopBindYuanbaoPageBurn();
    }

    #region OptionListDelegate
    /// <summary>
    /// All three option delegates route the chosen item's GameObject name to BaseSort, so the item
    /// names must equal the case labels there.
    /// </summary>
    public void SortCardQaulity(OptionItem item)
    {
        BaseSort(item.name);
    }

    public void SortCardStar(OptionItem item)
    {
        BaseSort(item.name);
    }

    public void MainSortCardStar(OptionItem item)
    {
        BaseSort(item.name);
    }
    #endregion OptionListDelegate

    // 排序
    public void SortCard(GameObject reverseOn, GameObject revreseOff)
    {
        if (reverseOn == null)
            return;
        if (revreseOff == null)
            return;
        reverseOn.SetActive(_sortCard);
        revreseOff.SetActive(!_sortCard);
        _cardList.Reverse();
        _sortCard = !_sortCard;
        InitListWrapController();
    }

    // 列表选择
    public void OnClicCard(CardBagItemLogic cardLogic,Card card)
    {
        if (card == null)
            return;
        if (_burnCards.Contains(card))
        {
            // 颜色变化
            cardLogic.UpdateCheck(false);
            _burnCards.Remove(card);
            UpdateReadyCards();
            InitListWrapController(true);
        }
        else
        {
            if (CheckCard(card))
            {
                // Keeps a locked card visibly unmarked; CheckCard has already shown the notice.
                cardLogic.UpdateCheck(false);
                return;
            }
            if (_burnCards.Count >= BURN_MAX)
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(11062), false);
                return;
            }
            #region 判断是否还能加入判断
            // Refuses once the selection size equals GetCardCount for {0} minus one. For example,
            // with a count of 4, three cards can be chosen and a fourth is refused.
            if (_burnCards.Count == GameManager.PlayerDataPool.PlayerCardBag.GetCardCount(new int[] { 0 }) - 1)
            {
                Utils.CenterNotice(11207, false);
                return;
            }
            #endregion
            // 颜色变化
            _burnCards.Add(card);
            cardLogic.UpdateCheck(true);
            UpdateReadyCards();
            InitListWrapController(true);
        }
    }

    // 刷新待销毁卡牌
    public void UpdateReadyCards()
    {
        for (int i = 0; i < _readyBurnList.Length; ++i)
        {
            CardBagItemLogic cardLogic = _readyBurnList[i];
            if (cardLogic == null)
                continue;
            if (i < _burnCards.Count)
            {
                cardLogic.InitBurn(_burnCards[i], false);
                cardLogic.gameObject.SetActive(true);
            }
            else
            {
                cardLogic.gameObject.SetActive(false);
            }
        }

        if (_coinNumLabel != null)
        {
            _coinNumLabel.text = GetCoinNumber();
        }
    }

    /// <summary>
    /// Each selected card's rarity picks a drop-preview ID from config, and row index 0 of that
    /// table is read. Every entry whose type is not -1 is added, over the shorter of the two
    /// arrays. For example, entries (type 7, num 100) and (type -1, num 50) give 100 per card, so
    /// two such cards show "200".
    /// </summary>
    public string GetCoinNumber()
    {
        int coinNumber = 0;
        for (int i = 0; i < _burnCards.Count; ++i)
        {
            Card card = _burnCards[i];
            if (card == null)
                continue;
            int dropPreviewID = GetDropPreviewIDByRare(card.GetRare());
            if (dropPreviewID == -1)
                continue;
            Tab_DropPreview dropPreViewTable = TableManager.GetDropPreviewByID(dropPreviewID, 0);
            if (dropPreViewTable == null)
                continue;
            for (int j = 0; j < dropPreViewTable.getDropPreviewNumCount() && j < dropPreViewTable.getDropPreviewCount(); ++j)
            {
                int type = dropPreViewTable.GetDropPreviewbyIndex(j);
                int num = dropPreViewTable.GetDropPreviewNumbyIndex(j);
                if (type == -1)
                    continue;
                coinNumber += num;
            }
        }
        return coinNumber.ToString();
    }

    /// <summary>
    /// Clears the selection and hides the final effect only; callers refresh the slots and list
    /// themselves afterwards.
    /// </summary>
    private void Reset()
    {
        _burnCards.Clear();
        _effectFenLian.SetActive(false);
    }

    /// <summary>
    /// Rarities other than R, SR, SSR and UR give -1, which GetCoinNumber skips.
    /// </summary>
    private int GetDropPreviewIDByRare(int rare)
    {
        if (rare == (int)Games.GlobeDefine.CARD_RARE.R)
        {
            return GlobeVar._GameConfig.m_nCardBurnRDropPreviewID;
        }
        else if(rare == (int)Games.GlobeDefine.CARD_RARE.SR)
        {
            return GlobeVar._GameConfig.m_nCardBurnSRDropPreviewID;
        }
        else if (rare == (int)Games.GlobeDefine.CARD_RARE.SSR)
        {
            return GlobeVar._GameConfig.m_nCardBurnSSRDropPreviewID;
        }
        else if (rare == (int)Games.GlobeDefine.CARD_RARE.UR)
        {
            return GlobeVar._GameConfig.m_nCardBurnURDropPreviewID;
        }
        return -1;
    }
    // 销毁更新
    public void OnSyncCardUpdate()
    {
        // 更新销毁效果
        StartCoroutine(PlayBurnEffect());
    }

    /// <summary>
    /// Timeline: restart the frame effects, wait 0.1 s, launch the bullet tweens and reset the
    /// selection and list, wait 0.5 s, show the final effect, wait 0.6 s, then show the burn drop.
    /// </summary>
    IEnumerator PlayBurnEffect()
    {
        // 卡框和人物发光颤动
        for (int i = 0; i < _burnCards.Count && i < _effectGo.Length; ++i)
        {
            GameObject go = _effectGo[i];
            if (go != null)
            {
                // Toggling off then on restarts the effect even if the object was already active.
                go.gameObject.SetActive(false);
                go.gameObject.SetActive(true);
            }
        }
        yield return new WaitForSeconds(BURN_FRAME_EFFECT_TIME);
        // 四个键出现
        for (int i = 0; i < _burnCards.Count && i < _effectBullet.Length; ++i)
        {
            TweenPosition tw = _effectBullet[i];
            if (tw != null)
            {
                tw.gameObject.SetActive(true);
                tw.PlayForward();
                // When a tween finishes, UITweener.current is that tween; it is hidden, moved back
                // to the origin and rewound so the next burn plays from the start.
                tw.onFinished.Add(new EventDelegate(() => {
                    if (UITweener.current != null)
                    {
                        UITweener.current.gameObject.SetActive(false);
                        UITweener.current.transform.localPosition = Vector3.zero;
                        UITweener.current.ResetToBeginning();
                    }
                }));
            }
        }
        // Resets the selection before re-sorting; BaseSort then re-reads the card bag and
        // reapplies _curSortName and the reverse flag.
        Reset();
        UpdateReadyCards();
        InitListWrapController(true);

        BaseSort(_curSortName);

        yield return new WaitForSeconds(BURN_BULLET_EFFECT_TIME);

        _effectFenLian.SetActive(true);
        yield return new WaitForSeconds(BURN_FENLIAN_EFFECT_TIME);
        
        GameManager.PlayerDataPool.PlayerCardBag.ShowBurnDrop();
    }
    /// <summary>
    /// INVALID returns every burnable card, including locked ones; any other value keeps only cards
    /// of that rarity. It always returns a new list, empty when player data or the bag is missing.
    /// </summary>
    public List<Card> GetCardsByRare(CARD_RARE type = CARD_RARE.INVALID)
    {
        List<Card> cards = new List<Card>();
        if (null == GameManager.PlayerDataPool)
            return cards;

        if (null == GameManager.PlayerDataPool.PlayerCardBag)
            return cards;

        if (null == GameManager.PlayerDataPool.PlayerCardBag.CardList)
            return cards;
        List<Card> cardList = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        
        if (type == CARD_RARE.INVALID)
        {
            for (int i = 0; i < cardList.Count; ++i)
            {
                Card card = cardList[i];
                if (card == null)
                    continue;
                Tab_Card tabCard = card.GetTable_Card();
                if (tabCard == null)
                    continue;
                if (tabCard.Burn == -1)
                    continue;
                cards.Add(card);
            }
            return cards;
        }

        for (int i = 0; i < cardList.Count;++i )
        {
            Card card = cardList[i];
            if (card == null)
                continue;
            Tab_Card tabCard = card.GetTable_Card();
            if (tabCard == null)
                continue;
            if (tabCard.Burn == -1)
                continue;
            if (card.GetRare() == (int)type)
            {
                cards.Add(card);
            }
        }
        return cards;
    }

    // 刷选出指定星级的卡牌
    public List<Card> GetCardsByStar(int star)
    {
        List<Card> cards = new List<Card>();
        if (null == GameManager.PlayerDataPool)
            return cards;

        if (null == GameManager.PlayerDataPool.PlayerCardBag)
            return cards;

        if (null == GameManager.PlayerDataPool.PlayerCardBag.CardList)
            return cards;
        List<Card> cardList = GameManager.PlayerDataPool.PlayerCardBag.CardList;

        for (int i = 0; i < cardList.Count; ++i)
        {
            Card card = cardList[i];
            if (card == null)
                continue;
            if (card.Locked)
                continue;
            Tab_Card tabCard = card.GetTable_Card();
            if (tabCard == null)
                continue;
            if (tabCard.Burn == -1)
                continue;
            if (card.Star == star)
            {
                cards.Add(card);
            }
        }
        return cards;
    }
    /// <summary>
    /// 排序基本方法
    /// </summary>
    void BaseSort(string sortName)
    {
        if (string.IsNullOrEmpty(sortName))
            return;
        _cardList = GetCardsByRare();
        bool needReverse = true;
        switch (sortName)
        {
            case "Option1-Star":
                OpenTogglePage(new ETogglePageType[] { ETogglePageType.Star, ETogglePageType.UpDown });
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Star);
                break;
            case "Option2-RecentlyUse":
                OpenTogglePage(new ETogglePageType[] {});
                _cardList.Sort(CardTool.CardSort_GrowthLevel_NewBattle);
                needReverse = false;
                break;
            case "Option3-RecentlyGet":
                OpenTogglePage(new ETogglePageType[] { });
                _cardList.Sort(CardTool.CardSort_GrowthLevel_NewGet);
                needReverse = false;
                break;
            case "Option4-Level":
                OpenTogglePage(new ETogglePageType[] { ETogglePageType.UpDown });
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Level);
                break;
            case "Option5-Rare":
                OpenTogglePage(new ETogglePageType[] { ETogglePageType.Quailty, ETogglePageType.UpDown});
                _cardList = GetCardsByRare();
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option6-SkillUp":
                _cardList.Sort(CardTool.CardSort_GrowthLevel_SkillUp);
                break;
            case "Option00":
                _cardList = GetCardsByRare();
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option01":
                // The Option01 to Option05 keys filter by star values 2 through 6 and leave the
                // toggle pages unchanged.
                _cardList = GetCardsByStar(2);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option02":
                _cardList = GetCardsByStar(3);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option03":
                _cardList = GetCardsByStar(4);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option04":
                _cardList = GetCardsByStar(5);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option05":
                _cardList = GetCardsByStar(6);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option00-ALL":
                _cardList = GetCardsByRare();
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option02-R":
                _cardList = GetCardsByRare(CARD_RARE.R);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option03-SR":
                _cardList = GetCardsByRare(CARD_RARE.SR);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option04-SSR":
                _cardList = GetCardsByRare(CARD_RARE.SSR);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
            case "Option05-UR":
                _cardList = GetCardsByRare(CARD_RARE.UR);
                _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                break;
        }
        _curSortName = sortName;
        if (_sortCard && needReverse)
        {
            _cardList.Reverse();
        }
        InitListWrapController();
    }

    /// <summary>
    /// True when any selected card is UR; this triggers the first confirmation dialog.
    /// </summary>
    private bool IsBurnHaveUR()
    {
        for (int i = 0; i < _burnCards.Count; ++i)
        {
            Card card = _burnCards[i];
            if (card == null)
                continue;
            if (card.GetRare() == (int)CARD_RARE.UR)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Compares with a strict greater-than against the config value, so with a value of 3, only
    /// cards of star 4 or higher trigger the dialog.
    /// </summary>
    private bool IsBurnHaveSatr3()
    {
        for (int i = 0; i < _burnCards.Count; ++i)
        {
            Card card = _burnCards[i];
            if (card == null)
                continue;
            if (card.Star > Games.GlobeDefine.GlobeVar._GameConfig.m_nCardBurnCheckStar)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Polls config about once a second: closes the panel if the burn feature is switched off and
    /// shows or hides the shop entry to match its flag.
    /// </summary>
    void Update()
    {
        _pass_time += Time.deltaTime;
        if (_pass_time >= FIXED_CHECK_TIME)
        {
            if (! GlobeVar._GameConfig.m_IsFuLingBurnOpen)
            {
                Close();
            }
            NGUITools.SetActive(_shopObj,GlobeVar._GameConfig.m_bIsOpenConsumeCardShop);
            _pass_time = 0.0f;
        }
    }
    /// <summary>
    /// An empty array hides every page. Requested types that have no registered page are ignored,
    /// and the grid is repositioned so the visible pages close up.
    /// </summary>
    public void OpenTogglePage(ETogglePageType[] types)
    {
        foreach (var item in _togglePageDic)
        {
            if (item.Value != null)
            {
                item.Value.SetActive(false);
            }
        }
        
        for (int i = 0; i < types.Length;++i )
        {
            if (_togglePageDic.ContainsKey(types[i]))
            {
                _togglePageDic[types[i]].SetActive(true);
            } 
        }
        
        if (_togglePageGrid != null)
        {
            _togglePageGrid.Reposition();
        }
    }
    /// <summary>
    /// Returns true when the card must not be selected: null returns true with no notice, and a
    /// locked or logic-locked card shows the notice first.
    /// </summary>
    bool CheckCard(Card card)
    {
        if (card == null)
            return true;
         if (card.IsLogicLock(false) || card.Locked)
         {
             Utils.CenterNotice(StrDictionary.GetDicByID(11109), false);
             return true;
         }
        return false;
    }
}
