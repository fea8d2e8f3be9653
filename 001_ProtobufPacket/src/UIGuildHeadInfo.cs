/*
 * Shows one guild's head marker: its icon, name, status flags, a self-or-other marker and a slogan
 * bubble, all set by Setup. Setup must run first, because Update and Selected do nothing while the
 * state is CREATE, which is also the starting state. After Setup, Update counts down a random
 * delay and then asks PlayBubble to show the slogan. When the scene reports that this brief
 * overlaps another one, the object gets its own UIPanel at the scene's panel depth. Selected
 * stores the brief in Guild.ReservedBrief and opens the detail view.
 */
using System;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Guild;
using Games.Table;

public class UIGuildHeadInfo : MonoBehaviour
{
	[SerializeField]
	private UILabel mName;
	[SerializeField]
	private UISprite mIcon;
	[SerializeField]
	private GameObject mEffect;
	[SerializeField]
	private UIGuildBubble mBubble;
	[SerializeField]
	private GameObject mFriendFlag;
	[SerializeField]
	private GameObject mMaleFlag;
	[SerializeField]
	private GameObject mFemaleFlag;
	[SerializeField]
	private GameObject mFullFlag;
	[SerializeField]
	private UIGrid mFlagGrid;
	public GameObject m_FlagSelf;
	public GameObject m_FlagOther;

	// Var
	float m_fTime = 2.0f;
	float F_SHOW_TIME = 3f;	// 3s
	float F_BUBBLE_FIRST = 3f;	// 开始3s内气泡随机展示
	
	/// <summary>
	/// UInt64.MaxValue stands for no guild, matching the check Setup uses to pick the placeholder
	/// icon and hide the name.
	/// </summary>
	ulong mId { get { return mGuildBrifCur == null ? UInt64.MaxValue : mGuildBrifCur.Guid; } }
	Guild mGuildRef = null;
	UIPanel mPanel = null;
	// 公会头像的简要信息
	ProtobufPacket._GuildBrief mGuildBrifCur;
	// 当前状态
	State mState = State.CREATE;

	void Awake() {
		// Spreads out bubble start times: each marker waits a random 0 to F_BUBBLE_FIRST seconds,
		// e.g. 1.7 s, before its first bubble.
		m_fTime = UnityEngine.Random.Range(0, F_BUBBLE_FIRST);
	}

	void OnEnable() {
		if (mBubble != null) mBubble.gameObject.SetActive(false);
	}

	void Update() {
		// 创建模式不用继续执行
		if (mState == State.CREATE) return;

		// <0的气泡不在此次循环内处理
		if (m_fTime < 0f) return;
		// Once the timer drops below zero it stays negative, so the early return above stops the
		// countdown; only Awake sets it positive, so each marker tries its bubble once.
		m_fTime -= RealTime.deltaTime;
		if (m_fTime < 0f && mBubble != null) {
			PlayBubble();
		}
	}

