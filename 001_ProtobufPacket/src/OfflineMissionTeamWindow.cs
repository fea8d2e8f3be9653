/*
 * Team-picking window for one offline mission. The static mission row and team index are set
 * before it opens. Start fills the mission text, drop previews and up-chance card slots, then
 * lists the player's cards with free cards first, strongest first. Tapping a card toggles it in
 * the selection within the mission's limit. The selection drives the success rate, the send button
 * state and the lock icons. Sending builds an accept packet that goes out only after the player
 * confirms.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class OfflineMissionTeamWindow : MonoBehaviour
{
	public static OfflineMissionTeamWindow Ins;

    public UILabel NameLabel;
    public UILabel NeedNum;
    public UILabel NeedStamin;
    public UILabel NeedTime;
    public UILabel Des;
    public UILabel SelectInfoLable;
    public UILabel SuccessRate;

    public GameObject SendBtnOk; 
    public GameObject SendBtnGray;
    public UISprite Bg;
    public ListWrapController CardListWrap;
    public GameObject PreviewItemBaseRoot;
    public GameObject PreviewItemExtraRoot;
    DropPreviewItem[] _previewItemBase;
    DropPreviewItem[] _prizeItemsExtra;

    public GameObject UpChanceCardRoot;
    OfflineMissionUpCardItem[] _upChanceCards;

	/// <summary>
	/// Guids of the chosen cards in tap order, capped at MaxBattleNum. This list is assigned to the
	/// accept packet when sending.
	/// </summary>
	List<ulong> _selectCards = new List<ulong>();
    List<Card> _cardList = new List<Card>();
    /// <summary>
    /// Card table ids that earn the UpRate power bonus. They are read by the sort, the team power
    /// sum and each card's new icon.
    /// </summary>
    HashSet<int> _upRateCards = new HashSet<int>();
    /// <summary>
    /// Must be set before Start runs. While it is null, Start stops early and the labels and card
    /// list stay unfilled.
    /// </summary>
    public static Games.Table.Tab_OfflineMissions TabOfflineMissions;
    //当前打开的武将队伍index
    public static int Index = -1;

	// Use this for initialization
	void Start ()
    {
		Ins = this;

        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData)
            return;

        _previewItemBase = PreviewItemBaseRoot.GetComponentsInChildren<DropPreviewItem>();
        _prizeItemsExtra = PreviewItemExtraRoot.GetComponentsInChildren<DropPreviewItem>();
        _upChanceCards = UpChanceCardRoot.GetComponentsInChildren<OfflineMissionUpCardItem>();

        if(TabOfflineMissions == null)
            return;

        // Up-chance ids are gathered before InitCanUseCards, because the sort reads this set.
        // Entries of -1 mark empty table slots and are skipped.
        for(int i = 0; i < TabOfflineMissions.getUpChanceCardCount(); ++i)
        {
            int _upCardId = TabOfflineMissions.GetUpChanceCardbyIndex(i);

            if(_upCardId == -1) 
                continue;

            _upRateCards.Add(_upCardId);
        }

        NameLabel.text = TabOfflineMissions.MissName;
        NeedNum.text = StrDictionary.GetDicByID(9474, TabOfflineMissions.MaxBattleNum.ToString());
        NeedTime.text = StrDictionary.GetDicByID(9475, TabOfflineMissions.NeedTime.ToString());
        NeedStamin.text = StrDictionary.GetDicByID(9476, TabOfflineMissions.NeedStamin.ToString());
        Des.text = TabOfflineMissions.Des;
        Bg.spriteName = TabOfflineMissions.RareIcon;

        //预览奖励
        StarOfflineTeampPeviewController.UpdatePreview(TabOfflineMissions.BaseDropperview, new List<DropPreviewItem>(_previewItemBase));
        StarOfflineTeampPeviewController.UpdatePreview(TabOfflineMissions.FullDropperview, new List<DropPreviewItem>(_prizeItemsExtra));

        // Slot i shows up-chance entry i from the table. An id with no card row hides the slot.
        for (int i = 0; i < _upChanceCards.Length; ++i)
        {
            OfflineMissionUpCardItem _item = _upChanceCards[i];

            Games.Table.Tab_Card _Card = Games.Table.TableManager.GetCardByID(TabOfflineMissions.GetUpChanceCardbyIndex(i), 0);

            _item.gameObject.SetActive(_Card == null ? false : true);

            if (_Card != null)
            {
                AssetManager.SetSprite(_item.Icon, _Card.GetLittleAtlasbyIndex(0), _Card.GetLittleIconbyIndex(0));
                _item.Bg.spriteName = CardTool.GetColorIconByRare(_Card.Rare);
                _item.gameObject.SetActive(true);
            }
            else
                _item.gameObject.SetActive(false);
        }

        InitCanUseCards();

        UpdateTeamInfo();
	}

	void OnDestry()
	{
        TabOfflineMissions = null;
        Index = -1;
		Ins = null;
	}

    /// <summary>
    /// Fraction of a card's own power added as a bonus; for example, 0.2 turns 1000 into 1200.
    /// </summary>
    float UpRate
    {
        get { return Games.GlobeDefine.GlobeVar._GameConfig.m_OfflineMissionCardUpRate; }
    }
    void InitCanUseCards()
    {
        //主角 不排除 已经上阵
        _cardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(Games.GlobeDefine.CardSortType.Invalid, null, 0);

        // The list is sorted before InitList, because item indices handed to OnUpdateCardItem
        // index this list directly.
        _cardList.Sort(sortFunc);

        CardListWrap.InitList(_cardList.Count, OnUpdateCardItem);
    }
    /// <summary>
    /// Comparison for List.Sort, where a positive result puts left after right. A null left card
    /// goes last.
    /// </summary>
    int sortFunc(Card left, Card right)
    {
        if (left == null)
            return 1;

        if (right == null)
           return 0;

        // Cards already out on an offline mission sink below free cards.
        if (GameManager.PlayerDataPool.OfflineMissions.Contains(left.Guid) && GameManager.PlayerDataPool.OfflineMissions.Contains(right.Guid) == false)
            return 1;
        if (GameManager.PlayerDataPool.OfflineMissions.Contains(left.Guid) == false && GameManager.PlayerDataPool.OfflineMissions.Contains(right.Guid))
            return -1;

        long _LeftPower = left.GetCombatEffectiveness();
        long _RightPower = right.GetCombatEffectiveness();

        // Power is compared after the up-rate bonus. With UpRate 0.2, a boosted 1000 card (1200)
        // ranks above an unboosted 1100 card.
        if (_upRateCards.Contains(left.CardId))
            _LeftPower = _LeftPower + (long)((float)_LeftPower * UpRate);

        if (_upRateCards.Contains(right.CardId))
            _RightPower = _RightPower + (long)((float)_RightPower * UpRate);

        if (_LeftPower < _RightPower) 
            return 1;
        if (_LeftPower > _RightPower) 
            return -1;

        // Equal power falls back to the shared card sort for the Invalid type, or to 0 when none
        // exists.
        Comparison<Card> _tfunc = CardTool.GetSortFunc(Games.GlobeDefine.CardSortType.Invalid);

        if (_tfunc != null)
            return _tfunc(left, right);

        return 0;
    }

    void OnDestroy()
    {
        TabOfflineMissions = null;
    }

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.OfflineMissionTeamWindow, null, null, UIStack.StackType.PushAndPop);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.OfflineMissionTeamWindow);
    }

    public void OnClose()
    {
        Close();
    }

    public void OnClickGo()
    {
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData)
            return;

        var _tb = Games.Table.TableManager.GetLevel2OfflineMissionsByID(GameManager.PlayerDataPool.PlayerHeroData.Level, 0);

        if(_tb == null) return;

        // The accept-slot check runs before the empty-selection check, so a full quota shows its
        // notice first.
        if((_tb.CanAcceptNum - GameManager.PlayerDataPool.OfflineMissions.GetCurMissionNum()) <= 0)
        {
            Games.Utils.CenterNotice(9835);
            return;
        }
        if(_selectCards.Count <= 0)
        {
            Games.Utils.CenterNotice(9834);
            return;
        }

        CG_OFFLINEMISSION_PAK _packet = new CG_OFFLINEMISSION_PAK();
        _packet.data.opType = ProtobufPacket.OM_OP_TYPE.ACCEPT;
        _packet.data.index = Index;
        _packet.data.guids = _selectCards;

        // The packet goes out only through the dialog's OK callback; cancelling sends nothing.
        MessageBoxController.OpenOKCancel(9833, -1, _packet.SendPacket);
    }

    /// <summary>
    /// Toggles the tapped card in the selection. Cards already on a mission are refused, and adding
    /// is refused once MaxBattleNum is reached, while removing is always allowed.
    /// </summary>
    public void OnSelectCard(CardBagItemLogic cardItem)
    {
        if (cardItem == null || cardItem.Card == null)
            return;

        if(GameManager.PlayerDataPool.OfflineMissions.Contains(cardItem.Card.Guid))
        {//已经出征
            Games.Utils.CenterNotice(10346);
            return;
        }

        if (!_selectCards.Contains(cardItem.Card.Guid))
        {
            //最大出征数判断
            if (MaxBattleNum <= _selectCards.Count)
            {
                Games.Utils.CenterNotice(10199);
                return;
            }

            _selectCards.Add(cardItem.Card.Guid);
        }
        else
        {
            _selectCards.Remove(cardItem.Card.Guid);
        }

        cardItem.UpdateChoose(_selectCards.Contains(cardItem.Card.Guid));
        UpdateTeamInfo();
        // All visible items are redrawn, because adding or removing one card can change every
        // other card's lock icon.
        CardListWrap.UpdateAllItem();
    }

    /// <summary>
    /// Fill callback for the wrap list: binds the list item object to the card at index, and hides
    /// the object when index is outside the card list.
    /// </summary>
    void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
            return;

        if(index < 0 || index >= _cardList.Count)
        {
            item.SetActive(false);
            return;
        }

        CardBagItemLogic _logic = item.GetComponent<CardBagItemLogic>();
        if (_logic == null)
        {
            item.SetActive(false);
            return;
        }
        // The tap handler is reassigned on every fill, so whichever card the object currently
        // shows routes its taps to OnSelectCard.
        _logic.OnChoose = OnSelectCard;

        if (index < 0 || index >= _cardList.Count)
        return;

        Card _card = _cardList[index];
        _logic.InitNormal(_card, _selectCards.Contains(_card.Guid), CardBagItemLogic.ItemType.OffLineMission);

        // The switch mark flags cards already on an offline mission.
        _logic.m_SwitchCheck.SetActive(GameManager.PlayerDataPool.OfflineMissions.Contains(_card.Guid));
        _logic.m_NewIcon.SetActive(_upRateCards.Contains(_card.CardId));

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
            return;

        var _tb = Games.Table.TableManager.GetLevel2OfflineMissionsByID(GameManager.PlayerDataPool.PlayerHeroData.Level, 0);
        if (_tb == null) return;

        // 已锁
        _logic.m_LockedIcon.SetActive(!_selectCards.Contains(_card.Guid) && !_logic.m_SwitchCheck.activeSelf && !(_selectCards.Count < MaxBattleNum));
    }

	public void UpdateTeamInfo()
	{
        SuccessRate.text = GetRate().ToString();
		SelectInfoLable.text = StrDictionary.GetDicByID(9484, _selectCards.Count,MaxBattleNum);

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
            return;

        var _tb = Games.Table.TableManager.GetLevel2OfflineMissionsByID(GameManager.PlayerDataPool.PlayerHeroData.Level, 0);
        if(_tb == null) return;

        // Grayed when nothing is chosen, when more than MaxBattleNum are chosen, or when no
        // accepts remain. The OK button is always the opposite.
        SendBtnGray.SetActive(_selectCards.Count <= 0 || _selectCards.Count > MaxBattleNum || !(_tb.CanAcceptNum - GameManager.PlayerDataPool.OfflineMissions.GetCurMissionNum() > 0));

        SendBtnOk.SetActive(!SendBtnGray.activeSelf);
	}

    public long GetTeamCombatEffectiveness()
    {
        return GetTeamCombatEffectiveness(_selectCards);
    }
    public int GetRate()
    {
        // Team power over required power as a truncated percent capped at 100. For example, 1500
        // against 2000 gives 75.
        int _rate = (int)((float)GetTeamCombatEffectiveness() / (float)NeedCombatEffectiveness * 100);

        if (_rate > 100)
            _rate = 100;

        return _rate;
    }
    public long GetTeamCombatEffectiveness(List<ulong> ids)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
            return 0;

        long _result = 0;

        //加入出征武将战斗力
        foreach (var _guid in ids)
        {
            // Guids no longer in the card bag add nothing.
            Card _card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(_guid);

            if (_card == null)
                continue;

            long _cur = _card.GetCombatEffectiveness();

            _result += _cur;

            // The bonus comes from this card's own power. A 1000 card with UpRate 0.5 adds 1500 in
            // all.
            if (_upRateCards.Contains(_card.CardId))
                _result = _result + (long)((float)_cur * UpRate);
        }

        return _result;
    }

    public int MaxBattleNum
    {
        get         
        {
            //最大需求武将数
            int _max = 0;
            if (TabOfflineMissions != null)
                _max = TabOfflineMissions.MaxBattleNum;

            return _max;
        }
    }
    public int NeedCombatEffectiveness
    {
        get
        {
            // Starts at 1 and is floored at 1, so GetRate never divides by zero when the row is
            // missing or its value is not positive.
            int _need = 1;

            if (TabOfflineMissions != null)
                _need = TabOfflineMissions.CombatEffectiveness;
         
            if (_need <= 0)
                _need = 1;

            return _need;
        }
    }
}
