/*
 * Builds an offline defence team for the level in the static Curlevel, which Awake and Start read,
 * so it must be set before the window opens. Start loads that level's offline-mode table, fills
 * the win and fail drop previews, wires the sort tabs, and lists bag cards that are not already
 * defending. Clicking a bag card puts it in the first empty defence slot and adds its guid to
 * _selectGuids. That set drives the card masks, the win rate in Title and the outgoing packets;
 * clicking the card again, or a slot's delete, removes it. Saved teams can be listed, loaded into
 * the slots, saved, or deleted by index through packets. The selected card is shown as a fake
 * object, and the seconds the window stays enabled are reported when it is disabled.
 */
using System.Collections.Generic;
using Games.LogicObj;
using Games.SkySwordOL;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using UnityEngine.UI;

/// <summary>
///     离线挂机UI控制类
/// </summary>
public class StarOfflineTeampPeviewController : MonoBehaviour
{
    public ListWrapController m_CardListWrap;  //卡牌图片列表

    public ListWrapController TeamListWrap;//已选择的卡牌列表
    public GameObject TeamListEmptyBg;
    public UILabel Title;
    public UILabel m_CountLabel;
    public UIGrid DefenceTeamListGrid;
    public UIGrid AwardListGrid_Win;
    public UIGrid AwardListGrid_Fail;

    public GameObject SelectEmptyTip;
    public GameObject ChooseTeamRoot;
    public GameObject TeamListButtonShowDel;
    public GameObject TeamListButtonSubmit;
    public GameObject TeamListButtonCancel;

    public TabController bagTabCtrl;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so other code can reach the open window through it.
    /// </summary>
    public static StarOfflineTeampPeviewController Instance = null;

    private List<SoulStarCS_DefenceTeamItem> _defenceTeamList = new List<SoulStarCS_DefenceTeamItem>();
    private List<DropPreviewItem> _awardPreviewList_Win = new List<DropPreviewItem>();
    private List<DropPreviewItem> _awardPreviewList_Fail = new List<DropPreviewItem>();
    /// <summary>
    /// Static level read by Awake, Start, the rate code and the start-defence packet.
    /// </summary>
    public static int Curlevel = -1;

    /// <summary>
    /// Fake object showing CurCard; UpdateFakeObj rebuilds it and DestroyFakeObj releases it.
    /// </summary>
    private Obj_Fake m_CardFake;
    private const string FakeName = "CardFake";

    public Transform m_FakeParent;

    /// <summary>
    ///     卡牌表，用于筛选
    /// </summary>
    private List<Card> m_CardList = new List<Card>();

    /// <summary>
    ///     选择的卡牌
    /// </summary>
    private Card _card;

    /// <summary>
    ///     选择的卡牌
    /// </summary>
    private Card CurCard
    {
        get { return _card; }
        set
        {
            // Every assignment, even of the same card, destroys and recreates the fake object and
            // toggles SelectEmptyTip.
            _card = value;
            UpdateFakeObj();
            SelectEmptyTip.SetActive(_card == null);
        }
    }

    /// <summary>
    ///     已经选择的卡牌的Guid
    /// </summary>
    private HashSet<ulong> _selectGuids = new HashSet<ulong>();

    /// <summary>
    ///     卡牌列表
    /// </summary>
    public List<Card> CardList
    {
        get { return m_CardList; }
    }

    /// <summary>
    /// True while the saved team list is in delete mode; UpdateTeamListButtonState reads it.
    /// </summary>
    public bool TeanListCanSelect = false;
    /// <summary>
    /// Indices of saved teams marked for deletion, toggled by HandleOnClickSelectOnHookTeamItem.
    /// </summary>
    public HashSet<int> OnHookTeamItemSelectIndex = new HashSet<int>() { };

    private Tab_SoulStarCopySceneOfflineMode _curTable;

	private GlobeDefine.CardSortType curSortType = Games.GlobeDefine.CardSortType.Star;
	/// <summary>
	/// Indexed by a tab button's sibling index in RefreshBag; tab 0 sorts by Star.
	/// </summary>
	private static Games.GlobeDefine.CardSortType[] SortTypeMap = new Games.GlobeDefine.CardSortType[]
	{
		Games.GlobeDefine.CardSortType.Star,
		Games.GlobeDefine.CardSortType.NewGet,
		Games.GlobeDefine.CardSortType.NewBattle,
	};

