/*
 * Holds the battle-wide state and lifecycle for one fight: the cards taking part, the room
 * members, and the side-relative area mappings that everything else reads from OurSide. Init
 * resets per-battle state and decides auto mode and speed. Loading places the battle-position
 * prefab and waits for the battle UI, and Run first replays messages cached before it started and
 * then loops ProcessEvents until the state reaches BattleEnd. Server messages enter through
 * RecvBattleMsg, which runs state-change events at once unless a pause is pending and queues the
 * rest. Stop and Finish close the UI and jump to BattleEnd, and the end coroutines fade out, show
 * a result screen and leave the scene.
 */
using Games.Player.Data;
using GameSDK.PandoraSupport.Structs;
using GameSDK.PandoraSupport;
using Games.Operation;
using Games.Table;
using Games.Map;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;
using Invasion.Data;
using Bomb;
using Games.GlobeDefine.Bubble;
using Invasion;
using Games.Activity;
using ProtobufPacket;

public partial class BattleController : MonoBehaviour
{
	/// <summary>
	/// Seconds FadeOut waits before any result screen; the music fades over three quarters of it,
	/// so the default 0.5 gives a 0.375 s fade.
	/// </summary>
	public float EndUIWaitTime = 0.5f;
	/// <summary>
	/// The setter runs its side effects on every assignment, even when the value is unchanged.
	/// Because it writes through to PlayerPreferenceData, a value forced in Init (for example false
	/// for PvP) also becomes the stored preference.
	/// </summary>
	public bool IsAuto
	{
		get { return m_IsAuto; }
		set
		{
			m_IsAuto = value;
			
			// The preference is stored before a target is picked and the state is sent, so both
			// calls run after the stored value already matches.
			PlayerPreferenceData.IsAuto = m_IsAuto;
			TryAutoSelAITarget();

			SendAuto();
		}
	}

	/// <summary>
	/// Clamped to 0..2, so 5 becomes 2 and -1 becomes 0. The clamped level is then mirrored into
	/// the preference and GameManager.GameSpeedLv.
	/// </summary>
	public int SpeedLv
	{
		get { return m_SpeedLv;}
		set
		{
			int old = m_SpeedLv;
			
			m_SpeedLv = value;
			m_SpeedLv = Mathf.Clamp(m_SpeedLv , 0 ,2);
			
			PlayerPreferenceData.BattleSpeed = m_SpeedLv;

			GameManager.GameSpeedLv =m_SpeedLv;

            //2015.11.10 gm回合快进
            if (GameManager.m_gmBattleSpeed > 1)
                Time.timeScale = GameManager.m_gmBattleSpeed;

			// Compares clamped values, so assigning 3 while already at 2 sends nothing. Only
			// single-player controllers report speed changes to the server.
			if (old != m_SpeedLv && this is SinglePlayerCtrl)
			{
				CG_CHANGE_BATTLE_SPEED_PAK msg = new CG_CHANGE_BATTLE_SPEED_PAK();
				msg.data.speed = m_SpeedLv;
				msg.SendPacket();
			}

		}
	}

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable. AddInBattleCard reads this static field rather
    /// than this instance.
    /// </summary>
    public static BattleController CurBattleController = null;

	public BattleScene CurScene { get; set; }

	public int CurEnvId { get; protected set; }

	public BattleLeaveFlag leaveFlag { get; set; }

	public int SpiritMax
	{
		get { return m_spiritMax; }
		protected set { m_spiritMax = value; }
	}

	public int Spirit
	{
		get { return m_spirit; }
		protected set { m_spirit = value; }
	}



	private int LastSkillSelected = -1;
	
	

	/// <summary>
	/// Lookups here are linear scans by Guid. AddInBattleCard does not check for duplicates, and
	/// the Remove methods drop every matching entry.
	/// </summary>
	protected List<CardAdapter> m_InBattleCards = new List<CardAdapter>();

	private bool m_IsAuto;
	private int m_SpeedLv;
	int m_spiritMax;
	int m_spirit;
	/// <summary>
	/// Cleared in Init, and AssistInCard hands out this same list instance, so callers' changes
	/// land here.
	/// </summary>
	private List<ulong> m_assistInCard = new List<ulong>();

	/// <summary>
	/// Seconds the application spent paused, summed from RealTime in OnApplicationPause.
	/// </summary>
	protected float pauseTimeTotal;
	protected float startTime;
	protected float pauseStartTime;
	/// <summary>
	/// Time.time at Run; RecvBattleMsg stamps each message relative to it.
	/// </summary>
	protected float timeStart;


