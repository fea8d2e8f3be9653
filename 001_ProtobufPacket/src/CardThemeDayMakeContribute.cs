/*
 * Runs the card picker for a theme day contribution: the player selects exactly CONTRIBUTE_MAX
 * cards, the first of which has to be the current theme card, names the set and sends it to the
 * server. OnEnable loads the filtered bag into _cardList, wires the three OptionList menus so
 * opening one closes the others, and shows the quality and up/down filter pages. Choosing a menu
 * item re-queries the bag through BaseSort, sorts it with a CardTool comparer and reapplies the
 * reverse flag. Every list change goes through InitListWrapController, whose row callback
 * RefreshCards marks a row as selected when its card is in _contributeCards, and selections are
 * mirrored into the _readyContributeList slots.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class CardThemeDayMakeContribute : MonoBehaviour
{

    /// <summary>
    /// Exact number of cards a contribution must hold; OnClicCard refuses to add past it and both
    /// confirm steps refuse any other count.
    /// </summary>
    private const int CONTRIBUTE_MAX = 5;

    public ListWrapController _listWrapController;
    public CardBagItemLogic[] _readyContributeList;
    public OptionList _qualityOption;
    public OptionList _cardStarOption;
    public OptionList _mainSortOption;
    public GameObject _starPage;
    public GameObject _upDownPage;
    public GameObject _quailtyPage;
    public UIGrid _togglePageGrid;
    public GameObject _confirmTitleObj;
    public UILabel _titleLabel;

    /// <summary>
    /// Cards currently shown in the list, in display order; BaseSort replaces it with a new list
    /// and SortCard reverses it in place.
    /// </summary>
    private List<Card> _cardList = new List<Card>();
    /// <summary>
    /// Selected cards in pick order; index 0 is the theme card that has to start a selection.
    /// </summary>
    private List<Card> _contributeCards = new List<Card>();
    /// <summary>
    /// True while the list is shown reversed; BaseSort reverses new results again when it is set,
    /// except for the recently-used and recently-got orders.
    /// </summary>
    private bool _sortCard;
    /// <summary>
    /// Name of the last applied sort option, in the same form as the option item names BaseSort
    /// switches on.
    /// </summary>
    private string _curSortName = string.Empty;
    /// <summary>
    /// Maps each filter page type to its page object; filled in Init and read by OpenTogglePage.
    /// </summary>
    private Dictionary<ETogglePageType, GameObject> _togglePageDic = new Dictionary<ETogglePageType, GameObject>();

    private static CardThemeDayMakeContribute ins = null;
    public static CardThemeDayMakeContribute Ins { get { return ins; } }


    /// <summary>
    /// Clears the menu callbacks set in Init so the menus no longer call into this object while it
    /// is disabled.
    /// </summary>
    void OnDisable()
    {
        _qualityOption.delOnOptionItemChoose = null;
        _cardStarOption.delOnOptionItemChoose = null;
        _mainSortOption.delOnOptionItemChoose = null;


        _qualityOption.delOnOptionClick = null;
        _cardStarOption.delOnOptionClick = null;
        _mainSortOption.delOnOptionClick = null;
        ins = null;
    }

    /// <summary>
    /// Returns before setting Ins when the player data, its card bag or the bag list is missing, so
    /// in that case Ins stays null and no list is built.
    /// </summary>
    void OnEnable()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.PlayerCardBag == null)
            return;
        if (GameManager.PlayerDataPool.PlayerCardBag.CardList == null)
            return;

        _cardList.Clear();

        // INVALID applies no rarity filter; only cards whose table row has ClassId 0 are kept.
        _cardList.AddRange(GetCardsByRare(CARD_RARE.INVALID));

        // The default sort name is recorded but no sort runs here, so the list keeps the bag order
        // until a menu item is chosen.
        _curSortName = "Option1-Star";

        Init();
        Reset();
        ins = this;
    }

    private void Init()
    {
        _contributeCards.Clear();
        _confirmTitleObj.SetActive(false);

        InitListWrapController();

        _qualityOption.delOnOptionItemChoose = new OptionList.OnItemChoose(SortCardQaulity);
        _cardStarOption.delOnOptionItemChoose = new OptionList.OnItemChoose(SortCardStar);
        _mainSortOption.delOnOptionItemChoose = new OptionList.OnItemChoose(MainSortCardStar);

        // Each menu's open click closes the other two, so after any of these clicks at most one
        // menu is open.
        _qualityOption.delOnOptionClick = () => {
            if (_cardStarOption.IsOptionOpen())
                _cardStarOption.CloseOption();
            if (_mainSortOption.IsOptionOpen())
                _mainSortOption.CloseOption();
        };

        _cardStarOption.delOnOptionClick = () => {
            if (_qualityOption.IsOptionOpen())
                _qualityOption.CloseOption();
            if (_mainSortOption.IsOptionOpen())
                _mainSortOption.CloseOption();
        };

        _mainSortOption.delOnOptionClick = () => {
            if (_qualityOption.IsOptionOpen())
                _qualityOption.CloseOption();
            if (_cardStarOption.IsOptionOpen())
                _cardStarOption.CloseOption();
        };

        for (int i = 0; i < _readyContributeList.Length; ++i)
        {
            _readyContributeList[i].gameObject.SetActive(false);
        }

        _togglePageDic[ETogglePageType.Quailty] = _quailtyPage;
        _togglePageDic[ETogglePageType.UpDown] = _upDownPage;
        _togglePageDic[ETogglePageType.Star] = _starPage;

        // Starts with the quality and up/down pages visible and the star page hidden.
        OpenTogglePage(new ETogglePageType[] { ETogglePageType.Quailty, ETogglePageType.UpDown });
    }

    /// <summary>
    /// With isUpdate true only the existing rows are redrawn, which suits a selection change where
    /// the card count is unchanged; otherwise the list is rebuilt for the current _cardList count,
    /// which a sort or filter needs because the number of rows can change.
    /// </summary>
    private void InitListWrapController(bool isUpdate = false)
    {
        if (_cardList != null && _listWrapController != null)
        {
            if (isUpdate == true)
            {
                _listWrapController.UpdateAllItem();
            }
            else
                _listWrapController.InitList(_cardList.Count, RefreshCards);
        }
    }

    /// <summary>
    /// Row binding callback for the wrap list; indexes outside _cardList are ignored, and the row
    /// is shown as checked when its card is already selected.
    /// </summary>
    void RefreshCards(GameObject go, int index)
    {
        if (go == null)
            return;

        if (index < 0 || index > _cardList.Count - 1)
            return;
        CardBagItemLogic card = go.GetComponent<CardBagItemLogic>();
        if (card == null)
            return;

        card.InitCardThemeDayContributeSelect(_cardList[index], _contributeCards.Contains(_cardList[index]));
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// All three menus route to BaseSort by the chosen item's object name.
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

    /// <summary>
    /// The two arrow objects are set from the state before the flip, then the list is reversed in
    /// place, the flag flipped and the list rebuilt.
    /// </summary>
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

    /// <summary>
    /// An empty selection accepts only the current theme card; clicking a selected card removes it,
    /// but removing the first card clears the whole selection; a new card is added only while fewer
    /// than CONTRIBUTE_MAX are held. Example: with the theme card and 4 others picked, a sixth card
    /// is refused with a notice.
    /// </summary>
    public void OnClicCard(CardBagItemLogic cardLogic, Card card)
    {
        if (card == null)
            return;
        if (_contributeCards.Count == 0 && card.CardId != CardThemeTool.CurrentCard())
        {
            Utils.CenterNotice(12839, false);
            return;
        }

        if (_contributeCards.Contains(card))
        {
            // Here no row is unchecked directly; the whole selection is dropped and the slots and
            // rows are refreshed below.
            if (_contributeCards[0] == card)
                _contributeCards.Clear();
            else
            {
                cardLogic.UpdateCheck(false);
                _contributeCards.Remove(card);
            }
        }
        else
        {
            if (_contributeCards.Count >= CONTRIBUTE_MAX)
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(12838), false);
                return;
            }

            _contributeCards.Add(card);
            cardLogic.UpdateCheck(true);
        }

        // Slots are refreshed first, then the existing rows are redrawn without a rebuild, since
        // the card list itself did not change.
        UpdateContributeCard();
        InitListWrapController(true);

    }

    //恢复到初始状态
    private void Reset()
    {
        _contributeCards.Clear();
    }

    /// <summary>
    /// Returns a new list of bag cards whose table row has ClassId 0, limited to one rarity
    /// compared with GetRare as an int unless INVALID is given. A missing data pool, bag or card
    /// list yields an empty list, and null cards or cards without a table row are skipped.
    /// </summary>
    public List<Card> GetCardsByRare(CARD_RARE type = CARD_RARE.INVALID)
    {
        List<Card> cards = new List<Card>();
        if (GameManager.PlayerDataPool == null)
            return cards;

        if (GameManager.PlayerDataPool.PlayerCardBag == null)
            return cards;

        if (GameManager.PlayerDataPool.PlayerCardBag.CardList == null)
            return cards;

        List<Card> allCards = GameManager.PlayerDataPool.PlayerCardBag.CardList;

        if (type == CARD_RARE.INVALID)
        {
            for (int i = 0; i < allCards.Count; i++)
            {
                Card c = allCards[i];
                if (c == null) continue;
                var tableCard = c.GetTable_Card();
                if (tableCard == null) continue;
                if (tableCard.ClassId != 0) continue;

                cards.Add(c);
            }
            return cards;

        }
        else
        {
            for (int i = 0; i < allCards.Count; i++)
            {
                Card c = allCards[i];
                if (c == null) continue;
                var tableCard = c.GetTable_Card();
                if (tableCard == null) continue;
                if (tableCard.ClassId != 0) continue;

                if (c.GetRare() == (int)type)
                {
                    cards.Add(c);
                }
            }
            return cards;
        }
    }

    /// <summary>
    /// Same filtering as GetCardsByRare, but keeps cards whose Star equals the given value.
    /// </summary>
    public List<Card> GetCardsByStar(int star)
    {
        List<Card> cards = new List<Card>();
        if (GameManager.PlayerDataPool == null)
            return cards;

        if (GameManager.PlayerDataPool.PlayerCardBag == null)
            return cards;

        if (GameManager.PlayerDataPool.PlayerCardBag.CardList == null)
            return cards;

        List<Card> allCards = GameManager.PlayerDataPool.PlayerCardBag.CardList;

        for (int i = 0; i < allCards.Count; i++)
        {
            Card c = allCards[i];
            if (c == null) continue;
            var tableCard = c.GetTable_Card();
            if (tableCard == null) continue;
            if (tableCard.ClassId != 0) continue;

            if (c.Star == star)
            {
                cards.Add(c);
            }
        }
        return cards;

    }

    /// <summary>
    /// Rebuilds _cardList from the bag for the chosen option, so a star or rarity filter replaces
    /// the earlier one instead of narrowing it. Names Option1- to Option5- pick the main order and
    /// the visible filter pages, Option01 to Option05 filter by star, and the names ending in ALL,
    /// R, SR, SSR and UR filter by rarity. An unknown name leaves the unsorted bag list.
    /// </summary>
    private void BaseSort(string sortName)
    {
        if (string.IsNullOrEmpty(sortName))
            return;

        _cardList = GetCardsByRare(CARD_RARE.INVALID);

        // Most orders honour the reverse flag; the two recency orders set this to false so they
        // stay as sorted.
        bool reverse = true;

        switch (sortName)
        {
            case "Option1-Star":    //星级
                {
                    OpenTogglePage(new ETogglePageType[] { ETogglePageType.Star, ETogglePageType.UpDown });
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Star);
                }
                break;
            case "Option2-RecentlyUse":   //最近上阵
                {
                    OpenTogglePage(new ETogglePageType[] { });
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_NewBattle);
                    reverse = false;
                }
                break;
            case "Option3-RecentlyGet":  //最近获得
                {
                    OpenTogglePage(new ETogglePageType[] { });
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_NewGet);
                    reverse = false;
                }
                break;
            case "Option4-Level":  //级别
                {
                    OpenTogglePage(new ETogglePageType[] { ETogglePageType.UpDown });
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Level);
                }
                break;
            case "Option5-Rare":  //稀有度
                {
                    OpenTogglePage(new ETogglePageType[] { ETogglePageType.Quailty, ETogglePageType.UpDown });
                    _cardList = GetCardsByRare(CARD_RARE.INVALID);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option00":  //全部
                {
                    _cardList = GetCardsByRare(CARD_RARE.INVALID);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option01":  //星级
                {
                    // Option01 to Option05 select stars 2 to 6, one above the option's last digit.
                    _cardList = GetCardsByStar(2);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option02":  //星级
                {
                    _cardList = GetCardsByStar(3);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option03":  //星级
                {
                    _cardList = GetCardsByStar(4);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option04":  //星级
                {
                    _cardList = GetCardsByStar(5);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option05":  //星级
                {
                    _cardList = GetCardsByStar(6);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;

            case "Option00-ALL":  //全部
                {
                    _cardList = GetCardsByRare(CARD_RARE.INVALID);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option02-R":   //R
                {
                    _cardList = GetCardsByRare(CARD_RARE.R);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option03-SR":  //SR
                {
                    _cardList = GetCardsByRare(CARD_RARE.SR);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option04-SSR":  //SSR
                {
                    _cardList = GetCardsByRare(CARD_RARE.SSR);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
            case "Option05-UR":  //UR
                {
                    _cardList = GetCardsByRare(CARD_RARE.UR);
                    _cardList.Sort(CardTool.CardSort_GrowthLevel_Rare);
                }
                break;
        }

        // Example: with _sortCard true, Option4-Level sorts by the level comparer and then
        // reverses, while Option3-RecentlyGet keeps the sorted order.
        _curSortName = sortName;

        if (_sortCard && reverse)
            _cardList.Reverse();

        // A full rebuild, because the filter can change the number of rows.
        InitListWrapController();
    }

    /// <summary>
    /// Hides every registered page, shows only the requested types that are registered, and
    /// repositions the grid so the visible pages close up; an empty array hides them all.
    /// </summary>
    public void OpenTogglePage(ETogglePageType[] types)
    {
        foreach (var kv in _togglePageDic)
        {
            if (kv.Value != null)
                kv.Value.SetActive(false);
        }

        for (int i = 0; i < types.Length; ++i)
        {
            if (_togglePageDic.ContainsKey(types[i]))
            {
                _togglePageDic[types[i]].SetActive(true);
            }
        }

        if (_togglePageGrid != null)
            _togglePageGrid.Reposition();
    }

    public void OnCloseClick()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// The naming panel opens only when exactly CONTRIBUTE_MAX cards are selected.
    /// </summary>
    public void OnShowTitleClick()
    {
        if (_contributeCards == null)
            return;

        if (_contributeCards.Count != CONTRIBUTE_MAX)
        {
            Utils.CenterNotice("#{12840}", false);
            return;
        }

        _confirmTitleObj.SetActive(true);
    }

    public void OnCloseTitleClick()
    {
        _confirmTitleObj.SetActive(false);
    }

    public void OnConfirmContributeClick()
    {
        if (_contributeCards == null)
            return;

        if (_contributeCards.Count != CONTRIBUTE_MAX)
        {
            Utils.CenterNotice("#{12840}", false);
            return;
        }

        // Repeats the count check from OnShowTitleClick, then rejects a title whose label text is
        // longer than 10 characters.
        if (_titleLabel.text.Length > 10)
        {
            Utils.CenterNotice("#{12849}", false);
            return;
        }

        CG_CARD_THEME_DAY_CONTRIBUTE_PAK pak = new CG_CARD_THEME_DAY_CONTRIBUTE_PAK();
        // Each selected card is written into a new proto card in pick order, so the theme card
        // goes first; null entries are skipped.
        for (int i = 0; i < _contributeCards.Count; i++)
        {
            if (_contributeCards[i] != null)
            {
                ProtobufPacket._CARD card = new ProtobufPacket._CARD();
                _contributeCards[i].BuildProtoCard(card);
                pak.data.card.Add(card);
            }
                
        }
        pak.data.title = _titleLabel.text;
        // The contribute and agree version numbers are copied from the player's CardThemeData.
        pak.data.version = GameManager.PlayerDataPool.CardThemeData.m_ContributeVersion;
        pak.data.agreeVersion = GameManager.PlayerDataPool.CardThemeData.m_AgreeVersion;

        // After sending, both the naming panel and the picker close; the selection is cleared when
        // OnEnable next runs Init.
        pak.SendPacket();
        _confirmTitleObj.SetActive(false);
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows slot i with the i-th selected card and hides the rest, so the slots fill in pick
    /// order.
    /// </summary>
    private void UpdateContributeCard()
    {
        for (int i = 0; i < _readyContributeList.Length; ++i)
        {
            if (i < _contributeCards.Count)
            {
                _readyContributeList[i].InitCardThemeDayContributeLeft(_contributeCards[i]);
                _readyContributeList[i].gameObject.SetActive(true);
            }
            else
                _readyContributeList[i].gameObject.SetActive(false);
        }
    }
}