    /// <summary>
    ///     唤醒
    /// </summary>
    private void Awake()
    {
        Instance = this;
        // The selection is still empty here, so GetRate returns 0 and the title reads "0%".
        UpdateRate();
    }

    private void OnDestroy()
    {
        // Clearing CurCard through the property also destroys the fake object.
        CurCard = null;
        Instance = null;
    }

    /// <summary>
    ///     初始化
    /// </summary>
    private void Start()
    {
        _curTable = TableManager.GetSoulStarCopySceneOfflineModeByID(Curlevel, 0);
        // Without a table, Start stops early, and the slots, previews, tabs and lists stay
        // uninitialised.
        if (_curTable == null)
        {
            return;
        }
        DefenceTeamListGrid.GetComponentsInChildren(_defenceTeamList);
        foreach (var item in _defenceTeamList)
        {
            item.Init(null, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi);
        }

        AwardListGrid_Win.GetComponentsInChildren(_awardPreviewList_Win);
        foreach (DropPreviewItem dropItem in _awardPreviewList_Win)
        {
            dropItem.gameObject.SetActive(false);
        }
        UpdatePreview(_curTable.DropPreviewSucess, _awardPreviewList_Win);

        AwardListGrid_Fail.GetComponentsInChildren(_awardPreviewList_Fail);
        foreach (DropPreviewItem dropItem in _awardPreviewList_Fail)
        {
            dropItem.gameObject.SetActive(false);
        }
        UpdatePreview(_curTable.DropPreviewFail, _awardPreviewList_Fail);

		// The delegate is set before ChangeTab(0), so any tab change that call raises reaches
		// RefreshBag; the card list is still built explicitly below.
		bagTabCtrl.delTabChanged = this.RefreshBag;

		bagTabCtrl.ChangeTab(0);


        InitCardListItem();

        UpdateTeamList();

        UpdateTeamListButtonState();

        UpdateTutorialOnShow();
    }

	public void RefreshBag(TabButton tab)
	{
		if(tab == null)
			return;
		
		int sib = tab.transform.GetSiblingIndex();
		// Sibling indices outside SortTypeMap, 0 to 2, are ignored.
		if(sib < 0 || sib >= SortTypeMap.Length)
			return;
		curSortType = SortTypeMap[sib];
		this.InitCardListItem();
	}

    /// <summary>
    ///     销毁装饰物
    /// </summary>
    public void DestroyFakeObj()
    {
        if (null != m_CardFake)
        {
            ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }
    }

    /// <summary>
    ///     更新装饰物
    /// </summary>
    public void UpdateFakeObj()
    {
        // Destroying first keeps at most one fake object alive.
        DestroyFakeObj();
        if (CurCard == null)
        {
            return;
        }
        Tab_Card tabCard = TableManager.GetCardByID(CurCard.CardId, 0);

        if (tabCard == null)
        {
            return;
        }

        Tab_RoleBaseAttr tabRoleBaseAttr = null;
        // A role base id of -1 falls back to the card table's first step id; the attribute row
        // serves only as a null check before the fake is created.
        if (CurCard.GetRoleBaseId() == -1)
        {
            tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(0), 0);
        }
        else
        {
            tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(CurCard.GetRoleBaseId(), 0);
        }

        if (tabRoleBaseAttr == null)
        {
            return;
        }

        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();

