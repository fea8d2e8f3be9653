/*
 * Runs the lineup screen shown before a battle. While it is enabled, enemy and hero-card
 * characters are hidden, the player's other characters are moved onto preparation slots, and the
 * camera is aimed at them; OnDisable undoes this and restores the scene camera. A tabbed card bag
 * is built, filtered by quality, sorted and bound to a wrap list. One tab holds the player's own
 * cards plus hire cards, the other holds guild-borrowed cards. Picking a card highlights the slots
 * it may take and hooks the input manager, so the next click on a character goes through
 * OnClickChar to BattleController.ChangeCard.
 */
using UnityEngine;
using System.Collections.Generic;  // 增加对.NET类的调用
using ProtobufPacket;
using Object = UnityEngine.Object;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// 副本出战阵容界面
/// </summary>
public class UIBattlePrepareChoose : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. IsInPrepareChoose reads it to tell whether the screen
    /// is live, so one instance at a time is assumed.
    /// </summary>
    public static UIBattlePrepareChoose Ins = null;
    /// <summary>
    /// The wrap list that shows the bag; RefreshBag(List) binds it and RefreshBagNotResort rebinds
    /// it in its current order.
    /// </summary>
    public ListWrapController bagList;

    public TabController bagSwitch;
    public UIGrid m_bagSwitchGrid;
    public UILabel m_TabBorrowOn;
    public UILabel m_TabBorrowOff;

    public UITexture m_heroIcon;
    public GameObject m_HeroGo;
    public GameObject m_NoneCardHint;
    public GameObject m_SortReverseOn;
    public GameObject m_SortReverseOff;

    /// <summary>
    /// Together with lastSelectCard, this is the current pick in the bag. ClearSelectedCard resets
    /// both, and OnClickChar hands lastSelectCard to ChangeCard.
    /// </summary>
    private BattleCardItem lastSelectItem = null;
    private Card lastSelectCard = null;
    public Card LastSelectCard { get { return lastSelectCard; } }

    //品质伙伴筛选
    public GameObject m_qualityFilterList;
    /// <summary>
    /// Indexed directly by the filter code (0 all, 1 to 4 rarity, 5 baby), so the entries must be
    /// ordered to match those codes.
    /// </summary>
    public List<GameObject> m_qualityFilterOn = new List<GameObject>();
    public GameObject m_SameCardFlag;
    public UILabel m_FilterName;
    private bool IsCanBorrow = false;
    /// <summary>
    /// Set only by RefreshBorrowCardBag and held by reference. With no quality filter, the borrow
    /// tab shows this very list, so sorting or reversing the shown list reorders it too.
    /// </summary>
    private List<Card> borrowCardList = null;
    public List<Card> BorrowCardList { get { return borrowCardList; } }
    /// <summary>
    /// The list currently bound to bagList, replaced on every RefreshBag(List). On the borrow tab
    /// with no filter it is the same instance as borrowCardList.
    /// </summary>
    private List<Card> m_CardList = null;
    public List<Card> CardList {get{return m_CardList;} }
    /// <summary>
    /// Maps a borrowed card's Guid to the owner Guid that arrived at the same index; when a Guid
    /// repeats, the first owner is kept.
    /// </summary>
    private Dictionary<ulong, ulong> m_LoanCardOwnerDic = new Dictionary<ulong, ulong>();
    public Dictionary<ulong, ulong> LoanCardOwnerDic { get { return m_LoanCardOwnerDic; } }

    public UIWidget _tutorialWidget;

    /// <summary>
    /// Filter code: 0 shows everything, 1 to 4 compare with the card's rarity, and 5 keeps only
    /// baby cards. A button name that OnClickQualityFilter does not recognize gives 0.
    /// </summary>
    private int m_qualityFilterChoiceRare;

    /// <summary>
    /// Which tab is shown. CardSortFunc and IsShowHire branch on it, and the roguelike bag leaves
    /// it unchanged.
    /// </summary>
    private CardTabType m_currentCardType = CardTabType.Normal;

    /// <summary>
    /// Passed to CardTool.GetSortFunc as the last tie-break in CardSortFunc; nothing in this class
    /// reassigns it.
    /// </summary>
    private Games.GlobeDefine.CardSortType curSortType = Games.GlobeDefine.CardSortType.Star;
    private enum CardTabType
    {
        Normal = 0,
        Borrow,
        Count,
    }

    /// <summary>
    /// Static, so the reversed order survives closing and reopening the screen. While it is set,
    /// RefreshBag(TabButton) reverses the list after sorting.
    /// </summary>
    private static bool m_IsReverseSort = false;
    /// <summary>
    /// 判断Obj是否在出战阵容选择中，不同于IsValidPos
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public static bool IsInPrepareChoose(Games.LogicObj.Obj_Char objChar, out bool isNeedHide)
    {
        // Every character that passes the guards returns true. isNeedHide then tells the player's
        // own non-hero characters, which stay visible on slots, apart from enemies and hero cards,
        // matching the hiding rule in RefreshPreparePos.
        isNeedHide = false;
        if (null == BattleController.CurBattleController || null == objChar || objChar.BattleRoleData == null)
        {
            return false;
        }

        if (BattleController.CurBattleController.State != BattleState.bs_Prepare)
        {
            return false;
        }

        // Needs the screen to be active in the hierarchy, so a disabled screen counts as not
        // choosing even though Ins stays set until destroy.
        if (null == Ins || !Ins.gameObject.activeInHierarchy)
        {
            return false;
        }

        if (objChar.BattleRoleData.Side == BattleController.CurBattleController.OurSide && !objChar.BattleRoleData.IsHeroCard())
        {
            return true;
        }
        else
        {
            isNeedHide = true;
            return true;
        }
    }

    public int CardCanReplaceEffId = 8;
    /// <summary>
    /// Shared buffer for GetObjsCanReplace and GetObjsForbiddenReplace. Each call clears it, so a
    /// list returned by one must be used up before the other is called.
    /// </summary>
    private List<Games.LogicObj.Obj_Char> objsCache = new List<Games.LogicObj.Obj_Char>();

    private void Awake()
    {
        Ins = this;
    }

    private void OnDestroy()
    {
        Ins = null;
        borrowCardList = null;
        m_CardList = null;
        m_LoanCardOwnerDic.Clear();
    }

    private void OnEnable()
    {
        // The borrow counter is filled before the tab is switched, and the scene is prepared
        // before the bag is built from the controller's state.
        RefreshBorrowCount();
        SetupPrepareChooseEnv();
        m_qualityFilterList.SetActive(false);
        // The delegate is in place before ChangeTab(0), so the first tab switch can fill the bag
        // through RefreshBag with the normal card list.
        bagSwitch.delTabChanged = RefreshBag;
        bagSwitch.ChangeTab(0);
        // Runs after the first fill; it may hide the borrow tab, and when borrowing is allowed it
        // requests the guild loan list.
        CheckIsCanBorrow();
        m_bagSwitchGrid.Reposition();
        // If only one tab child is left after Reposition, the whole tab switcher is hidden.
        if (m_bagSwitchGrid.GetChildList().Count == 1)
        {
            m_bagSwitchGrid.gameObject.SetActive(false);
        }
        else
        {
            m_bagSwitchGrid.gameObject.SetActive(true);
        }
        RefreshQualityFilterUI();
        BattleController battleCtrl = BattleController.CurBattleController;
        if (null != battleCtrl)
        {
			RefreshIcon(battleCtrl.HeroId);
            battleCtrl.TryShowEmptyBattlePos();
            // The same-card hint shows only when duplicate cards are not allowed and the battle is
            // not ban-pick.
            m_SameCardFlag.SetActive(!battleCtrl.IsCanUseSameCard() && !battleCtrl.IsBanPick);
        }

        UpdateTutorialHuanZhenHire();
        InitReverseSort();
    }

    //没有公会的时不显示借卡界面
    private void CheckIsCanBorrow()
    {
		// Reset first, so a missing guild, a missing controller, or a type code not listed below
		// leaves borrowing off.
		IsCanBorrow = false;
		if (GameManager.PlayerDataPool.GuildData.Valid && BattleController.CurBattleController != null)   // 判断借卡按钮标志  
		{
            // Borrowing depends on the battle's result-type code. For the mine, PVP and arena
            // group it also depends on how the battle is run (curType).
            int retType = BattleController.CurBattleController.BattleRetType;
            ProtobufPacket.GC_ENTER_BATTLE.BattleType curType = BattleController.CurBattleController.BattleType;
            switch (retType)
            {
                case 16:            // 联盟寻宝  
                case 2:             // 成为模仿者  
                case 3:             // GVE  
                case 4:             // PVE  
                case 6:             // 天界战场  
                    IsCanBorrow = true;
                    break;
                case 17:            // 金币矿场
                case 18:            // 宝石矿脉
                case 8:             // PVP  
                case 14:            // 竞技场战斗  
                    //单机和本地有0，其他是联网有0
                    if (curType == ProtobufPacket.GC_ENTER_BATTLE.BattleType.Client || curType == ProtobufPacket.GC_ENTER_BATTLE.BattleType.ServerSingle)
                    {
                        IsCanBorrow = true;
                    }
                    else
                    {
                        IsCanBorrow = false;
                    }
                    break;
                case 28:            // 肉鸽巅峰  
                    IsCanBorrow = false;
                    break;
                case 1:             // 幻灵塔战斗  
                case 5:             // OpenBox  
                case 7:             // PVE 摧毁石碑  
                case 9:             // 协议-攻城战  
                case 10:            // 协议-盟战  
                case 11:            // 协议-单魔神战  
                case 12:            // 协议-单白虎战  
                case 13:            // 协议-单青龙战  
                case 15:            // 小怪攻城  
                case 19:            // 新联盟战  
                case 20:            // 塔防  
                case 21:            // 新盟战（恋爱幻影模式）  
                case 22:            // 校场实战  
                case 23:            // 营地竞速
                case -1:            //单战斗
                    IsCanBorrow = false;
                    break;
            }
		}
		//TabButton借卡-tabBothCard2，需注意Tab的顺序，与UIPlayerPackage类似，根据创建的下标调整找按钮的下标
		TabButton btn = bagSwitch.GetTabButton(1);
        if (null != btn)
		{
		    if (IsCanBorrow)
		    {
		        btn.gameObject.SetActive(true);
                // The loan list is requested each time borrowing is allowed. borrowCardList
                // changes only when RefreshBorrowCardBag is called.
                CG_REQ_GUILD_LOAN_CARD_LIST_PAK sddalCfg = new CG_REQ_GUILD_LOAN_CARD_LIST_PAK();
                sddalCfg.SendPacket();
		    }
		    else
		    {
		        btn.gameObject.SetActive(false);
		    }
		}
    }
    private void OnDisable()
    {
        // The environment is restored first. Then both kinds of slot effect, the pick with its
        // input hook, and the empty-slot markers are cleared.
        CleanPrepareChooseEnv();
        ClearForbiddenCard();
        ClearSelectedCard();
        ClearEmptyBattlePos();
    }

    /// <summary>
    /// 搭建选择出战阵容的战斗环境
    /// </summary>
    private void SetupPrepareChooseEnv()
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }

        // The battle row supplies SummonCfgId and OurAreaCamCfgId. Without it, neither the slots
        // nor the camera are set up.
        Tab_Battle battleData = TableManager.GetBattleByID(BattleController.CurBattleController.BattleTabID, 0);
        if (null == battleData)
        {
            LogModule.WarningLog("No such Battle:" + BattleController.CurBattleController.BattleTabID);
            return;
        }
        Transform trans = null;

        //出战位置的添加
        if (null != BattleController.CurBattleController.CurScene)
        {
            // The slot prefab's parent is the named prepare node if it exists, else the battle
            // root; it stays null when there is no current scene.
            GameObject go = GameObject.Find(GlobeVar.BATTLE_PREPARE_NODENAME);
            if (null != go)
            {
                trans = go.transform;
            }
            else if (null != BattleController.CurBattleController.CurScene.BattleRoot)
                trans = BattleController.CurBattleController.CurScene.BattleRoot.transform;
        }

        // The slot prefab is loaded only while no BattlePreparePos exists. Otherwise setup goes
        // straight on to RefreshPreparePos.
        if (null == BattlePreparePos.CurBattlePos)
        {
            string poolName = string.Format("battle_pos_{0}", GlobeVar.BATTLE_PREPARE_POSID);
            GameObject obj = AssetManager.LoadObj(string.Format("BattlePos/battle_pos_{0}", GlobeVar.BATTLE_PREPARE_POSID), trans, poolName);
            if (null == obj)
            {
                LogModule.WarningLog("Create Battle Pos Failed");
                return;
            }

            // CurBattlePos is checked again after loading, and only then refixed and given the
            // summon config's prepare area. A missing summon config returns early and skips
            // positioning and camera setup.
            if (null != BattlePreparePos.CurBattlePos)
            {
                BattlePreparePos.CurBattlePos.Refix();

				Tab_BattleSummonCfg sumCfg = TableManager.GetBattleSummonCfgByID(battleData.SummonCfgId, 0);
				if ( null == sumCfg )
					return;

                BattlePreparePos.CurBattlePos.CurAreaID = sumCfg.PrepareID;
            }
        }

        RefreshPreparePos();
        if (null != UIBossHeadInfo.Ins)
        {
            UIBossHeadInfo.Ins.SetActive(false);
        }

        //摄像机
        if (null != trans && null != BattleController.CurBattleController.CurScene && null != GameManager.CameraManager)
        {
            // Flip is cleared for the preparation view. CleanPrepareChooseEnv sets it back for a
            // non-blue side.
            GameManager.CameraManager.isFlip = false;
            GameManager.CameraManager.InitParam(battleData.OurAreaCamCfgId);
            if (null != BattlePreparePos.CurBattlePos && null != BattlePreparePos.CurBattlePos.m_lookAt)
            {
                GameManager.CameraManager.FollowTarget = BattlePreparePos.CurBattlePos.m_lookAt;
                // Float division gives the aspect ratio. At 1024x768 (1.333) the camera uses its
                // maximum scale, while at 1920x1080 (1.778) m_Scale is left as it is.
                if (((float)Screen.width) / Screen.height <= 1.333333f)
                {
                    GameManager.CameraManager.m_Scale = GameManager.CameraManager.m_ScaleMax;
                }
                GameManager.CameraManager.InitCameraController();
            }
        }
    }

    private void RefreshPreparePos()
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        // Runs over every battle object. Hidden ones and moved ones both have their minion logic
        // and tip effects repositioned so the attachments follow.
        List<Obj_Char> objChars = BattleController.CurBattleController.GetAllObjs();
        if (null != objChars)
        {
            for (int i = 0; i < objChars.Count; i++)
            {
                if (null == objChars[i])
                {
                    continue;
                }

                BattleRoleData roleData = objChars[i].BattleRoleData;
                if (null == roleData)
                {
                    continue;
                }

                //非己方直接隐藏
                if (BattleController.CurBattleController.OurSide != roleData.Side || roleData.IsHeroCard())
                {
                    objChars[i].IsHide = true;
                    if (objChars[i].ObjMinionLogic != null)
                    {
                        objChars[i].ObjMinionLogic.UpdatePos();
                    }
                    BattleController.CurBattleController.UpdateRoleTipsEffectPos(objChars[i]);
                }
                else
                {
                    //设置己方名头
                    if (null != objChars[i].BattleHeadInfoLogic && objChars[i].IsShowHeadInfo)
                    {
                        objChars[i].BattleHeadInfoLogic.SetPrepareActive(true);
                    }

                    // Own characters stay where they are when no slot object exists, or when
                    // GetPos finds no slot for their role data.
                    if (null == BattlePreparePos.CurBattlePos)
                    {
                        continue;
                    }


                    Transform posTrans = BattlePreparePos.CurBattlePos.GetPos(roleData);
                    if (null == posTrans)
                    {
                        continue;
                    }

                    objChars[i].ObjTransform.position = posTrans.position;
                    objChars[i].ObjTransform.rotation = posTrans.rotation;

                    if (objChars[i].ObjMinionLogic != null)
                    {
                        objChars[i].ObjMinionLogic.UpdatePos();
                    }
                    BattleController.CurBattleController.UpdateRoleTipsEffectPos(objChars[i]);
                }
            }
        }
    }

    private void CleanPrepareChooseEnv()
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        // Unhides every character regardless of side, undoing both the hiding and the prepare head
        // info set in RefreshPreparePos.
        List<Obj_Char> objChars = BattleController.CurBattleController.GetAllObjs();
        if (null != objChars)
        {
            for (int i = 0; i < objChars.Count; i++)
            {
                if (null == objChars[i])
                {
                    continue;
                }

                objChars[i].IsHide = false;
                if (null != objChars[i].BattleHeadInfoLogic && objChars[i].IsShowHeadInfo)
                {
                    objChars[i].BattleHeadInfoLogic.SetPrepareActive(false);
                }

                if (objChars[i].ObjMinionLogic != null)
                {
                    objChars[i].ObjMinionLogic.UpdatePos();
                }
                BattleController.CurBattleController.UpdateRoleTipsEffectPos(objChars[i]);
            }
        }

        if (null != UIBossHeadInfo.Ins)
        {
            UIBossHeadInfo.Ins.SetActive(true);
        }
        // Without a scene class row the method returns here, and the camera keeps the preparation
        // settings.
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (null == sceneClass)
            return;
        //摄像机切回原来的设置
        if (null != GameManager.CameraManager)
        {
            // Flip is only ever set to true here, for a non-blue side; a blue side keeps the false
            // value set during setup.
            if (BattleController.CurBattleController.OurSide != BattleSide.bs_Blue)
            {
                GameManager.CameraManager.isFlip = true;
            }
            GameManager.CameraManager.InitParam(sceneClass.CameraCfgID);
            if (null != BattleController.CurBattleController.CurScene)
                BattleController.CurBattleController.CurScene.ResetCamera();
            GameManager.CameraManager.ResetCameraToTarget();

        }
    }

    /// <summary>
    /// Picks the source list, sorts it, applies the stored reverse flag, then binds the result. A
    /// tab index other than 0 or 1 leaves the list null, which shows an empty bag.
    /// </summary>
    public void RefreshBag(TabButton tab)
    {
        List<Card> cardList = null;
        // In the first roguelike battle, the roguelike cards are listed whatever tab is picked,
        // converted to normal cards and filtered by IsRoguelikeCardFilter.
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)BattleRetType.br_RoguelikeFirst)
        {
            List<_RoguelikeCard> list = GameManager.PlayerDataPool.RoguelikeData.CardFilter(IsRoguelikeCardFilter);
            cardList = RoguelikeTool.BuildNormalCardListByRoguelikeCardList(list);
        }
        else
        {
            switch (tab.Index)
            {
                case 0:
                    cardList = GameManager.PlayerDataPool.PlayerCardBag.CardFilter_Battle(Games.GlobeDefine.CardSortType.Invalid, IsCardFilter, 0);
                    // Hire cards are appended to the own-card list using the same filter; the sort
                    // below places them first.
                    GameManager.PlayerDataPool.PlayerCardBag.TryAddHireCard(cardList, IsCardFilter, 0);
                    m_currentCardType = CardTabType.Normal;
                    break;
                case 1:
                    cardList = GetBorrowListByFilter();
                    m_currentCardType = CardTabType.Borrow;
                    break;
            }
        }

        if (cardList != null)
        {
            // Sorts in place. On the borrow tab with no filter, this reorders borrowCardList
            // itself.
            cardList.Sort(CardSortFunc);
            if (m_IsReverseSort)
            {
                cardList.Reverse();
            }
        }
        
        RefreshBag(cardList);

        BattleController battleCtrl = BattleController.CurBattleController;
        // In ban-pick the first card is preselected. This has to follow RefreshBag(cardList),
        // because that call clears the pick; the list item itself is not highlighted.
        if (cardList != null && cardList.Count > 0 && battleCtrl != null && battleCtrl.IsBanPick)
        {
            lastSelectCard = cardList[0];
        }

        //收起奇门界面之后关闭教学框
        if (TutorialRoot.IsGroupStep(TutorialGroup.HuanZhenHire, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void RefreshBorrowCardBag(List<Card> cardList, List<ulong> ownerGuidList)
    {
        // Pairs the cards and owners by index up to the shorter list. For example, cards [A, B, A]
        // with owners [1, 2, 3] give {A: 1, B: 2}, and null cards are skipped.
        borrowCardList = cardList;
        m_LoanCardOwnerDic.Clear();
        if (cardList != null && ownerGuidList != null)
        {
            for (int i = 0; i < cardList.Count && i < ownerGuidList.Count; ++i)
            {
                if (cardList[i] == null || m_LoanCardOwnerDic.ContainsKey(cardList[i].Guid))
                    continue;
                m_LoanCardOwnerDic.Add(cardList[i].Guid, ownerGuidList[i]);
            }
        }
        // Redrawn at once only while the borrow tab is shown. Otherwise the list is just stored,
        // and RefreshBag(TabButton) sorts it when tab 1 is picked.
        if (m_currentCardType == CardTabType.Borrow && cardList != null)
        {
            cardList.Sort(CardSortFunc);
            RefreshBag(GetBorrowListByFilter());
        }
        RefreshBorrowCount();
    }

    private void RefreshBorrowCount()
    {
        int remainBorrowCount = 0;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.TodayBorrowCard != null)
        {
            // Remaining borrows for today, clamped at zero. A daily cap of 3 with 5 recorded
            // borrows shows 0, and with no guild data the counter also shows 0.
            remainBorrowCount = GlobeVar._GameConfig.m_nLoanMaxPerDay - GameManager.PlayerDataPool.GuildData.TodayBorrowCard.Count;
            if (remainBorrowCount < 0)
            {
                remainBorrowCount = 0;
            }
        }

        string countStr = StrDictionary.GetClientDictionaryString("#{9250}", remainBorrowCount);
        
        if (m_TabBorrowOn != null)
        {
            m_TabBorrowOn.text = countStr;
        }

        if (m_TabBorrowOff != null)
        {
            m_TabBorrowOff.text = countStr;
        }
    }

    /// <summary>
    /// Order of rules: nulls go last; on the borrow tab, cards already borrowed today go last; hire
    /// cards go first; cards already fielded go first; then the curSortType comparer decides.
    /// </summary>
    private int CardSortFunc(Card card0, Card card1)
    {
        if (card0 == null)
        {
            if (card1 == null)
                return 0;
            else
                return 1;
        }
        if (card1 == null)
        {
            return -1;
        }

        // Example: if card0 was borrowed today and card1 was not, the result is 1, so card0 moves
        // after card1.
        if (m_currentCardType == CardTabType.Borrow && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.TodayBorrowCard != null)
        {
            List<ulong> borrowedCardGuid = GameManager.PlayerDataPool.GuildData.TodayBorrowCard;
            bool card0Borrowed = borrowedCardGuid.Contains(card0.Guid);
            bool card1Borrowed = borrowedCardGuid.Contains(card1.Guid);
            if (card0Borrowed != card1Borrowed)
            {
                return card0Borrowed ? 1 : -1;
            }
        }

        // Two hire cards fall through to the remaining rules.
        if (CardThemeTool.IsHireCard(card0.Guid) && !CardThemeTool.IsHireCard(card1.Guid))
        {
            return -1;
        }

        if (CardThemeTool.IsHireCard(card1.Guid) && !CardThemeTool.IsHireCard(card0.Guid))
        {
            return 1;
        }

        if (BattleController.CurBattleController != null)
        {
            // On the borrow tab, "fielded" means listed in AssistInCard; on other tabs it means
            // IsInBattle for that Guid.
            bool isCard0InBattle = (m_currentCardType == CardTabType.Borrow ? BattleController.CurBattleController.AssistInCard.Contains(card0.Guid) : BattleController.CurBattleController.IsInBattle(card0.Guid));
            bool isCard1InBattle = (m_currentCardType == CardTabType.Borrow ? BattleController.CurBattleController.AssistInCard.Contains(card1.Guid) : BattleController.CurBattleController.IsInBattle(card1.Guid));
            if (isCard0InBattle != isCard1InBattle)
            {
                return isCard0InBattle ? -1 : 1;
            }
        }

        // With no comparer for the sort type, all remaining ties compare equal, and List.Sort may
        // then leave them in any order.
        System.Comparison<Card> func = CardTool.GetSortFunc(curSortType);
        if (null == func)
        {
            return 0;
        }

        return func(card0, card1);
    }

    /// <summary>
    /// With filter 0, or with an empty or null list, the stored list itself is returned; otherwise
    /// a new filtered copy is built with IsCardFilter.
    /// </summary>
    private List<Card> GetBorrowListByFilter()
    {
        List<Card> filterLender = null;
        if (m_qualityFilterChoiceRare == 0 || borrowCardList == null || borrowCardList.Count == 0)
        {
            filterLender = borrowCardList;
        }
        else
        {
            filterLender = new List<Card>();
            for (int i = 0; i < borrowCardList.Count; ++i)
            {
                if (IsCardFilter(borrowCardList[i]))
                    filterLender.Add(borrowCardList[i]);
            }
        }
        return filterLender;
    }

    private bool IsCardFilter(Card card)
    {
        if (card == null)
            return false;

        // In GVG battles, cards that GVGInterface marks as not usable are dropped before any
        // quality filter is applied.
        if (GVGInterface.IsGVGBattle && !GVGInterface.IsCardCanUse(card.Guid))
        {
            return false;
        }

        if (m_qualityFilterChoiceRare == 0)
        {
            return true;
        }

        if (m_qualityFilterChoiceRare == 5)
        {
            return card.IsBaby;
        }

        return (card.GetRare() == m_qualityFilterChoiceRare);
    }

    /// <summary>
    /// Cards with no table row are dropped. Apart from filter 0, the code is compared directly with
    /// the table's Rare value.
    /// </summary>
    private bool IsRoguelikeCardFilter(_RoguelikeCard card)
    {
        if (card == null)
            return false;

        Tab_Card tabCard = TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null)
        {
            return false;
        }

        if (m_qualityFilterChoiceRare == 0)
        {
            return true;
        }

        return (tabCard.Rare == m_qualityFilterChoiceRare);
    }

    /// <summary>
    /// Clears the pick, binds the list, and records it as m_CardList. The item callback reads
    /// cardList through the closure whenever the wrap list calls it.
    /// </summary>
    private void RefreshBag(List<Card> cardList)
    {
        ClearSelectedCard();
        bagList.InitList(cardList == null ? 0 : cardList.Count, delegate(GameObject item, int index) {
            if (item == null)
            {
                return;
            }

            // Items with an index outside the list are hidden rather than bound.
            if (index < 0 || index >= cardList.Count)
            {
                item.SetActive(false);
                return;
            }

            BattleCardItem battleCardItem = item.GetComponent<BattleCardItem>();
            if (battleCardItem != null)
            {
                battleCardItem.onClickCard = OnClickCard;
                battleCardItem.Refresh(cardList[index]);
                // Compares against lastSelectCard at the time the callback runs. This refresh
                // clears the pick first, so items bound straight away start unhighlighted.
                battleCardItem.SetHighLight(cardList[index] == lastSelectCard);
            }
        }, false);

        m_CardList = cardList;
        // The empty-bag hint shows only for an empty list that is not null; a null list hides it.
        m_NoneCardHint.SetActive(m_CardList != null && 0 == m_CardList.Count);
    }

    /// <summary>
    /// 清除上一次的选择
    /// </summary>
    private void ClearSelectedCard()
    {
        if (null != lastSelectItem)
        {
            lastSelectItem.SetHighLight(false);
        }
        lastSelectItem = null;
        lastSelectCard = null;
        if (null != GameManager.InputManager)
        {
            // Removes the character-click hook set in OnClickCard, so clicks on characters no
            // longer swap cards.
            GameManager.InputManager.onClickObj = null;
        }

        // The forbidden list is used up before GetObjsCanReplace refills the shared cache.
        List<Obj_Char> objChars = GetObjsForbiddenReplace();
        if (null != objChars)
        {
            foreach (var objChar in objChars)
            {
                if (objChar == null || null == objChar.BattleHeadInfoLogic || null == objChar.BattleHeadInfoLogic.m_prepareLogic)
                {
                    continue;
                }
                objChar.BattleHeadInfoLogic.m_prepareLogic.SwitchForbiddenEffect(false);
            }
        }

        objChars = GetObjsCanReplace();
        if (null == objChars)
        {
            return;
        }

        foreach (var objChar in objChars)
        {
            if (objChar == null || null == objChar.BattleHeadInfoLogic ||null == objChar.BattleHeadInfoLogic.m_prepareLogic)
            {
                continue;
            }

            objChar.BattleHeadInfoLogic.m_prepareLogic.SwitchExchangeEffect(false);
        }
    }

    /// <summary>
    /// 清除禁止可交换的卡牌的提示
    /// </summary>
    private void ClearForbiddenCard()
    {
        // The same forbidden-effect pass that ClearSelectedCard makes, run on its own from
        // OnDisable.
        List<Obj_Char> objChars = GetObjsForbiddenReplace();
        if (null != objChars)
        {
            foreach (var objChar in objChars)
            {
                if (objChar == null || null == objChar.BattleHeadInfoLogic || null == objChar.BattleHeadInfoLogic.m_prepareLogic)
                {
                    continue;
                }
                objChar.BattleHeadInfoLogic.m_prepareLogic.SwitchForbiddenEffect(false);
            }
        }
    }

    /// <summary>
    /// 清除提示可替换对象
    /// </summary>
    private void ClearEmptyBattlePos()
    {
        if (null != BattleController.CurBattleController)
        {
            BattleController.CurBattleController.HideEmptyBattlePos();
        }
    }

    /// <summary>
    /// 刷新Bag，但是不重排列表
    /// </summary>
    public void RefreshBagNotResort()
    {
        // Rebinds the visible items in their current order, for use when card states change but
        // the order should stay.
        bagList.UpdateAllItem();
    }

    private void OnClickCard(Card card , BattleCardItem item)
    {
        if (null == card)
        {
            return;
        }

        // Checks that the card may be used, records it as the pick, then either places a borrowed
        // card at once or marks the slots it can go to and waits for a character click.
        bool isBorrow = false;
        if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == (int)BattleRetType.br_RoguelikeFirst)
        {
            // In the first roguelike battle the roguelike data decides whether the card may fight;
            // borrow checks do not apply.
            if (!GameManager.PlayerDataPool.RoguelikeData.IsRoguelikeCardCanBattle(card.Guid))
            {
                Games.Utils.CenterNotice(11082);
                return;
            }
        }
        else
        {
            // Any card not in the player's own bag counts as borrowed, and so is subject to the
            // daily rules below.
            isBorrow = GameManager.PlayerDataPool.PlayerCardBag.GetCard(card.Guid) == null;
            if (isBorrow && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.TodayBorrowCard != null)
            {
                // A card already borrowed today is refused, and so is any borrow once the daily
                // cap is used up; the pick stays unchanged.
                if (GameManager.PlayerDataPool.GuildData.TodayBorrowCard.Contains(card.Guid))
                {
                    Games.Utils.CenterNotice(6762);
                    return;
                }

                int remainCount = GlobeVar._GameConfig.m_nLoanMaxPerDay - GameManager.PlayerDataPool.GuildData.TodayBorrowCard.Count;
                if (remainCount <= 0)
                {
                    Games.Utils.CenterNotice(6605);
                    return;
                }
            }
        }

        if (null != lastSelectItem && lastSelectItem != item)
        {
            lastSelectItem.SetHighLight(false);
        }

        if (null != item)
        {
            item.SetHighLight(true);
        }
        lastSelectItem = item;
        lastSelectCard = card;

        // A borrowed card goes straight into a slot that already holds a non-own card. ChangeCard
        // runs without marking slots, and the card stays recorded as the pick.
        if (isBorrow && null != BattleController.CurBattleController)
        {
            List<Obj_Char> charList = new List<Obj_Char>();
            BattleController.CurBattleController.GetMyObjs(charList);
            int targetPos = -1;
            // targetPos ends as the last matching character in GetMyObjs order; slots with no card
            // (Guid ulong.MaxValue) are skipped.
            for (int i = 0; i < charList.Count; ++i)
            {
                if (charList[i] == null || charList[i].BattleRoleData == null || charList[i].BattleRoleData.CardGuid == ulong.MaxValue)
                    continue;

                if (GameManager.PlayerDataPool.PlayerCardBag.GetCard(charList[i].BattleRoleData.CardGuid) != null)
                    continue;

                targetPos = charList[i].BattleRoleData.BattlePos;
            }

            if (targetPos != -1)
            {
                BattleController.CurBattleController.ChangeCard(lastSelectCard, targetPos);
                return;
            }
        }

        // Slots outside the summon positions are flagged as forbidden while a card is picked.
        List<Obj_Char> objChars = GetObjsForbiddenReplace();
        if (null != objChars)
        {
            foreach (var objChar in objChars)
            {
                if (objChar == null || null == objChar.BattleHeadInfoLogic || null == objChar.BattleHeadInfoLogic.m_prepareLogic)
                {
                    continue;
                }
                objChar.BattleHeadInfoLogic.m_prepareLogic.SwitchForbiddenEffect(true);
            }
        }

        objChars = GetObjsCanReplace();
        if (null == objChars)
        {
            return;
        }

        // Scans the replaceable slots for the picked card's CardId and for its exact Guid. Slots
        // with CardId -1 are skipped.
        bool hasSameCardID = false;
        bool hasSameCardGuid = false;
        for (int i = 0; i < objChars.Count; i++)
        {
            if (objChars[i] == null || objChars[i].BattleRoleData == null || objChars[i].BattleRoleData.CardId == -1)
            {
                continue;
            }

            if (objChars[i].BattleRoleData.CardId == lastSelectCard.CardId)
            {
                hasSameCardID = true;
            }

            if (objChars[i].BattleRoleData.CardGuid == lastSelectCard.Guid)
            {
                hasSameCardGuid = true;
            }
        }

        // From here on, a click on a character goes to OnClickObj and then OnClickChar.
        GameManager.InputManager.onClickObj = OnClickObj;
        foreach (var objChar in objChars)
        {
            if (objChar == null || null == objChar.BattleHeadInfoLogic || null == objChar.BattleHeadInfoLogic.m_prepareLogic)
            {
                continue;
            }

            // When duplicates are not allowed: if this exact card is already fielded, its own slot
            // is left unmarked. Otherwise, if a copy with the same CardId is fielded, only slots
            // holding that CardId are marked. Example: picking id 101 while another 101 sits in
            // slot 2 marks only slot 2.
            bool isReplaceable = true;
            if (null != BattleController.CurBattleController && !BattleController.CurBattleController.IsCanUseSameCard() && null != objChar.BattleRoleData)
            {
                if (hasSameCardGuid)
                {
                    isReplaceable = (objChar.BattleRoleData.CardGuid != lastSelectCard.Guid);
                }
                else if (hasSameCardID)
                {
                    isReplaceable = (objChar.BattleRoleData.CardId == lastSelectCard.CardId);
                }
            }

            objChar.BattleHeadInfoLogic.m_prepareLogic.SwitchExchangeEffect(
                isReplaceable
            );
        }
    }

    private List<Obj_Char> GetObjsCanReplace()
    {
        if (null == BattleController.CurBattleController)
        {
            return null;
        }

        // The returned list is objsCache itself, which is valid only until the next call to either
        // getter.
        objsCache.Clear();
        BattleController.CurBattleController.GetObjs(objsCache, CanReplace);
        return objsCache;
    }

    private List<Obj_Char> GetObjsForbiddenReplace()
    {
        if (null == BattleController.CurBattleController)
        {
            return null;
        }

        objsCache.Clear();
        BattleController.CurBattleController.GetObjs(objsCache, IsForbiddenReplace);
        return objsCache;
    }

    /// <summary>
    ///  从战斗界面被点击的接口
    /// </summary>
    /// <param name="objChar"></param>
    public bool OnClickChar(Obj_Char objChar)
    {
        // Needs a replaceable slot that its prepare logic reports as exchangeable. It then swaps
        // in lastSelectCard and clears the pick, returning true only when the swap was requested.
        if (null == objChar || objChar.BattleRoleData == null)
            return false;

        if (!CanReplace(objChar))
        {
            // A click on a character outside the replaceable set shows a notice and does nothing
            // else.
            Games.Utils.CenterNotice(8211);
            return false;
        }

        if (objChar.BattleHeadInfoLogic == null || objChar.BattleHeadInfoLogic.m_prepareLogic == null || !objChar.BattleHeadInfoLogic.m_prepareLogic.IsCanExchange())
        {
            return false;
        }

        if (null != BattleController.CurBattleController)
        {
            BattleController.CurBattleController.ChangeCard(lastSelectCard, objChar.BattleRoleData.BattlePos);
            ClearSelectedCard();
            return true;
        }
        return false;
    }

    private bool OnClickObj(Obj_Char objChar, RaycastHit hit, bool isDoubleClick)
    {
        // Adapts the input manager's callback; the hit and double-click values are ignored.
        return OnClickChar(objChar);
    }

    /// <summary>
    /// Replaceable means an own-side, non-hero character whose battle position is among the summon
    /// positions from GetSummonBattlePos(true).
    /// </summary>
    private bool CanReplace(Obj_Char obj)
    {
        if (null == BattleController.CurBattleController)
        {
            return false;
        }

        if (obj == null)
        {
            return false;
        }

        if (obj.BattleRoleData == null)
        {
            return false;
        }

        if (obj.BattleRoleData.Side != BattleController.CurBattleController.OurSide)
        {
            return false;
        }

        if (obj.BattleRoleData.IsHeroCard())
        {
            return false;
        }

        List<int> listBattlePos = BattleController.CurBattleController.GetSummonBattlePos(true);
        if (null == listBattlePos)
        {
            return false;
        }

        if (!listBattlePos.Contains(obj.BattleRoleData.BattlePos))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Same checks as CanReplace except the last, which is inverted: own-side non-hero characters
    /// outside the summon positions are forbidden. If the position list is null, a character is
    /// neither replaceable nor forbidden.
    /// </summary>
    private bool IsForbiddenReplace(Obj_Char obj)
    {
        if (null == BattleController.CurBattleController)
        {
            return false;
        }

        if (obj == null)
        {
            return false;
        }

        if (obj.BattleRoleData == null)
        {
            return false;
        }

        if (obj.BattleRoleData.Side != BattleController.CurBattleController.OurSide)
        {
            return false;
        }

        if (obj.BattleRoleData.IsHeroCard())
        {
            return false;
        }

        List<int> listBattlePos = BattleController.CurBattleController.GetSummonBattlePos(true);
        if (null == listBattlePos)
        {
            return false;
        }

        if (listBattlePos.Contains(obj.BattleRoleData.BattlePos))
        {
            return false;
        }

        return true;
    }

    public void RefreshIcon(int heroID)
    {
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        // The hero icon and its collider follow CanReplaceHero, so the icon only takes clicks when
        // the hero may be swapped.
        bool able = BattleController.CurBattleController.CanReplaceHero();
        m_HeroGo.SetActive(able);
        BoxCollider boxCollider = m_heroIcon.GetComponent<BoxCollider>();
        if (null != boxCollider)
        {
            boxCollider.enabled = able;
        }

        bool bRefreshIcon = false;
        Hero heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroID);
        if (heroData != null)
        {
            Tab_HeroSkinData heroSkinData = heroData.GetTable_HeroSkinData();
            if (heroSkinData != null)
            {
                bRefreshIcon = true;
                AssetManager.SetTexture(m_heroIcon, heroSkinData.HeroChangePic);
            }
        }

        // A missing hero or skin row hides the hero block and clears the texture, even when
        // replacing is allowed.
        if (!bRefreshIcon)
        {
            m_HeroGo.SetActive(false);
            AssetManager.SetTextureDirect(m_heroIcon, null);
        }
    }

    public void UpdateTutorial(TutorialGroup group, int step)
    {
        // Only step 3 of the ChangeCard tutorial points at the hero icon.
        if (group == TutorialGroup.ChangeCard && step == 3)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.ChangeCard, 3, m_heroIcon.gameObject, m_heroIcon.width, m_heroIcon.height);
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        // A click on the tutorial mask ends either ChangeCard step 3 or HuanZhenHire step 1,
        // whichever is running.
        if (TutorialRoot.IsGroupStep(TutorialGroup.ChangeCard, 3))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.HuanZhenHire, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// 点击品质伙伴筛选开关
    /// </summary>
    public void OnClickQualityFilterOpen()
    {
        m_qualityFilterList.SetActive(!m_qualityFilterList.activeSelf);
    }

    public void OnClickQualityFilter(GameObject filterBtn)
    {
        if (null == bagSwitch.curHighLightTab)
        {
            return;
        }

        int curQualityFilterRare = 0;
        // Maps the button's object name to a filter code; an unrecognized name falls back to 0,
        // which shows all cards.
        switch (filterBtn.name)
        {
            case "R":
                curQualityFilterRare = 1;
                break;
            case "SR":
                curQualityFilterRare = 2;
                break;
            case "SSR":
                curQualityFilterRare = 3;
                break;
            case "UR":
                curQualityFilterRare = 4;
                break;
            case "Baby":
                curQualityFilterRare = 5;
                break;
        }

        // Choosing the filter already in use skips the refresh. In both cases the popup is toggled
        // afterwards.
        if (m_qualityFilterChoiceRare != curQualityFilterRare)
        {
            // Only the old indicator is turned off here; RefreshQualityFilterUI turns the new one
            // on.
            if (m_qualityFilterChoiceRare >= 0 && m_qualityFilterChoiceRare < m_qualityFilterOn.Count)
                m_qualityFilterOn[m_qualityFilterChoiceRare].SetActive(false);

            m_qualityFilterChoiceRare = curQualityFilterRare;
            RefreshBag(bagSwitch.curHighLightTab);
            RefreshQualityFilterUI();
        }
        OnClickQualityFilterOpen();
    }

    private void RefreshQualityFilterUI()
    {
        // This only switches on the indicator for the current code and never switches others off,
        // so it relies on OnClickQualityFilter clearing the old one.
        if (m_qualityFilterChoiceRare >= 0 && m_qualityFilterChoiceRare < m_qualityFilterOn.Count)
            m_qualityFilterOn[m_qualityFilterChoiceRare].SetActive(true);

        if (m_FilterName == null)
        {
            return;
        }

        if (m_qualityFilterChoiceRare == 0)
        {
            m_FilterName.text = StrDictionary.GetDicByID(7748);
        }
        else if (m_qualityFilterChoiceRare == 5)
        {
            m_FilterName.text = StrDictionary.GetDicByID(11390);
        }
        else
        {
            m_FilterName.text = CardTool.GetCardRareName(m_qualityFilterChoiceRare);
        }
    }

    // Whether the bag shows hire cards: the normal tab, which the hire cards are added to, lists one.
    public bool IsShowHire()
    {
        // Only the normal tab counts; the bag shown in a roguelike battle keeps whatever tab type
        // was last set.
        if (m_currentCardType != CardTabType.Normal || null == m_CardList)
        {
            return false;
        }
        foreach (Card card in m_CardList)
        {
            if (card != null && CardThemeTool.IsHireCard(card.Guid))
            {
                return true;
            }
        }
        return false;
    }

    public void UpdateTutorialHuanZhenHire()
    {
        // The tutorial is shown only when the hire widget is active both locally and in the
        // hierarchy.
        if (_tutorialWidget == null || !_tutorialWidget.gameObject.activeSelf || !_tutorialWidget.gameObject.activeInHierarchy)
        {
            return;
        }

        TutorialRoot.ShowTutorial(TutorialGroup.HuanZhenHire, 1, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height);
    }

    private void InitReverseSort()
    {
        // The two objects show opposite states of the static flag, so exactly one of them is
        // visible.
        m_SortReverseOn.SetActive(!m_IsReverseSort);
        m_SortReverseOff.SetActive(m_IsReverseSort);
    }

    public void OnReverseBtnClick()
    {
        if (null == m_CardList)
        {
            return;
        }

        // Reverses the bound list in place rather than sorting it again, then flips the flag so
        // that later tab refreshes keep the same direction.
        m_CardList.Reverse();
        RefreshBag(m_CardList);

        m_IsReverseSort = !m_IsReverseSort;
        InitReverseSort();
    }

    public void PlayTween()
    {
        // Plays the screen's alpha tween forward if the object has one; otherwise nothing happens.
        TweenAlpha ta = this.gameObject.GetComponent<TweenAlpha>();
        if (null != ta)
        {
            ta.PlayForward();
        }
    }
}
