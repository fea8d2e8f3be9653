/*
 * Drives the in-battle chat strip: it fills a fixed set of per-player talk slots from the current
 * battle's member lists and sends each incoming chat item to its sender's slot. Awake publishes
 * the instance in the static Ins. Start then collects the slot components under TalksRoot and
 * tries arena setup, when the game config allows it, before plain battle setup, recording each
 * member's guid in TalksMap. Success registers a battle channel with the chat histories, while
 * failure hides the root and removes that channel, as OnDestroy also does. ForeceHide and
 * RestoreHide share the static isActive flag and work as a pair.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using UnityEngine;

public class BattleChatController : MonoBehaviour
{
	/// <summary>
	/// Opens the quick-intercourse panel and then the battle chat panel, both outside the UI stack;
	/// Close shuts the same two.
	/// </summary>
	public static void Show()
	{
		UIManager.ShowUI(UIInfo.QuickIntercourseRoot, null, null, UIStack.StackType.None);
		UIManager.ShowUI(UIInfo.BattleChatRoot, null, null, UIStack.StackType.None);
	}

	public static void Close()
	{
		UIManager.CloseUI(UIInfo.QuickIntercourseRoot, false);
		UIManager.CloseUI(UIInfo.BattleChatRoot, false);
	}

	/// <summary>
	/// Saves the root's current visibility in isActive and then hides it; a second call before
	/// RestoreHide overwrites the saved state with false.
	/// </summary>
	public static void ForeceHide()
	{
		if (BattleChatController.Ins != null)
		{
			BattleChatController.isActive = BattleChatController.Ins.Root.activeSelf;
			BattleChatController.Ins.Root.SetActive(false);
		}
	}

	/// <summary>
	/// Reapplies the visibility saved by ForeceHide and then clears it, so a call without a
	/// preceding ForeceHide leaves the root hidden.
	/// </summary>
	public static void RestoreHide()
	{
		if (BattleChatController.Ins != null)
		{
			BattleChatController.Ins.Root.SetActive(BattleChatController.isActive);
		}
		BattleChatController.isActive = false;
	}

	private void Start()
	{
		this.StartUI();
	}

	private void StartUI()
	{
		// Without a player pool or chat histories, the slots are left untouched and no channel is
		// registered.
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
		{
			return;
		}
		ChatHistories histories = GameManager.PlayerDataPool.Histories;
		this._talks = new List<SI_Battle_Talk>();
		// Every talk slot under TalksRoot is collected in hierarchy order and emptied first, so
		// any slot that setup does not fill stays blank.
		this.TalksRoot.GetComponentsInChildren<SI_Battle_Talk>(this._talks);
		using (List<SI_Battle_Talk>.Enumerator enumerator = this._talks.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				SI_Battle_Talk p = enumerator.Current;
				p.Init(null, false);
			}
		}
		this.ArenaFlag.SetActive(this.IsPVPBattle);
		// Setup fails, for example, in a non-arena battle with a single member; the strip is then
		// hidden and its channel dropped.
		if (!this.Init())
		{
			this.Root.SetActive(false);
			histories.RemoveBattleChannale();
			return;
		}
		UITable component = this.TalksRoot.GetComponent<UITable>();
		if (component != null)
		{
			// Asks the table to lay out the slots again now that their contents have changed.
			component.repositionNow = true;
		}
		this.Root.SetActive(true);
		histories.AddBattleChannale(false);
		if (this.m_ChatMini != null)
		{
			// The mini chat panel is shown only when Init took the plain battle path.
			this.m_ChatMini.gameObject.SetActive(this.m_bChatMini);
		}
	}

	private void Awake()
	{
		BattleChatController.Ins = this;
	}

	private void OnDestroy()
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Histories != null)
		{
			GameManager.PlayerDataPool.Histories.RemoveBattleChannale();
		}
		BattleChatController.Ins = null;
	}

	public void HideWindow(GameObject go)
	{
		if (null == go)
		{
			return;
		}
		go.SetActive(!go.activeSelf);
	}

	/// <summary>
	/// Arena setup is tried first only when the config allows arena chat. When it fails or is
	/// disabled, battle setup is used and sets the mini chat flag that OnReceiveChat checks.
	/// </summary>
	public bool Init()
	{
		this.m_bChatMini = false;
		if (GlobeVar._GameConfig.m_IsOpenArenaChat && this.InitByArenaInfo())
		{
			return true;
		}
		if (this.InitByBattleInfo())
		{
			this.m_bChatMini = true;
			return true;
		}
		return false;
	}

	public void UpdateChat(ChatItem info, bool bigEmoji)
	{
		if (info == null)
		{
			return;
		}
		// While _isPlaying is set, items are queued in arrival order for PlayerFinishCallBack
		// instead of being shown; otherwise an item from a guid without a slot is dropped.
		if (this._isPlaying)
		{
			this._infos.Add(info);
		}
		else if (this.TalksMap.ContainsKey(info.m_SenderGuid))
		{
			this.TalksMap[info.m_SenderGuid].Init(info, bigEmoji);
		}
	}

	/// <summary>
	/// The state argument is not read; the slot refreshes its own icon.
	/// </summary>
	public void UpdateState(ulong guid, bool state)
	{
		if (this.TalksMap.ContainsKey(guid))
		{
			this.TalksMap[guid].UpdateIcon();
		}
	}

	public void PlayerFinishCallBack()
	{
		// Takes the oldest queued item; if its sender has no slot, the item is discarded and
		// nothing is shown on this call.
		if (this._infos != null && this._infos.Count > 0)
		{
			ChatItem item = this._infos[0];
			this._infos.RemoveAt(0);
			if (this.TalksMap.ContainsKey(item.m_SenderGuid))
			{
				this.TalksMap[item.m_SenderGuid].Init(item);
			}
		}
	}

	public bool InitByBattleInfo()
	{
		if (GameManager.PlayerDataPool == null || BattleController.CurBattleController == null)
		{
			return false;
		}
		if (GameManager.PlayerDataPool.Histories == null)
		{
			return false;
		}
		if (GameManager.PlayerDataPool.UnkonwPepole == null)
		{
			return false;
		}
		if (BattleController.CurBattleController.OurMembers == null)
		{
			return false;
		}
		this.TalksMap.Clear();
		List<ProtobufPacket._BATTLE_ROOM_MEMBER> ourMembers = BattleController.CurBattleController.OurMembers;
		// A party of zero or one member has no one to chat with, so setup fails and the caller
		// hides the strip.
		if (ourMembers.Count <= 1)
		{
			return false;
		}
		List<ulong> list = new List<ulong>();
		foreach (ProtobufPacket._BATTLE_ROOM_MEMBER battle_ROOM_MEMBER in ourMembers)
		{
			list.Add(battle_ROOM_MEMBER.guid);
		}
		// The voice room receives the guid of every own-side member.
		GCloudVoiceController.SetRealTimeRoomMemberList(list);
		for (int i = 0; i < this._talks.Count; i++)
		{
			ChatItem info = null;
			SI_Battle_Talk si_Battle_Talk = this._talks[i];
			// Slot i shows member i. With three members and four slots, slots 0 to 2 are mapped
			// and slot 3 gets a null item, which empties it.
			if (i < ourMembers.Count)
			{
				info = new ChatItem(null);
				ProtobufPacket._BATTLE_ROOM_MEMBER battle_ROOM_MEMBER2 = ourMembers[i];
				if (battle_ROOM_MEMBER2 != null && battle_ROOM_MEMBER2.playerInfo != null)
				{
					bool flag = false;
					// An existing relation is refreshed in place. A missing one is created with
					// the current timestamp and is added to the unknown-people list only after its
					// fields are filled.
					Relation relationByGuid = ChatHistory.GetRelationByGuid(battle_ROOM_MEMBER2.guid);
					if (relationByGuid == null)
					{
						flag = true;
						relationByGuid = new Relation();
						relationByGuid.Guid = battle_ROOM_MEMBER2.guid;
						relationByGuid.AddTime = Utils.GetTimeStamp();
					}
					relationByGuid.Icon = battle_ROOM_MEMBER2.playerInfo.icon;
					relationByGuid.Level = battle_ROOM_MEMBER2.playerInfo.level;
					relationByGuid.Name = battle_ROOM_MEMBER2.playerInfo.name;
					relationByGuid.State = true;
					PlayerData.UpdateBattleMemberState(battle_ROOM_MEMBER2.guid, true);
					relationByGuid.HeadFrame = battle_ROOM_MEMBER2.playerInfo.headframe;
					info.m_nHeadFrame = relationByGuid.HeadFrame;
					if (flag)
					{
						GameManager.PlayerDataPool.UnkonwPepole.AddRelation(relationByGuid);
					}
					info.m_SenderGuid = battle_ROOM_MEMBER2.guid;
					info.m_time = Utils.GetTimeStamp();
					// Only members with player info get a TalksMap entry, so chat from any other
					// guid is ignored; a null member still hands its slot an empty ChatItem.
					this.TalksMap[info.m_SenderGuid] = si_Battle_Talk;
				}
			}
			si_Battle_Talk.Init(info, false);
		}
		this.OnInitFinish();
		return true;
	}

	public bool InitByArenaInfo()
	{
		// Requires one of the battle types that IsPVPBattle accepts.
		if (!this.IsPVPBattle)
		{
			return false;
		}
		if (GameManager.PlayerDataPool == null || BattleController.CurBattleController == null)
		{
			return false;
		}
		if (GameManager.PlayerDataPool.Histories == null)
		{
			return false;
		}
		if (GameManager.PlayerDataPool.UnkonwPepole == null)
		{
			return false;
		}
		if (BattleController.CurBattleController.BlueMembers == null || BattleController.CurBattleController.RedMemebers == null)
		{
			return false;
		}
		this.TalksMap.Clear();
		// Blue members come first and red members follow, so slot indices keep that order, while
		// the voice room receives only the blue side.
		List<ProtobufPacket._BATTLE_ROOM_MEMBER> list = new List<ProtobufPacket._BATTLE_ROOM_MEMBER>();
		list.AddRange(BattleController.CurBattleController.BlueMembers);
		list.AddRange(BattleController.CurBattleController.RedMemebers);
		List<ulong> list2 = new List<ulong>();
		foreach (ProtobufPacket._BATTLE_ROOM_MEMBER battle_ROOM_MEMBER in BattleController.CurBattleController.BlueMembers)
		{
			list2.Add(battle_ROOM_MEMBER.guid);
		}
		GCloudVoiceController.SetRealTimeRoomMemberList(list2);
		// Holds the head frame of the first member with player info, and stays -1 when there is
		// none; the robot slot reuses it.
		int nHeadFrame = -1;
		for (int i = 0; i < this._talks.Count; i++)
		{
			SI_Battle_Talk si_Battle_Talk = this._talks[i];
			if (i < list.Count)
			{
				ChatItem info = new ChatItem(null);
				ProtobufPacket._BATTLE_ROOM_MEMBER battle_ROOM_MEMBER2 = list[i];
				if (battle_ROOM_MEMBER2 != null && battle_ROOM_MEMBER2.playerInfo != null)
				{
					bool flag = false;
					Relation relationByGuid = ChatHistory.GetRelationByGuid(battle_ROOM_MEMBER2.guid);
					if (relationByGuid == null)
					{
						flag = true;
						relationByGuid = new Relation();
						relationByGuid.Guid = battle_ROOM_MEMBER2.guid;
						relationByGuid.AddTime = Utils.GetTimeStamp();
					}
					relationByGuid.Icon = battle_ROOM_MEMBER2.playerInfo.icon;
					relationByGuid.Level = battle_ROOM_MEMBER2.playerInfo.level;
					relationByGuid.Name = battle_ROOM_MEMBER2.playerInfo.name;
					relationByGuid.State = true;
					PlayerData.UpdateBattleMemberState(battle_ROOM_MEMBER2.guid, true);
					relationByGuid.HeadFrame = battle_ROOM_MEMBER2.playerInfo.headframe;
					info.m_nHeadFrame = relationByGuid.HeadFrame;
					if (nHeadFrame == -1)
					{
						nHeadFrame = relationByGuid.HeadFrame;
					}
					if (flag)
					{
						GameManager.PlayerDataPool.UnkonwPepole.AddRelation(relationByGuid);
					}
					info.m_SenderGuid = battle_ROOM_MEMBER2.guid;
					info.m_time = Utils.GetTimeStamp();
					this.TalksMap[info.m_SenderGuid] = si_Battle_Talk;
				}
				si_Battle_Talk.Init(info, false);
			}
			else if (BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType == 23 && i == list.Count)
			{
				si_Battle_Talk.InitArenaRobot(0UL, nHeadFrame);
			}
			else
			{
				si_Battle_Talk.Init(null, false);
			}
		}
		this.OnInitFinish();
		return true;
	}

	public void OnInitFinish()
	{
		if (LoginData.user == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.Friends == null)
		{
			return;
		}
		// Each mapped member who is a friend with a non-zero relationship adds both their own guid
		// and the local player's guid. So one such friend lights the effect on that friend's slot
		// and, if it is mapped, on the local player's slot.
		HashSet<ulong> showGuids = new HashSet<ulong>();
		foreach (KeyValuePair<ulong, SI_Battle_Talk> keyValuePair in this.TalksMap)
		{
			Relation targetFriendInfo = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(keyValuePair.Key);
			if (targetFriendInfo != null && targetFriendInfo.relationship != 0)
			{
				showGuids.Add(LoginData.user.guid);
				showGuids.Add(targetFriendInfo.Guid);
			}
		}
		foreach (KeyValuePair<ulong, SI_Battle_Talk> keyValuePair2 in this.TalksMap)
		{
			SI_Battle_Talk value = keyValuePair2.Value;
			if (value != null)
			{
				// Every mapped slot has its effect set explicitly, which also switches off effects
				// left on by an earlier setup.
				value.Effect.SetActive(showGuids.Contains(keyValuePair2.Key));
			}
		}
	}

	public bool IsPVPBattle
	{
		get
		{
			// True only when a battle exists and its result type is 10, 15 or 23.
			return BattleController.CurBattleController != null && (BattleController.CurBattleController.BattleRetType == 10 || BattleController.CurBattleController.BattleRetType == 15 || BattleController.CurBattleController.BattleRetType == 23);
		}
	}

	public void OnClickExpression()
	{
		// Works as a toggle: it opens the expression panel when none exists and otherwise closes
		// the open one.
		if (ExpressionOnlyController.Ins == null)
		{
			ExpressionOnlyController.Show(ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE, delegate(bool b, object o)
			{
				if (ExpressionOnlyController.Ins != null)
				{
					// The callback picks the emoji set from the battle type at the time it runs.
					if (this.IsPVPBattle)
					{
						ExpressionOnlyController.Ins.UsePVPEmoji();
						return;
					}
					ExpressionOnlyController.Ins.UseBattleEmoji();
				}
			});
			return;
		}
		ExpressionOnlyController.Ins.CloseWIndow();
	}

	public void OnReceiveChat(ChatHistory chatHistory)
	{
		// Incoming chat is forwarded to the mini panel only in plain battle mode.
		if (!this.m_bChatMini)
		{
			return;
		}
		if (this.m_ChatMini == null)
		{
			return;
		}
		this.m_ChatMini.OnReceiveChat(chatHistory);
	}

	/// <summary>
	/// Set in Awake and cleared in OnDestroy; static callers check it for null.
	/// </summary>
	public static BattleChatController Ins = null;

	public GameObject TalksRoot;

	private List<SI_Battle_Talk> _talks = new List<SI_Battle_Talk>();

	/// <summary>
	/// Maps a sender guid to its talk slot; each setup path rebuilds it from scratch.
	/// </summary>
	private Dictionary<ulong, SI_Battle_Talk> TalksMap = new Dictionary<ulong, SI_Battle_Talk>();

	private bool _isPlaying;

	/// <summary>
	/// Items waiting while _isPlaying is set; PlayerFinishCallBack consumes them front first.
	/// </summary>
	private List<ChatItem> _infos = new List<ChatItem>();

	private bool m_bChatMini;

	public GameObject Root;

	public GameObject ArenaFlag;

	public UIChatMini m_ChatMini;

	/// <summary>
	/// Visibility saved by ForeceHide for RestoreHide; because it is static, it outlives instances.
	/// </summary>
	private static bool isActive;
}