        avatarLoadInfo.m_BodyId = CurCard.GetCharModelId();
        avatarLoadInfo.LoadDyeColor(CurCard.DyeColorID);
        avatarLoadInfo.m_OrnamentEffectTabID = CurCard.OrnamentEffectId;
        m_CardFake = ObjManager.CreateFakeObj(tabCard.FakeObjId, avatarLoadInfo,
            FakeName, m_FakeParent, 12);
    }

    public void UpdateRate()
    {
        // For example, a rate of 35 shows as "35%".
        Title.text = GetRate(Curlevel, _selectGuids) + "%";
    }

    /// <summary>
    /// Static, so StarOfflineCheckWindow reuses it. Item i gets the i-th drop id and count only
    /// when both table arrays reach i; every other item, and every item when no table is found,
    /// gets Refresh(-1, 0). A table with 2 entries and 4 items fills items 0 and 1 and clears items
    /// 2 and 3.
    /// </summary>
    public static void UpdatePreview(int id, List<DropPreviewItem> awardPreviewList)
    {
        if (awardPreviewList == null)
        {
            return;
        }
        Tab_DropPreview table = TableManager.GetDropPreviewByID(id, 0);
        if (table == null)
        {
            foreach(var item in awardPreviewList)
            {
                item.Refresh(-1, 0);
            }
            return;
        }

        for (int i = 0; i < awardPreviewList.Count; i++)
        {
            var item = awardPreviewList[i];
            if (item == null)
            {
                continue;
            }
            if (i >= 0 && i < table.getDropPreviewCount() && i < table.getDropPreviewNumCount())
            {
                item.Refresh(table.GetDropPreviewbyIndex(i), table.GetDropPreviewNumbyIndex(i));
            }
            else
            {
                item.Refresh(-1, 0);
            }
        }
    }

    public void OnClickStartDefenseButton()
    {
        if(GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return;
        }
        // If the level is already in defence, notice 5738 is shown and the window closes without
        // sending.
        if(GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(Curlevel))
        {
            Utils.CenterNotice(5738);
            OnClose();
            return;
        }
        // An empty selection shows notice 6192.
        if (_selectGuids.Count <= 0)
        {
            Utils.CenterNotice(6192);
            return;
        }
        //判断挂机战
        CG_SOULSTAR_COPY_OFFLLINE_BEGIN_PAK pak = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN_PAK();

        pak.data.data = new _DBSoulstarSceneCopyOfflineDefenceData();
        pak.data.data.guids = new _DBSoulStarOfflineteam();
        // Guids are copied in the set's enumeration order, which need not match slot order.
        pak.data.data.guids.guid.AddRange(_selectGuids);
        pak.data.data.level = Curlevel;
        pak.SendPacket();

        OnClose();
    }

    /// <summary>
    ///     防守队伍列表项点击回调
    /// </summary>
    public bool OnClickDefenceTeamItem(Card card)
    {
        if (card == null)
        {
            return false;
        }

        // Only a card in the selection can become CurCard.
        if (!_selectGuids.Contains(card.Guid))
        {
            return false;
        }
        CurCard = card;
        return true;
    }

    /// <summary>
    ///     防守队伍列表项点击删除回调
    /// </summary>
    public bool OnClickDefenceTeamItemDel(SoulStarCS_DefenceTeamItem card)
    {
        if (card == null || card.Card == null)
        {
            return false;
        }
        // The removed card's slot still holds it until the Init call below, which is why the
        // search skips its guid.
        if (_selectGuids.Contains(card.Card.Guid))
        {
            _selectGuids.Remove(card.Card.Guid);
            // If the removed slot was the selected one, the selection moves to the next active
            // filled slot after it, wrapping to the start, or to null. With slots A, B (removed)
            // and C, C is chosen; without C, A is chosen.
            if (card.Selected())
            {
                RestDefenceTeamListSelect();
                bool bIn = false;
                int idx = _defenceTeamList.IndexOf(card);
                if (idx >= 0)
                {
                    for (int i = idx; i < _defenceTeamList.Count; i++)
                    {
                        var item = _defenceTeamList[i];
                        if (item.gameObject.activeSelf)
                        {
                            if (item.Card != null && item.Card.Guid != card.Card.Guid)
                            {
                                bIn = true;
                                item.SetSelected(true);
                                CurCard = item.Card;
                                break;
                            }
                        }
                    }

                    if (!bIn)
                    {
                        for (int i = 0; i < _defenceTeamList.Count; i++)
                        {
                            var item = _defenceTeamList[i];
                            if (item.gameObject.activeSelf)
                            {
                                if (item.Card != null && item.Card.Guid != card.Card.Guid)
                                {
                                    bIn = true;
                                    item.SetSelected(true);
                                    CurCard = item.Card;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (!bIn)
                {
                    CurCard = null;
                }
            }
            // The rate and bag masks are recomputed, and the slot is emptied last, after the
            // search.
            UpdateRate();
            m_CardListWrap.UpdateAllItem();
            card.Init(null, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi);
            return true;
        }
        return false;
    }

    /// <summary>
    ///     过滤器列表项刷新回调
    /// </summary>
    /// <param name="item">
    ///     要刷新的项
    /// </param>
    /// <param name="index">
    ///     要刷新的项的数据索引
    /// </param>
    private void OnUpdateCardItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        // Indices outside the list hide the item.
        if (index < 0 || index >= m_CardList.Count)
        {
            item.SetActive(false);
            return;
        }

        BattleCardItem cardItem = item.GetComponent<BattleCardItem>();
        if (null == cardItem)
        {
            item.SetActive(false);
            return;
        }


        // Assigned on each refresh, so whatever object the wrap passes in sends its clicks here.
        cardItem.onClickCard = OnClickCard;

        cardItem.Refresh(m_CardList[index], false);

        cardItem.SetHighLight(m_CardList[index] == CurCard);
        // The battle mask marks cards that are already selected.
        cardItem.battleMask.SetActive(_selectGuids.Contains(m_CardList[index].Guid));
    }

    /// <summary>
    ///     初始化过滤器列表项
    /// </summary>
    private void InitCardListItem()
    {
        if (GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return;
        }
        // After filtering, cards defending in any level are left out, because InDefenceByCardGuid
        // takes no level.
        var cards = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(curSortType, null, new int[] { 0 });
        m_CardList.Clear();
        if (cards != null)
        {
            foreach (var card in cards)
            {
                if (card == null)
                {
                    continue;
                }

                if (!GameManager.PlayerDataPool.SoulStarCopyScene.InDefenceByCardGuid(card.Guid))
                {
                    m_CardList.Add(card);
                }
            }
        }

        m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem);
        // Shows the filtered count over bag capacity, such as "37/200".
        m_CountLabel.text = string.Format("{0}/{1}", m_CardList.Count, GlobeVar._GameConfig.m_nCardBagCapacity);
    }
    /// <summary>
    ///     卡牌列表项点击回调
    /// </summary>
    /// <param name="card">
    ///     要筛选的卡牌
    /// </param>
    /// <param name="item">
    ///     要筛选的卡牌
    /// </param>
    public void OnClickCard(Card card, BattleCardItem item)
    {
        if (item == null)
        {
            return;
        }
        if (card == null || !card.IsValid())
        {
            return;
        }

        // Clicking a selected card removes it through its slot's delete path; if no slot holds it,
        // temp is null and nothing changes.
        if (_selectGuids.Contains(card.Guid))
        {
            SoulStarCS_DefenceTeamItem temp = null;
            foreach (var item2 in _defenceTeamList)
            {
                if (item2 != null && item2.Card != null && item2.Card.Guid == card.Guid)
                {
                    temp = item2;
                    break;
                }
            }
            OnClickDefenceTeamItemDel(temp);
            return;
        }

        Tab_Card tabCard = TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
        {
            return;
        }
        bool bSucess = false;
        // The card goes into the first empty slot, becomes CurCard, and is passed as the
        // highlighted card; if every slot is full, notice 6166 is shown.
        foreach (var item2 in _defenceTeamList)
        {
            if (item2.Card == null)
            {
                CurCard = card;
                bSucess = true;
                item2.Init(card, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi, CurCard);
                _selectGuids.Add(card.Guid);
                UpdateRate();
                break;
            }
        }
        
        if (bSucess)
        {
            m_CardListWrap.UpdateAllItem();   
        }
        else
        {
            Utils.CenterNotice(6166);
        }
    }

    /// <summary>
    ///     重置队伍列表选择项
    /// </summary>
    public void RestDefenceTeamListSelect()
    {
        foreach (var item in _defenceTeamList)
        {
            // Only hides each slot's Select marker; CurCard is left unchanged.
            if (item.Select != null)
            { item.Select.SetActive(false); }
        }
    }

    public void HideWindow(GameObject go)
    {
        if (null == go)
        {
            return;
        }
        go.SetActive(!go.activeSelf);
    }

    public void HideTeamWindow(GameObject go)
    {
        if (null == go)
        {
            return;
        }
        go.SetActive(!go.activeSelf);
        // The fake is destroyed while the toggled object shows, and rebuilt when it is hidden.
        if (go.activeInHierarchy)
        {
            DestroyFakeObj();
        }
        else
        {
            UpdateFakeObj();
        }
    }


    /// <summary>
    ///     保存选择
    /// </summary>
    public void OnClickSave()
    {
        // Saves the current selection as a team; the packet carries no level.
        CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_PAK pak = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_PAK();
        pak.data.team = new _DBSoulStarOfflineteam();
        pak.data.team.guid = new List<ulong>();
        pak.data.team.guid.AddRange(_selectGuids);
        pak.SendPacket();
    }

    /// <summary>
    ///     选择队伍
    /// </summary>
    public void OnClickChooseTeam()
    {
        int count = 0;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
        {
            // Without any saved team, notice 6217 is shown; when teams exist, a second click
            // closes the panel.
            count = GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam.Count;
        }
        
        if (count <= 0)
        {
            Utils.CenterNotice(6217);
            return;
        }

        if (ChooseTeamRoot.activeSelf)
        {
            ChooseTeamRoot.SetActive(false);
            return;
        }

        ChooseTeamRoot.SetActive(true);

        // Opening the panel always leaves delete mode.
        TeanListCanSelect = false;

        UpdateTeamList();
        UpdateTeamListButtonState();
    }

    public void UpdateTeamList()
    {
        int count = 0;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
        {
            count = GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam.Count;
        }

        TeamListEmptyBg.SetActive(count <= 0);

        TeamListWrap.InitList(count, OnUpdateTeamItem);
    }

    private void OnUpdateTeamItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        // The team count is rechecked at fill time, because it may have changed since InitList.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null || index < 0 || index >= GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam.Count)
        {
            item.SetActive(false);
            return;
        }

        OnHookTeamItem teamItem = item.GetComponent<OnHookTeamItem>();
        if (teamItem == null)
        {
            item.SetActive(false);
            return;
        }

        teamItem.Init(GameManager.PlayerDataPool.SoulStarCopyScene.SoulStarOfflineteam[index], index);
    }

    public void OnClickConfirmDelTeam()
    {
        if (OnHookTeamItemSelectIndex.Count <= 0)
        {
            Utils.CenterNotice(5836);
            return;
        }
        // Only indices are sent. The marks and delete mode are cleared at once, without a reply
        // and without rebuilding the list.
        CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_PAK pak = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_PAK();
        pak.data.DelIndex = new List<int>();
        pak.data.DelIndex.AddRange(OnHookTeamItemSelectIndex);
        pak.SendPacket();

        OnHookTeamItemSelectIndex.Clear();
        TeanListCanSelect = false;
        UpdateTeamListButtonState();
    }

    public void OnClickBeginDelTeam()
    {
        TeanListCanSelect = true;
        OnHookTeamItemSelectIndex.Clear();

        UpdateTeamList();
        UpdateTeamListButtonState();
    }

    public void OnClickCancelDelTeam()
    {
        TeanListCanSelect = false;

        UpdateTeamList();
        UpdateTeamListButtonState();
    }

    public void UpdateTeamListButtonState()
    {
        // The delete button and the submit and cancel buttons are never shown together.
        TeamListButtonShowDel.SetActive(!TeanListCanSelect);
        TeamListButtonSubmit.SetActive(!TeamListButtonShowDel.activeSelf);
        TeamListButtonCancel.SetActive(!TeamListButtonShowDel.activeSelf);
    }

    public bool HandleOnClickSelectOnHookTeamItem(int index)
    {
        // Toggles the index and returns whether it is now marked.
        if (OnHookTeamItemSelectIndex.Contains(index))
        {
            OnHookTeamItemSelectIndex.Remove(index);
            return false;
        }

        OnHookTeamItemSelectIndex.Add(index);
        return true;
    }

    public void HandleOnClickOnHookTeamItem(_DBSoulStarOfflineteam data)
    {
        if (data == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            return;
        }
        // Loading a saved team replaces the whole selection: CurCard, the guid set and every slot
        // are cleared first.
        CurCard = null;
        _selectGuids.Clear();

        for (int i = 0; i < _defenceTeamList.Count; i++)
        {
            var teamItem = _defenceTeamList[i];
            teamItem.Init(null, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi);
        }

        int index = 0;
        bool bDefence = false;
        // Guids not in the bag are skipped. Cards defending elsewhere are skipped and cause a
        // single notice 5738. The rest fill slots in order, the first becomes CurCard, and extras
        // beyond the slot count are dropped.
        foreach (var cardGuid in data.guid)
        {
            var card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuid);
            if (card == null)
            {
                continue;
            }

            if (!GameManager.PlayerDataPool.SoulStarCopyScene.InDefenceByCardGuid(card.Guid))
            {
                if (CurCard == null)
                {
                    CurCard = card;
                }
                if (index < _defenceTeamList.Count)
                {
                    _selectGuids.Add(card.Guid);
                    var teamItem = _defenceTeamList[index];
                    if (null != teamItem)
                    {
                        teamItem.Init(card, SoulStarCS_DefenceTeamItem.ItemType.StarOnHookRootUi, CurCard);
                    }
                }
                else
                {
                    break;
                }
                ++index;
            }
            else
            {
                bDefence = true;
            }
        }
        if (bDefence)
        {
            Utils.CenterNotice(5738);
        }
        UpdateRate();
        ChooseTeamRoot.SetActive(false);
        m_CardListWrap.UpdateAllItem();
    }

    /// <summary>
    ///     关闭界面
    /// </summary>
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.StarOfflineTeamPreviewRoot);
    }

    public int GetRate(int lv, HashSet<ulong> ids)
    {
        if (ids == null)
        { return 0; }

        var table = TableManager.GetSoulStarCopySceneOfflineModeByID(lv, 0);
        if (table == null || ids.Count <= 0)
        { return 0; }

        if (table.getCombatEffectivenessCount() <= 0 || table.getWinRateCount() <= 0)
        { return 0; }

        long combatEffectiveness = GetTeamCombatEffectiveness(ids);
        // The rate starts at 2000 and takes the win rate at the last index whose threshold is at
        // or below the team's combat value, then is divided by 100. With thresholds {1000, 5000},
        // rates {3000, 6000} and power 4200, the result is 30; with power 800, it is 20.
        int rate = 2000;
        for (int index = 0; index < table.getCombatEffectivenessCount() && index < table.getWinRateCount(); index++)
        {
            if (table.GetCombatEffectivenessbyIndex(index) <= combatEffectiveness)
            {
                rate = table.GetWinRatebyIndex(index);
            }
        }

        return rate/100;
    }

    public long GetTeamCombatEffectiveness(HashSet<ulong> ids)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
        { return 0; }

        long value = 0;
        // Guids missing from the bag add nothing; the sum is kept as a long.
        foreach (ulong id in ids)
        {
            var card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(id);
            if (card == null)
            { continue; }
            value += card.GetCombatEffectiveness();
        }
        return value;
    }

    public static GlobeDefine.TutorialGroup m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    private void UpdateTutorialOnShow()
    {
        // The static tutorial request is used once: only StarHook step 3 shows, and both fields
        // reset either way.
        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
            return;

        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.StarHook && m_TutorialStepOnShow == 3)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.StarHook, 3);
        }

        m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.StarHook, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }

    private float _updateTime;
    private int del;
    private bool isStartTiming;
    private void Update()
    {
        if (isStartTiming)
        {
            // del counts whole seconds while enabled and is never reset, so it adds up across
            // enables.
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    void OnEnable()
    {
        isStartTiming = true;
        // Paired with OnDisable, which passes false with the same camera flag.
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.STAROFFLINEtEAM, true);
    }

    void OnDisable()
    {
        isStartTiming = false;  

        Dictionary<string, string> dic = new Dictionary<string, string>();
        // On disable, del is formatted by MsdkController.GetReportTime and reported as an event.
        dic.Add("XingChengZhuShouTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("XingChengZhuShou", dic, true);

        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.STAROFFLINEtEAM, false);
    }
}