	public int BattleTabID { get; set; }
	public int BattleSeed { get; set; }
	public int ID { get; set; }
	public int UserObjID { get; set; }
	public List<int> ValidPosSet { get; set; }
	public int BattleRetType { get; set; }
	public GC_ENTER_BATTLE.BattleType BattleType { get; set; }
	public int WaveMax { get; set; }
	public int QuitDelay { get; set; }
	
	/// <summary>
	/// 英雄有效
	/// </summary>
	public bool IsHeroValid { get; set; }
	
	/// <summary>
	/// 强制释放指定英雄
	/// </summary>
	public int ForceHeroId { get; set; }

	public int HeroId { get; set; }
	public int CopySceneId { get; set; }
	public int SkillSelected { get; private set; }
	public int TargetSelected { get; private set; }
	ProtobufPacket._DROP_LIST mergedDropList;
	private bool isHeroActed = false;

	static bool gm_Chance100;
	static bool gm_impact_chance_100;
    static bool gm_debugLogEnable;

	public bool IsTie;
	public int roundCount;
	private int m_waveIndex;
	/// <summary>
	/// Run resets it to Invalid, and run loops until it reaches BattleEnd. Quit becomes a no-op
	/// once it is BattleEnd.
	/// </summary>
	protected ClientBattleState m_State;
	private int m_PauseCount;
	private int m_StoreExpBeforeBattle;
	private Dictionary<ClientBattleState, StateStruct> FSM;
	private bool hasStarted;
	protected Coroutine m_InputCoroutine;
	private List<Obj_Char> m_LastValidTargets;
	private Obj_Char m_LastPressedObj;
	private bool isAOE;
	private GameObject m_AOETipsEff;
	public bool isRoundInputDone;
	public bool isReadyForInput;
	private bool isPressing;
	private List<Obj_Char> virtualDeadRoles;
	private Dictionary<int, int> m_RoleObjMap;
	private long m_lTotalDamageLastWave;
	private const int Tutorial_Pos = 3;

	/// <summary>
	/// Every non-null message received after Run is appended here together with its seconds since
	/// Run, including messages that carry no events.
	/// </summary>
	private List<BattleMsgWithTimestamp> msgQueue = new List<BattleMsgWithTimestamp>();
	private Dictionary<int, ProtobufPacket._DROP_LIST> m_SpecialDrop = new Dictionary<int, ProtobufPacket._DROP_LIST>();
	private List<ProtobufPacket._DROP_LIST> allDrops = new List<ProtobufPacket._DROP_LIST>();
	
	/// <summary>
	/// Init sets this back to false at the start of each battle.
	/// </summary>
	public bool Ready { get; protected set; }

	/// <summary>
	/// Sync协议来得比header早,必须暂存住.
	/// </summary>
	static public SyncBattleState cachedSync { get; set; }

	public BattleInitData InitData { get; set; }

	public List<_BATTLE_ROOM_MEMBER> BlueMembers { get; set; }

	public List<_BATTLE_ROOM_MEMBER> RedMemebers { get; set; }

	/// <summary>
	/// Builds a new list on each access, blue members first and then red. A missing side is
	/// skipped, so the result is empty rather than null.
	/// </summary>
	public List<_BATTLE_ROOM_MEMBER> AllMembers
	{
		get
		{
			List<_BATTLE_ROOM_MEMBER> members = new List<_BATTLE_ROOM_MEMBER>();
			if (BlueMembers != null)
			{
				members.AddRange(BlueMembers);
			}
			if (RedMemebers != null)
			{
				members.AddRange(RedMemebers);
			}
			return members;
		}
	}

	public List<ulong> AssistInCard
	{
		get { return m_assistInCard; }
	}

	public Obj_Char OurHeroObj { get; protected set; }

	public Obj_Char EnemyHeroObj { get; protected set; }

	public int HeroAutoSkillCount { get; protected set; }
	
	/// <summary>
	/// Returns false when no user is logged in.
	/// </summary>
	public bool IsOurLeader()
	{
		if (LoginData.user == null)
		{
			return false;
		}

		return IsOurLeader(LoginData.user.guid);
	}

	/// <summary>
	/// The leader is whoever is first in OurMembers. A null list, an empty list or a null first
	/// entry all give false.
	/// </summary>
	public bool IsOurLeader(ulong guid)
	{
		if (OurMembers != null 
			&& OurMembers.Count > 0
			&& OurMembers[0] != null)
		{
			return OurMembers[0].guid == guid;	
		}
		return false;
	}