	public void Setup(ProtobufPacket._GuildBrief brief, State state) {
		mState = state;
		mGuildRef = GameManager.PlayerDataPool.GuildData;
		mGuildBrifCur = brief;

		string strIcon = "Guild_39";
		// A null brief, or one whose Guid is UInt64.MaxValue, gets the placeholder icon; otherwise
		// the icon comes from the brief's Icon value.
		if (mGuildBrifCur == null || mGuildBrifCur.Guid == UInt64.MaxValue)
		{
			strIcon = "Guild_38";
		}
		else
		{
			strIcon = GuildTools.GetGuildIcon((int)mGuildBrifCur.Icon);
		}
		
		mIcon.spriteName = strIcon;

		mEffect.SetActive(false);
		
		mName.gameObject.SetActive(mGuildBrifCur != null && mGuildBrifCur.Guid != UInt64.MaxValue);

		bool bFriend = mGuildBrifCur != null && GameManager.PlayerDataPool.Friends.IsExistGuild(mGuildBrifCur.Guid);
		bool bMaleFlag = mGuildBrifCur != null && GuildTools.IsSexFlag(mGuildBrifCur, Games.GlobeDefine.SpaceSexType.Male);
		bool bFemaleFlag = mGuildBrifCur != null && GuildTools.IsSexFlag(mGuildBrifCur, Games.GlobeDefine.SpaceSexType.Female);
		// Full means the member count is at or above the configured guild member count, e.g. 50 of
		// 50.
		bool bFullFlag = mGuildBrifCur != null && mGuildBrifCur.MemberCount >= Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildMemberCnt;
		if (mFriendFlag != null) mFriendFlag.SetActive(bFriend);
		if (mMaleFlag != null) mMaleFlag.SetActive(bMaleFlag);
		if (mFemaleFlag != null) mFemaleFlag.SetActive(bFemaleFlag);
		if (mFullFlag != null) mFullFlag.SetActive(bFullFlag);
		bool bFlagAll = bFriend || bMaleFlag || bFemaleFlag || bFullFlag;
		// The flag grid shows only when at least one flag is on, and Reposition packs the active
		// flags together.
		mFlagGrid.gameObject.SetActive(bFlagAll);

		mFlagGrid.Reposition();

		// A null brief counts as self, so an empty slot shows the self marker.
		bool isSelf = mGuildBrifCur == null || IsGuildSelf();
		m_FlagSelf.SetActive(isSelf);
		m_FlagOther.SetActive(!isSelf);

		// 不再进行广告文本的创建
		if (brief == null) return;

		// Everything from here needs a brief; a null brief stops above and leaves the name text,
		// panel and bubble text unchanged.
		mName.text = brief.Name;

		// The overlap check runs only until a panel exists; once one is added, later Setup calls
		// keep it.
		if (mPanel == null)
		{
			GuildScene _curScene = GameManager.CurScene as GuildScene;
			if (_curScene == null) {
				return;
			}
			// Bound为0重叠性不会产生
			if (_curScene.BoundWidth == 0) return;
			// 对象间距值
			float radius = 2f / _curScene.BoundWidth; 
			// 遍历查找重叠Brief
			bool overlapped = mGuildRef.BriefOverlapped(brief, radius);
			// 存在重叠性则设置当前panel
			if (overlapped) {
				// The overlap distance is 2 divided by the scene's bound width, e.g. a width of
				// 400 gives 0.005.
				int underDepth = _curScene.PanelDepth;
				mPanel = gameObject.AddComponent<UIPanel>();
				if (mPanel != null) {
					mPanel.depth = underDepth;
				}
			}
		}
		if (mBubble != null && mGuildBrifCur != null) {
			// Also reached when no panel was added; only a missing GuildScene or a zero bound
			// width returns before the slogan text is set.
			mBubble.Text = mGuildBrifCur.Slogen.Trim();
		}
	}

	public void Selected()
	{
		if (mState == State.CREATE) return;
		GuildScene _curScene = GameManager.CurScene as GuildScene;
		if (_curScene == null) {
			return;
		}
		// TraceGuild runs even with no brief, in which case mId passes UInt64.MaxValue.
		_curScene.TraceGuild(mId);

		// The brief goes into a static field before the detail view opens; with no brief that
		// field is cleared to null.
		Guild.ReservedBrief = mGuildBrifCur;
		
		if (Guild.ReservedBrief == null) return;

		GuildBriefDetailRoot.Show(Guild.ReservedBrief);
	}
	
	public void SetEffect(bool bEffect) {
		if (mEffect == null) return;
		mEffect.SetActive(bEffect);
	}

	public bool IsGuildSelf() {
		return mGuildRef != null && mGuildBrifCur != null && mGuildRef.Guid == mGuildBrifCur.Guid;
	}

	// 播放气泡
	public void PlayBubble() {
		// No bubble plays for a missing brief, a slogan that is empty after trimming, the player's
		// own guild, or a bubble still playing.
		if (mBubble == null) return;
		if (mGuildBrifCur == null) return;
		
		string _slogen = mGuildBrifCur.Slogen.Trim();
		if (String.IsNullOrEmpty(_slogen)) return;
		// 自己公会不播放气泡
		if (mGuildRef != null && mGuildRef.Guid == mGuildBrifCur.Guid) return;
		
		// 未播放完成
		if (!mBubble.IsFinish()) return;

		// 设置气泡文字
		mBubble.Text = _slogen;

		// 开始播放气泡
		mBubble.Play(F_SHOW_TIME);
	}

	// 本类型的状态
	public enum State {
		/// <summary>
		/// While the state is CREATE, Update and Selected return at once.
		/// </summary>
		CREATE,
		ICON,
		Default = CREATE, Guild = ICON, // the names that GuildEntity sets them under
	}
}
