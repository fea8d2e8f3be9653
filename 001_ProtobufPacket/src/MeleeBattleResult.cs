/*
 * Shows the end-of-match screen for a melee battle, with the player on one side and the opponent
 * on the other. OnInitData stores the finish packet in a static field before the panel starts, and
 * Start then sets the head atlases and calls RefreshUI. RefreshUI reads both players from
 * Melee.ResultCachedPacket and fills in names, levels, hero paintings, head frames and head icons.
 * The head icon textures load asynchronously and report back through the two load callbacks. The
 * outcome comes from comparing the finish packet's WinSide with the current battle controller's
 * side, and SetResult swaps the win and lose sprites, score texts and win/lose objects to match.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;
using Games.Table;

public class MeleeBattleResult : MonoBehaviour 
{

	private const string WIN_STRING            = "BattleEndNew_circle_13";

	private const string LOSE_STRING           = "BattleEndNew_circle_14";

	//atlas
	private const string HEAD_ATLAS		  = "Photo";
	private const string CommonNewAtlasName = "CommonNew";
	
	public GameObject _winObj;
	public GameObject _loseObj;
	
	[SerializeField]
	private UISprite _myNameFrame;

	[SerializeField]
	private UISprite _myLevelFrame;

	[SerializeField]
	private UILabel   m_myLevel;
	[SerializeField]
	private UITexture m_myHero;	
	[SerializeField]
	private UISprite  m_myIcon;
	[SerializeField]
	private UILabel   m_myName;
	[SerializeField]
	private UISprite  m_myWinOrLose;
	[SerializeField]
	private PaintNormalizer  m_myPaintNormalizer;
	[SerializeField]
	private UISprite  m_myHeadFrame;
	[SerializeField]
	private UILabel   m_mySource;	// 获得积分


	[SerializeField]
	private UILabel   m_enemyLevel;
	[SerializeField]
	private UITexture m_enemyHero;	
	[SerializeField]
	private UISprite  m_enemyIcon;
	[SerializeField]
	private UILabel   m_enemyName;
	[SerializeField]
	private UISprite  m_enemyWinOrLose;
	[SerializeField]
	private PaintNormalizer  m_enemyPaintNormalizer;
	[SerializeField]
	private UISprite  m_enemyHeadFrame;

	[SerializeField]
	private UISprite _enemyNameFrame;

	[SerializeField]
	private UISprite _enemyLevelFrame;
	


	[SerializeField]
	private UILabel   m_enemySource;	// 获得积分


	/// <summary>
	/// Static so that OnInitData can store it before any instance exists. Nothing in this class
	/// clears it, so a later instance shows the last packet received. Only WinSide is read from it;
	/// the player data comes from Melee.ResultCachedPacket.
	/// </summary>
	static ProtobufPacket.GC_MELEE_BATTLEFINISH m_packet = null;

	// Use this for initialization
	void Start () 
	{
		// Without a packet the panel stays as laid out in the editor: no atlases are set and
		// RefreshUI is not called.
		if(m_packet == null)
			return;
		//设置头像atlas
		AssetManager.SetAtlas(m_myIcon,     HEAD_ATLAS);
		AssetManager.SetAtlas(m_myHeadFrame,     HEAD_ATLAS);
		AssetManager.SetAtlas(m_enemyIcon,     HEAD_ATLAS);
		AssetManager.SetAtlas(m_enemyHeadFrame,     HEAD_ATLAS);
		RefreshUI();
	}


	void RefreshUI()
	{
		// Unity's overloaded equality treats a destroyed component as null, so a call made after
		// the panel is destroyed returns here.
		if(this == null) {
			return;
		}
		
		if(m_packet == null)
			return;
		
		if(LoginData.user == null)
			return;
		
		if (Melee.ResultCachedPacket == null) {
			return;
		}
		
		ProtobufPacket._BattleStartSideBrief ourSide = Melee.ResultCachedPacket.BlueSide;
		
		ProtobufPacket._BattleStartSideBrief otherSide = Melee.ResultCachedPacket.RedSide;
		
		ProtobufPacket._BattleStartSideBrief mySide   = null;
			
		ProtobufPacket._BattleStartSideBrief enemySide = null;

		// The blue side is ours only when its guid matches the logged-in user; any other guid puts
		// the user on the red side, so the opponent is always the remaining side.
		if (ourSide.PlayerGuid == LoginData.user.guid) {
			mySide			= ourSide;
			enemySide		= otherSide;
		} else {
			mySide = otherSide;
			enemySide = ourSide;
		}
//---------------------------------- 我方的亮相--------------------------------------		
		//等级
		if (m_myLevel) {
			m_myLevel.text = mySide.level.ToString();
		}		

		if (m_myName) {
			m_myName.text 	= mySide.PlayerName;
		}
		
		//形象
		m_myPaintNormalizer.Setup(mySide.HeroCharModel);


		//头像
		LoadTextureController.LoadTexture(mySide.HeadIcon, LoadTextureController.BucketType.Head, m_myHero, m_myIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		HeadFrameHandler.UpdateHeadFrameUI(m_myHeadFrame, mySide.PlayerHeadFrame);


		//------------------- 对方的亮相 -------------------------
		//等级
		if (m_enemyLevel) {
			m_enemyLevel.text = enemySide.level.ToString();
		}
		
		if (m_enemyName ) {
			UILabel label = m_enemyName.GetComponent<UILabel>();
			if ( label != null ) {
				label.text = enemySide.PlayerName;
			}
		}
		//形象
		m_enemyPaintNormalizer.Setup(enemySide.HeroCharModel);

		
		//头像
		LoadTextureController.LoadTexture(enemySide.HeadIcon, LoadTextureController.BucketType.Head, m_enemyHero, m_enemyIcon, OnLoadEnemyTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		HeadFrameHandler.UpdateHeadFrameUI(m_enemyHeadFrame, enemySide.PlayerHeadFrame);
		//-----结果
		SetResult(GetBattleResult());
	}
	
	/// <summary>
	/// Returns true only when the finish packet's WinSide equals the current battle controller's
	/// OurSide; a missing packet or controller counts as a loss.
	/// </summary>
	bool GetBattleResult()
	{
		if(m_packet == null)
			return false;
		
		if(BattleController.CurBattleController == null)
			return false;
		
		return (m_packet.WinSide == (int)BattleController.CurBattleController.OurSide);
	}

	/// <summary>
	/// Caches the finish packet. bSuccess is ignored, and a param of any other type leaves the
	/// previous packet in place.
	/// </summary>
	public static void OnInitData(bool bSuccess, object param)
	{
		if(param is ProtobufPacket.GC_MELEE_BATTLEFINISH)
		{
			m_packet = param as ProtobufPacket.GC_MELEE_BATTLEFINISH;
		}
	}

	public void OnClickClose()
	{
		BattleController bc = BattleController.CurBattleController;
		if( bc == null || bc.CurScene == null )
			return;
		bc.CurScene.QuitScene();
	}

	/// <summary>
	/// Gives the two sides opposite results: the winner gets the win sprite and a win score, the
	/// loser the lose sprite and ScoreLose, each formatted through StrDictionary entry 9929.
	/// </summary>
	private void SetResult(bool bWin)
	{
		if(bWin)
		{
			if(m_myWinOrLose) {
				m_myWinOrLose.spriteName = WIN_STRING;
			}
			
			if(m_enemyWinOrLose) {
				m_enemyWinOrLose.spriteName = LOSE_STRING;
			}

			// The winner's score is ScoreFirstWin when MeleeGeneric reports a first win, otherwise
			// ScoreWin; the losing branch makes the same choice for the enemy label.
			if (m_mySource && GameManager.PlayerDataPool.MeleeGeneric != null) {
				if (GameManager.PlayerDataPool.MeleeGeneric.IsFristWin()) {
					m_mySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreFirstWin);
				} else {
					m_mySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreWin);
				}
			}

			if (m_enemySource && GameManager.PlayerDataPool.MeleeGeneric != null) {
				m_enemySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreLose);
			}

			_winObj.SetActive(true);
			_loseObj.SetActive(false);
		}
		else
		{
			if(m_myWinOrLose) {
				m_myWinOrLose.spriteName = LOSE_STRING;
			}
			
			if(m_enemyWinOrLose) {
				m_enemyWinOrLose.spriteName = WIN_STRING;
			}

			if (m_mySource && GameManager.PlayerDataPool.MeleeGeneric != null) {
				m_mySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreLose);
			}
			
			if (m_enemySource && GameManager.PlayerDataPool.MeleeGeneric != null) {
				if (GameManager.PlayerDataPool.MeleeGeneric.IsFristWin()) {
					m_enemySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreFirstWin);
				} else {
					m_enemySource.text = StrDictionary.GetDicByID(9929,GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.ScoreWin);
				}
			}

			_winObj.SetActive(false);
			_loseObj.SetActive(true);
		}


	}


	/// <summary>
	/// Runs whatever bSucc is; once loading ends the placeholder sprite is hidden on success, the hero texture object otherwise.
	/// </summary>
	private void OnLoadTextureFinish(bool bSucc, string textureName)
	{	
		if(this == null) {
			return;
		}

		// With no hero texture there is nothing to swap. If the load succeeded but the placeholder
		// sprite is missing, the hero texture is hidden instead.
		if(m_myHero == null) {
			return;
		}
		
		(bSucc && m_myIcon != null ? m_myIcon.gameObject : m_myHero.gameObject).SetActive(false);
	}

	/// <summary>
	/// Same swap as OnLoadTextureFinish, applied to the enemy's hero texture and placeholder
	/// sprite.
	/// </summary>
	private void OnLoadEnemyTextureFinish(bool bSucc, string textureName)
	{	
		if(this == null) {
			return;
		}

		if(m_enemyHero == null) {
			return;
		}

		(bSucc && m_enemyIcon != null ? m_enemyIcon.gameObject : m_enemyHero.gameObject).SetActive(false);
	}
}