	/// <summary>
	/// Cards registered on this controller are checked first. Only in ban-pick battles is the pick
	/// data then asked for our side; otherwise an unregistered card is not in battle.
	/// </summary>
	public bool IsInBattle(ulong cardGuid)
	{
		foreach (var adapter in m_InBattleCards)
		{
			if (adapter.Guid == cardGuid)
			{
				return true;
			}
		}

		if (IsBanPick)
		{
			return GameManager.PlayerDataPool.BattlePick.IsInBattle(OurSide, cardGuid);		
		}

		return false;
	}

	/// <summary>
	/// Returns the live list, not a copy.
	/// </summary>
	public List<CardAdapter> GetInBattleCards()
	{
		return m_InBattleCards;
	}

	public CardAdapter GetInBattleCardByGuid(ulong cardGuid)
	{
		foreach (var adapter in m_InBattleCards)
		{
			if (adapter.Guid == cardGuid)
			{
				return adapter;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the first hero adapter found, or null.
	/// </summary>
	public CardAdapter GetInBattleHero()
	{
		foreach (var adapter in m_InBattleCards)
		{
			if (adapter.IsHero())
			{
				return adapter;
			}
		}
		return null;
	}

	/// <summary>
	/// Any OurSide other than blue resolves to the red list.
	/// </summary>
	public List<_BATTLE_ROOM_MEMBER> OurMembers
	{
		get { return OurSide == BattleSide.bs_Blue ? BlueMembers : RedMemebers; }
	}

	public void AddInBattleCard(ulong cardGuid)
	{
		if (this.m_InBattleCards == null)
		{
			return;
		}

		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
		{
			return;
		}

        // The mode is read from the static current controller, and it counts as roguelike only
        // when that controller's BattleRetType equals 28.
        bool isRoguelikeBattle = CurBattleController != null && CurBattleController.BattleRetType == 28;
        if (isRoguelikeBattle)
        {
            //rougelike战斗优先使用 存储的_RoguelikeCard
            _RoguelikeCard card = GameManager.PlayerDataPool.RoguelikeData.GetRoguelikeCard(cardGuid);
            // This branch adds the built card without the bag lookup or the rest check used below.
            this.m_InBattleCards.Add(new CardAdapter(RoguelikeTool.BuildNormalCardByRoguelikeCard(card)));
        }
        else
        {
            Card tempCard = null;
            // The player's bag is tried first, and a hire card is the fallback.
            if (GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardGuid(cardGuid))
            {
                tempCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardGuid);
            }
            else if (CardThemeTool.IsHireCard(cardGuid) && CardThemeTool.Data() != null)
            {
                tempCard = CardThemeTool.Data().HireCard;
            }
            // The card is added only if it was found, a current controller exists, and
            // IsNeedRestById reports false for this guid.
            if (tempCard != null && CurBattleController != null && !CurBattleController.IsNeedRestById(cardGuid))
            {
                this.m_InBattleCards.Add(new CardAdapter(tempCard));
            }

        }
	}
	public void AddInBattleCardHero(int heroId)
	{
		// Ids of zero or below are ignored, so no adapter is created for them.
		if (heroId <= 0)
		{
			return ;
		}

		if (this.m_InBattleCards == null)
		{
			return;
		}
		
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
		{
			return;
		}
		
		Hero tempHero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroId);
		if (tempHero != null)
		{
			this.m_InBattleCards.Add(new CardAdapter(tempHero));
		}
	}

    
	public void RemoveInBattleCard(ulong cardGuid)
	{
		// Removes every adapter with this guid, and does nothing if none match.
		m_InBattleCards.RemoveAll(adapter => adapter.Guid == cardGuid);
	}

	public void RemoveInBattleCardHero()
	{ 
		m_InBattleCards.RemoveAll(adapter => adapter.IsHero());
	}
	
    public BattleSide OurSide { get; set; }

    /// <summary>
    /// Anything other than blue counts as red here, so its opposite is blue.
    /// </summary>
    public BattleSide OppositeSide
    {
        get
        {
            if (OurSide == BattleSide.bs_Blue)
                return BattleSide.bs_Red;
            return BattleSide.bs_Blue;
        }
    }

    /// <summary>
    /// These area properties follow the same rule: blue maps to the blue area and every other side
    /// maps to red, with the "Opposite" versions swapped.
    /// </summary>
    public BattlePos.BattleAreaType OurCardArea
    {
        get { return OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.blueCard : BattlePos.BattleAreaType.redCard; }
    }

    public BattlePos.BattleAreaType OppositeCardArea
    {
        get { return OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.redCard : BattlePos.BattleAreaType.blueCard; }
    }

    public BattlePos.BattleAreaType OurHeroArea
    {
        get { return OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.blueHero : BattlePos.BattleAreaType.redHero; }
    }

    public BattlePos.BattleAreaType OppositeHeroArea
    {
        get { return OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.redHero : BattlePos.BattleAreaType.blueHero; }
    }

    public BattlePos.BattleAreaType OurSummonArea
    {
        get { return (OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.blueSummon : BattlePos.BattleAreaType.redSummon); }
    }

    public BattlePos.BattleAreaType OppositeSummonArea
    {
        get { return (OurSide == BattleSide.bs_Blue ? BattlePos.BattleAreaType.redSummon : BattlePos.BattleAreaType.blueSummon); }
    }

	// Use this for initialization
	void Start () 
    {
		// Start-of-life timestamp in RealTime, the same clock pauseTimeTotal is measured with.
		startTime = RealTime.time;
	}

	void OnEnable()
	{
        // The cast yields null when the active scene is not a BattleScene, so CurScene users must
        // handle null.
        CurBattleController = this;
        CurScene = GameManager.CurScene as BattleScene;
	}

    void OnDisable()
    {
        // Cleared without checking that this instance is the current one.
        CurBattleController = null;
    }
	
	void OnDestroy()
	{
		onDestroy();
	}

	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			// On resume the gap is added; for example, paused at 100 and resumed at 112.5 adds
			// 12.5 seconds.
			pauseStartTime = RealTime.time;
		}
		else
		{
			if (pauseStartTime > 0)
			{
				pauseTimeTotal += RealTime.time - pauseStartTime;
			}
		}
	}

    protected virtual void onDestroy()
    {
		// Resets the global speed level so later scenes do not inherit battle speed; subclasses
		// can override it.
		GameManager.GameSpeedLv = 0;
    }

	public virtual void Init()
	{
		Ready = false;
		m_RoleObjMap = new Dictionary<int, int>();
		ProcessChangeEnvTimes = 0;

		// Auto starts on only if its battle button is shown and the player prefers it, and speed
		// falls back to 0 when its button is hidden. Each assignment runs the setters' side
		// effects.
		IsAuto = TutorialManager.IsFunctionBtnBattleUIShow(22) && PlayerPreferenceData.IsAuto;
		SpeedLv = TutorialManager.IsFunctionBtnBattleUIShow(23) ? PlayerPreferenceData.BattleSpeed : 0;

		//竞技场和PVP不能自动
		if (IsPvP(false) || IsArenaRobot())
		{
			IsAuto = false;
		}
		else
		{
			// Outside PvP and arena-robot fights, the battle's summon configuration can force
			// manual play when StartNonAuto is 1.
			Tab_Battle battle = TableManager.GetBattleByID(BattleTabID, 0);
			if (battle != null)
			{
				var summonCfg = TableManager.GetBattleSummonCfgByID(battle.SummonCfgId, 0);
				if (summonCfg != null)
				{
					if (summonCfg.StartNonAuto == 1)//战前选卡手动
					{
						IsAuto = false;
					}
				}
			}
		}

		//新手引导，教学首次会按这样的流程设置，神将与不死鸟都不自动爆发
		if (BattleRetType == 12 ||
		    BattleRetType == 20 ||
		    BattleRetType == 21
            )
		{
			IsAuto = false;
		}
		
		// The executor, FSM and AI target parts are set up after auto mode is decided and before
		// per-battle collections are cleared.
		InitEventExcutor();
		InitFSM();
		InitAutoAITargetParts();
		m_assistInCard.Clear();
		m_SelfRoles.Clear();
		TotalDamageLastWave = 0;
		TotalRoundCount = 0;
		ClearRolePrepare();
		leaveFlag = 0;
		StoreExpBeforeBattle = 0;
        // The stamina experience store is recorded before the fight, and stays 0 when the data
        // pool or store is missing.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.StaminaExpStore != null)
        {
            StoreExpBeforeBattle =  GameManager.PlayerDataPool.StaminaExpStore.Exp;
        }

		HeroAutoSkillCount = 0;
	}

	public virtual void Quit()
	{
        // Nothing to do once the battle has already ended.
        if (m_State == ClientBattleState.BattleEnd)
        {
            return;
        }

		if (GameManager.m_bOffLineMode)
		{
			// Stop ends with StopAllCoroutines, so the quit coroutine must be started after it or
			// it would be stopped too. Offline, the fight resolves locally as a loss.
			Stop();
			StartCoroutine(WaitQuit(BattleLose()));	
		}
		else
		{
			Stop();
			SendQuitPak();
		}
	}

	public void SendQuitPak()
	{
		// While the QUIT_BATTLE cooldown is reported, no request is sent; each sent request starts
		// a 5-second cooldown.
		if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE))
		{
			return;
		}
		
		CG_ASK_QUIT_BATTLE_PAK msg = new CG_ASK_QUIT_BATTLE_PAK();
		msg.data.id= ID;
		msg.SendPacket();
		GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE , 5f);
	}

	protected IEnumerator WaitQuit(IEnumerator wait)
	{
		
		// Fades toward the opposite side (our loss), runs the supplied routine, and only then
		// leaves the scene.
		yield return FadeOut(OppositeSide);
		yield return wait;
		if (CurScene != null)
		{
			CurScene.QuitScene();
		}
	}

    public virtual IEnumerator Loading()
	{
        // With no table row or no prefab, the coroutine logs a warning and ends without showing
        // any UI.
        Tab_Battle tab = TableManager.GetBattleByID(BattleTabID, 0);
		if (tab == null) {
			LogModule.WarningLog("No such Battle:" + BattleTabID);
            yield break;
        }
        // The prefab name comes from the table's BattlePos; for example, 3 loads
        // "BattlePos/battle_pos_3".
        GameObject battlePos = AssetManager.LoadObj(string.Format("BattlePos/battle_pos_{0}", tab.BattlePos), null, string.Format("battle_pos_{0}", tab.BattlePos));

        if (battlePos == null)
        {
            LogModule.WarningLog("Create Battle Pos Failed");
            yield break;
        }
        if (CurScene != null)
        {
            // Uses the "BattleRoot" root when the table leaves the name empty.
            if (string.IsNullOrEmpty(tab.BattleRootName) == true)
            {
                CurScene.SetBattleRoot("BattleRoot");
            }
            else
            {
                CurScene.SetBattleRoot(tab.BattleRootName);
            }
            battlePos.transform.SetParent(CurScene.BattleRoot.transform);                  
        }

        // The local transform is reset after parenting so the prefab sits at the root's origin;
        // with no scene it stays unparented at world origin.
        battlePos.transform.localRotation = Quaternion.identity;
        battlePos.transform.localPosition = Vector3.zero;

        BattlePos.CurBattlePos.Refix();
		
        UIManager.ShowUI(UIInfo.UIBattle);
		// Waits each frame for the battle UI to exist, closing the card bag UI while waiting.
		while (UIBattle.Ins == null)
		{
            if (CardBagController.Instance != null)
            {//关闭战棋界面
                LogModule.DebugLog("BattleController Close CardBag");
                UIManager.CloseUI(UIInfo.CardBag, false);
            }
			yield return null;
		}
        UIBattle.Ins.WaitBattleStart();

        UIManager.ShowUI(UIInfo.UIBattleWidget);
        while (UIBattleWidget.Ins == null)
        {
            yield return null;
        }

        // The widget stays hidden unless this is a ban-pick battle, where the pick and prepare
        // screens are also opened if banning is not finished.
        UIBattleWidget.Ins.SetActive(false);

        if (IsBanPick)
        {
            BattlePickData data = GameManager.PlayerDataPool.BattlePick;
            if (!data.IsBanOk())
            {
                UIManager.ShowUI(UIInfo.UIBattlePick);
                UIManager.ShowUI(UIInfo.UIBattlePrepare);
            }
            UIBattleWidget.Ins.SetActive(true);
        }
    }

    public virtual Coroutine Run()
    {
		// Clears the state, pause count and timestamp base before any cached message is replayed.
		m_State = ClientBattleState.Invalid;
        PauseCount = 0;
        timeStart = Time.time;
		if ((this is ReplayCtlr) == false)
		{
			//先执行缓存的Event
            while(GameManager.EventsMsgCached.Count > 0)
			{
				RecvBattleMsg(GameManager.EventsMsgCached.Dequeue());
			}
			//再执行Sync
			if (cachedSync != null)
			{
                FastFowrdEvents();
				Sync(cachedSync);
				cachedSync = null;
			}
		}
		
        return StartCoroutine(run());
    }

    /// <summary>
    /// UI is closed first, then events still being processed are drained synchronously before the
    /// switch to BattleEnd. StopAllCoroutines also ends the run loop.
    /// </summary>
    public virtual void Stop()
    {
		UIManager.CloseUI(UIInfo.UIBattle);
		UIManager.CloseUI(UIInfo.UIBattleStart);
		UIManager.CloseUI(UIInfo.UIBattleStartNew);
		UIManager.CloseUI(UIInfo.ArenaBattleStart);
		UIManager.CloseUI(UIInfo.MeleeBattleStart);
		UIManager.CloseUI(UIInfo.UIBattlePrepare);
		UIManager.CloseUI(UIInfo.UIBattleWidget);
		UIManager.CloseUI(UIInfo.UIBossHeadInfo);
        UIManager.CloseUI(UIInfo.UIBattlePick);
        BattleChatController.Close();
        if (IsProcessingEvents())
        {
            FastFowrdEvents();
        }
		SwitchState(ClientBattleState.BattleEnd);
		StopAllCoroutines();
    }

	public void ResetCamera()
	{
		if (GameManager.CameraManager != null)
		{
			GameManager.CameraManager.StartReset();
		}
	}

	/// <summary>
	/// Looked up in the table on every access, and -1 when the battle row is missing; RoundCountMax
	/// and GetCurEnvType work the same way.
	/// </summary>
	public int BattleTag
	{
		get
		{
			Tab_Battle battle = TableManager.GetBattleByID(BattleTabID, 0);
			if (battle == null)
			{
				return -1;
			}
			
			return battle.Tag;
		}
	}

	public int RoundCountMax
	{
		get
		{
			Tab_Battle battle = TableManager.GetBattleByID(BattleTabID, 0);
			if (battle == null)
			{
				return -1;
			}
			
			return battle.RoundCountMax;
		}
	}

	public int GetCurEnvType()
	{
		Tab_Environment env = TableManager.GetEnvironmentByID(CurEnvId, 0);
		if (env == null)
		{
			return -1;
		}
		
		return env.EnvirType;
	}

    public void RecvBattleMsg(BattleMsg msg)
    {
        if (msg == null)
            return;
		// Recorded before the events check, so event-less messages are still logged.
		msgQueue.Add(new BattleMsgWithTimestamp() {msg=msg, time=Time.time - timeStart});
        if (msg.events == null)
            return;
        // Each message adds its hasPause to the counter, and while it is above zero every event is
        // queued. For example, hasPause 1 on a fresh counter queues the whole message.
        PauseCount += msg.hasPause;
        if (PauseCount > 0)
        {
            foreach (BattleEvent e in msg.events)
            {
                eventQueue.Enqueue(e);
            }
        }
        else
        {
            foreach (var e in msg.events)
            {
				// Otherwise state-change events switch state immediately, and anything not
				// consumed joins the queue.
				if (!TryExcuteStateEvent(e, true))
                {
                    eventQueue.Enqueue(e);
                }
            }
        }
    }

	protected bool TryExcuteStateEvent(BattleEvent e, bool fastFowrd = true)
	{
		// Replay controllers never switch state from incoming events.
		if (this is ReplayCtlr)
		{
			return false;
		}
		
		BattleEventType eventType = (BattleEventType)e.type;
		if (stateChangeEvents.Contains(eventType))
		{
			// Queued events are drained first so earlier events finish before the state switch.
			if (fastFowrd)
			{
                FastFowrdEvents();
			}
			switch (eventType)
			{
				case BattleEventType.BattleStart:
					SwitchState(ClientBattleState.BattleStart, e);
					break;
				case BattleEventType.Prepare:
					SwitchState(ClientBattleState.Prepare, e);
					// Prepare switches state but also returns false, so RecvBattleMsg queues it as
					// well.
					return false;
				case BattleEventType.RoundBegin:
					SwitchState(ClientBattleState.RoundBegin, e);
					break;
				case BattleEventType.Round:
					SwitchState(ClientBattleState.Round, e);
					break;
				case BattleEventType.WaveStart:
					SwitchState(ClientBattleState.WaveStart, e);
					break;
			}
			// A type listed in stateChangeEvents but missing from the switch is still reported as
			// handled, without a switch.
			return true;
		}
		return false;
	}

    protected virtual IEnumerator run()
    {
        while (m_State != ClientBattleState.BattleEnd)
		{
			// Each pass starts a fresh ProcessEvents enumerator and keeps it in excutor so
			// FastFowrdEvents can finish it synchronously.
			excutor = ProcessEvents();
			yield return excutor;
        }
        FastFowrdEvents();
    }

    public void FastFowrdEvents()
    {
        // isFastforwarding is true only while the queue is drained synchronously, so event
        // playback can tell the two modes apart.
        isFastforwarding = true;
        if (IsProcessingEvents())
        {
            while (eventQueue.Count > 0)
            {
                // The pending enumerator is finished before a new one is created, and this repeats
                // until no events remain.
                if (excutor != null)
                {
					ExcuteIEnumerator(excutor);
				}
				excutor = ProcessEvents();
				ExcuteIEnumerator(excutor);
            }
        }
		excutor = null;
        isFastforwarding = false;
    }
    /// <summary>
    /// Filled by RecvBattleMsg and emptied by event processing, either frame by frame through run
    /// or all at once by FastFowrdEvents.
    /// </summary>
    private Queue<BattleEvent> eventQueue;
    private IEnumerator excutor;
    #region EventExcutor
    
	private bool m_bProcessingParallelEvents;
	private bool isProcessingBubble = false;
    #endregion

	public virtual void PlayFinish(BattleSide winner, IEnumerator finish)
	{
		// Finish stops all coroutines first, so the finish process is started afterwards to
		// survive it.
		Finish(winner);
		StartCoroutine(BattleFinishProcess(finish));
	}

	public void Finish(BattleSide winner)
	{
		Stop();
		// Records the table id, the return type and whether the winner is our side, for use after
		// the battle.
		GameManager.PlayerDataPool.m_LastBattleResult = new PlayerData.LastBattleResult()
		{
			battleTabId = BattleTabID,
			isWin = winner == OurSide,
			retType = BattleRetType,
		};
	}

	private IEnumerator BattleFinishProcess(IEnumerator finish)
	{
		yield return finish;

        // When the config flag is set, leaving the scene waits while a team exists.
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenTeamOneMoreTime)
        {
            while (TeamHandler.IsHaveTeam())
            {
                yield return null;
            }
        }
		if (CurScene != null)
		{
			CurScene.QuitScene();
		}
    }

	public IEnumerator BattleNormalOver(BattleSide winner)
	{
        yield return FadeOut(winner);
        // Fades toward the winner, then shows the win or lose screen from our side's view.
        if (winner == OurSide)
        {
            yield return BattleWin();
        }
        else
        {
            yield return BattleLose();
        }
			
	}
	public IEnumerator RabbitBattleNormalOver(BattleSide winner)
	{
		yield return FadeOut(winner);
		
		// The rabbit end screen is shown whether or not we won.
		yield return RabbitBattleWin(winner);
	}

	
	public IEnumerator RabbitBattleWin(BattleSide winner)
	{
		bool iswin = winner == OurSide;
		UIManager.ShowUI(UIInfo.SiZhaiBattleEnd);
		// Waits for the end UI instance, then until it is clicked closed or destroyed, before
		// updating the story-copy data.
		while (HouseRabbitBattleEndUI._instance == null)
		{
			yield return null;
		}
		HouseRabbitBattleEndUI._instance.Show(iswin);

		while (HouseRabbitBattleEndUI._instance != null 
			&& HouseRabbitBattleEndUI._instance.isClickClose == false)
		{
			yield return null;
		}

		if (GameManager.PlayerDataPool != null
			&& GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager != null)
		{
			GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.UpdateDataOnBattleEnd();
		}
	}

    public IEnumerator TutorialBattleOver(BattleSide winner)
    {
        yield return FadeOut(winner);       
    }

	public IEnumerator FadeOut(BattleSide winner)
	{
        // Speed is reset before the wait. WaitForSeconds runs on scaled time, so any remaining
        // timeScale change alters the delay.
        GameManager.GameSpeedLv = 0;

        UIManager.CloseUI(UIInfo.UIBattlePrepare);
        UIManager.CloseUI(UIInfo.UIBattle);
        UIManager.CloseUI(UIInfo.UIBattleWidget);
        UIManager.CloseUI(UIInfo.UIBattlePick);

        if (!BeforeLoginSceneLogic.IsStoryBeforeLogin)
        {
            // The finish animation is skipped during the story that runs before login.
            PlayFinishAnim(winner);
        }
		GameManager.SoundManager.StopBGM(EndUIWaitTime * 0.75f);

		yield return new WaitForSeconds(EndUIWaitTime);
	}
	
	public virtual IEnumerator BattleWin()
    {
        UIManager.ShowUI(UIInfo.UIBattleEnd);
        // The end screen waits first for its instance and then for a background click or its
        // destruction.
        while (UIBattleEnd.Ins == null)
        {
            yield return null;
        }
        UIBattleEnd.Ins.Show(true);

        while (UIBattleEnd.Ins != null && UIBattleEnd.Ins.IsClickBg == false)
        {
            yield return null;
        }

		if (GameManager.PlayerDataPool != null
			&& GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager != null)
		{
			GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.UpdateDataOnBattleEnd();
		}
    }

	public virtual void PlayFinishAnim(BattleSide winSide)
	{
        List<Games.LogicObj.Obj_Char> objs = GetAllObjs();
		foreach (Obj_Char obj in objs)
		{
			if (obj == null)
			{
				continue;
			}

			if (obj.BattleRoleData == null)
			{
				continue;
			}
			
            // Winning non-heroes play their model's pose animation, or ReadyFight when there is no
            // model row or the pose fails. Heroes play win or lose, and losing non-heroes play
            // nothing.
            if (obj.BattleRoleData.Side == winSide)
            {
                if (!obj.BattleRoleData.IsHeroCard())
                {
                    Tab_CharModel tab = obj.GetBaseCharModelTab();

					bool huDong = false;
					if (tab != null)
					{
						huDong = obj.PlayAnim(tab.PoseAnimId);
					}
					//如果找不到，播放跳跃，解决很眼前一碧一晃闪过的问题
					if (huDong == false)
					{
						obj.PlayAnim((int)ActionID.ReadyFight);
					}

                }
                else
                {
                    obj.PlayHeroWin();
                }
            }
            else if(obj.BattleRoleData.IsHeroCard())
            {
                obj.PlayHeroLose();
            }
		}

        if (!DisableBubble)
        {//播放胜利/失败气泡
            // Shows the win or lose bubble from our side's view unless bubbles are disabled.
            FinishBubble(OurSide == winSide ? BubbleType.WinBubble : BubbleType.LoseBubble);
        }		
	}
	
	#region rolls
	///////////////////////////////////////////////////////////////////////////
	private List<int> m_TargetPopIdx = new List<int>();
    private List<float> m_TargetPopDistance = new List<float>();
	private List<Vector3> m_TargetPopVec = new List<Vector3>();
    private List<int> m_TagetPopIdx2 = new List<int>();

	/// <summary>
	/// Starts at -1 before any round role is set.
	/// </summary>
	protected int CurRoundRoleID = -1;
	
	public List<Obj_Char> tmpList = new List<Obj_Char>();
	
	Dictionary<int, BattleRoleData> m_DeadRole = new Dictionary<int, BattleRoleData>();
	
	List<Obj_Char> m_DeadTargetRoles = new List<Obj_Char>();
	
	/// <summary>
	/// Init clears it so role ids from an earlier battle do not carry over.
	/// </summary>
	HashSet<int> m_SelfRoles = new HashSet<int>();
	

	List<Obj_Char> objs = new List<Obj_Char>();
	///////////////////////////////////////////////////////////////////////////
	#endregion

	#region skill
	///////////////////////////////////////////////////////////////////////////

	
	List<RoleSync> m_PrepareRoles = new List<RoleSync>();

    /// <summary>
    /// Keyed by int, one battle-position object per key.
    /// </summary>
    Dictionary<int, Obj_BattlePos> m_BattlePosObj = new Dictionary<int, Obj_BattlePos>();
	

    Dictionary<int, List<Obj_Char>> m_AvatarCharParts = new Dictionary<int, List<Obj_Char>>();

	///////////////////////////////////////////////////////////////////////////
	#endregion
	
	#region AI
	List<int> m_AutoAITargetParts = new List<int>();
	#endregion
	
	#region target region Effect  区域特效
	/// <summary>
	/// Characters currently darkened for the target region effect.
	/// </summary>
	List<Obj_Char> darkedObjs = new List<Obj_Char>();

	#endregion

    #region OurRoleTips 我方角色的OriginTips
    Dictionary<int, GameObject> ourRoleTipsEffects = new Dictionary<int, GameObject>();
    #endregion


    #region start Target Info 开始目标信息
    /// <summary>
    /// Starts at -1 and holds an environment id, like CurEnvId.
    /// </summary>
    int startTargetEnvId = -1;
    #endregion
}
