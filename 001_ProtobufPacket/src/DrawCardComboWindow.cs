/*
 * Shows the result of a multi-card draw: the drawn cards are sorted by rarity, laid into card
 * slots, and paired with either a bubble panel (two or more UR cards and the config flag on) or a
 * combination panel picked from the DrawCardHuPai table. The static Show hides
 * DrawCardController's buttons and asks UIManager to open the UI. OnShow then hands the list to
 * Init on the singleton that Awake registered. FixedUpdate unlocks closing after a delay and
 * drives random star twinkles. Share callbacks hide listed objects during capture and restore them
 * afterwards, and closing goes through DrawCardController when it exists.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.Table;


// 卡片连抽界面

public class DrawCardComboWindow : MonoBehaviour
{

	/// <summary>
	/// Set in Awake and cleared in OnDestroy; OnShow reads it, so Init only runs once Awake has
	/// already executed.
	/// </summary>
	static DrawCardComboWindow m_Instance = null;

	public static DrawCardComboWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}

	/// <summary>
	/// 临时缓存战车列表 -- 用于连抽右下角的卡片列表显示
	/// </summary>
	List<Card> _cardListCache;

	/// <summary>
	/// Parallel per-slot arrays; IsValidCardItem requires a slot to be inside all five, so the
	/// shortest array bounds how many cards can appear.
	/// </summary>
	public UILabel[] m_CardName;
	public UISprite[] m_RareIcon;
	public UISprite[] m_CardBack;
	public PaintNormalizer[] m_CardTexture;
	public StarIconList[] m_CardStar;

	/// <summary>
	/// Enabled by ShowCloseMask after m_fShowCloseMaskTime, or at once in Init when that time is
	/// zero or negative.
	/// </summary>
	public GameObject m_CloseMask;//用于延迟显示关闭按钮的遮罩物体

	[Tooltip("从界面显示到显示关闭按钮的时间间隔(秒)")]
	public float m_fShowCloseMaskTime = 5.5f;

	[Tooltip("开始第一次闪烁的时间(秒)")]
	public float m_fBeginRandStarTime = 1.0f;

	public TweenAlpha[] m_RandomStar;

	[Tooltip("星星闪烁间隔(秒)")]
	public float m_fRandomStarInterval = 3.0f;

	/// <summary>
	/// Indexes of the non-null entries of m_RandomStar; FixedUpdate reorders it in place while
	/// picking stars, so its order changes but its contents do not.
	/// </summary>
	List<int> m_IndexListForRandomStar = new List<int>();

	[Tooltip("每次随机的时候亮起的星星数量下限")]
	public int m_nRandomStarCountMin;

	[Tooltip("每次随机的时候亮起的星星数量上限")]
	public int m_nRandomStarCountMax;


	/// <summary>
	/// Accumulated in FixedUpdate; once it reaches m_fcloseInterval, _isClickClose turns true and
	/// stays true, and OnCloseClick ignores clicks until then.
	/// </summary>
	float _passTime;						//遮罩延迟时间的计时
	bool _isClickClose;						//是否允许点击关闭的遮罩
	public LuckyGiftIcon giftIcon;

	public GameObject _comboTitle;//联抽==！=幸运之神题目
	public UIWidget _skipWidget;

	/// <summary>
	/// Slot i holds the i-th card after sorting by rarity, so slot 0 (the rarest) maps to index 4,
	/// slot 1 to 5, slot 2 to 3, alternating outward; the index is passed to SetupDrawCardCombo and
	/// selects the highlight frame.
	/// </summary>
	int[] m_SlotToIndexMapple = new int[] { 4, 5, 3, 6, 2, 7, 1, 8, 0, 9 };//卡片 Slot -> Index

	[Tooltip("延迟关闭时间(秒)")]
	public float m_fcloseInterval = 3.0f;//延迟关闭，防止购买过快

	#region 泡泡气泡界面

	private UITweener[] m_AllTweener;

	/// <summary>
	/// Only BeginStarRandom sets this, so stars never twinkle when m_fBeginRandStarTime is zero or
	/// negative.
	/// </summary>
	bool m_bStartStarRandom = false;
	float m_fLastRandomStarTime = 0;

	/// <summary>
	/// Set true by OnShareEnd so that the next close after sharing skips the bubble confirmation;
	/// the non-bubble close path resets it.
	/// </summary>
	bool _isClose;
	/// <summary>
	/// 点击泡泡界面气泡图片 显示的界面
	/// </summary>
	public GameObject _doubleURBubbleObj;
	/// <summary>
	/// 泡泡界面
	/// </summary>
	public GameObject _doubleURBubbleWindowObj;
	/// <summary>
	/// 玩家等级
	/// </summary>
	public UILabel m_level;
	/// <summary>
	/// 玩家头像框
	/// </summary>
	public UISprite m_headFrame;
	/// <summary>
	/// 玩家头像
	/// </summary>
	public UITexture m_mediumheadTex;
	/// <summary>
	/// 默认
	/// </summary>
	public UISprite m_defaultHeadSp;
	#endregion


	/// <summary>
	/// The card list travels as the UIManager param and comes back through OnShow, which forwards
	/// it to Init.
	/// </summary>
	public static void Show(List<Card> cardList)
	{
		//关闭DrawCardController上的按钮
		if (DrawCardController.Instance != null)
		{
			DrawCardController.Instance.m_CloseBtn.SetActive(false);
			DrawCardController.Instance.m_HelpBtn.SetActive(false);
		}
		UIManager.ShowUI(UIInfo.DrawCardCombo, OnShow, cardList, UIStack.StackType.None);
	}

	#region 胡牌
	public GameObject _huPaiObj;
	public UITexture _huPaiTexture;
	public UILabel _huPaiDescLabel;
	public UILabel _hupaiNameLabel;
	public UILabel _huPaiServerLabel;
	#endregion

	#region 胡牌(非泡泡气泡界面)
	/// <summary>
	/// 胡牌标题
	/// </summary>
	public GameObject _huPaiTitle;
	/// <summary>
	/// 胡牌标题图片
	/// </summary>
	public UISprite _hupaiTitleSprite;
	/// <summary>
	/// 胡牌框
	/// </summary>
	public GameObject[] _huPailightObj;
	/// <summary>
	/// 胡牌卡牌Rare
	/// </summary>
	public UISprite[] _huPailightSprite;
	/// <summary>
	/// 胡牌框显示瘾藏物体
	/// </summary>
	public GameObject[] _huPaiHidetObj;
	/// <summary>
	/// 高亮卡牌
	/// </summary>
	List<Card> _huPailightPosition;
	#endregion 

	#region new draw 占星
	/// <summary>
	/// 占星物体
	/// </summary>
	public GameObject _augurObj;
	/// <summary>
	/// 占星图标
	/// </summary>
	public UISprite _augurSprite;
	/// <summary>
	/// 占星角标
	/// </summary>
	public UISprite _augurQuality;
	/// <summary>
	/// 占星星耀名字
	/// </summary>
	public UILabel _augurNameLabel;
	/// <summary>
	/// 占星效果描述
	/// </summary>
	public UILabel _augurBuff;
	/// <summary>
	/// 占星效果描述(第二行)
	/// </summary>
	public UILabel _augurBuff1;
	/// <summary>
	/// 玩家名字
	/// </summary>
	public UILabel _playerNameLabel;
	/// <summary>
	/// 玩家所属服务器
	/// </summary>
	public UILabel _serverNameLabel;
	/// <summary>
	/// 占星信息 图标ui
	/// </summary>
	public GameObject _augurInfo;
	/// <summary>
	/// 跳过 奖励界面
	/// </summary>
	public GameObject _skipLabel;

	/// <summary>
	/// OpenHuPai does nothing while this holds a coroutine.
	/// </summary>
	Coroutine _huPaiCoroutine;
	#endregion

	#region 界面分享
	/// <summary>
	/// 分享按钮
	/// </summary>
	public GameObject _shareObj;
	/// <summary>
	/// 把分享和领奖 按钮收集放在一起
	/// </summary>
	public GameObject _giftRootObj;
	/// <summary>
	/// 在分享的时候 显示出来的东西
	/// </summary>
	public GameObject _shareShowObj;

	public UILabel _xingYaoCount;
	/// <summary>
	/// 分享界面重置卡牌个数的二维码，用于显示推广二维码
	/// </summary>
	public UITexture m_shareShowQRCode;
	/// <summary>
	/// 右下角的二维码，临时显示的推广二维码
	/// </summary>
	public UITexture m_URQRCode;
	/// <summary>
	/// 关于QQ登录二维码
	/// </summary>
	public Texture m_QRQQTex;
	/// <summary>
	/// 关于微信登录二维码
	/// </summary>
	public Texture m_QRWechatTex;
	#endregion 
	#region 分享时，因为角色变红导致的问题
	/// <summary>
	/// 截屏时需要隐藏的背景中角色的GameObject
	/// </summary>
	public GameObject[] m_shareHideList;

	/// <summary>
	/// 截屏时需要隐藏的背景中角色的Visible
	/// </summary>
	bool[] m_isVisibleShareObjs;
	#endregion

	#region 界面生命周期函数

	/// <summary>
	/// Rewinds every tweener, inactive ones included, so Init's PlayForward starts from the
	/// beginning, and hides the share and gift buttons until TweenOver shows them.
	/// </summary>
	void Awake()
	{
		m_Instance = this;

		m_AllTweener = GetComponentsInChildren<UITweener>(true);
		for (int i=0; i < m_AllTweener.Length; i++)
		{
			m_AllTweener[i].ResetToBeginning(true);
		}

		m_IndexListForRandomStar.Clear();
		for (int i = 0; i < m_RandomStar.Length; i++)
		{
			if (null != m_RandomStar[i])
			{
				m_IndexListForRandomStar.Add(i);
            }
		}
		
		m_bStartStarRandom = false;

		if (GameManager.SoundManager != null)
			GameManager.SoundManager.PlaySoundEffect(17004);

		if (null != _shareObj)
			_shareObj.SetActive(false);

		if (null != _giftRootObj)
			_giftRootObj.SetActive(false);

		if (null != _shareShowObj)
			_shareShowObj.SetActive(false);

	}

	 /// <summary>
	 /// Ignores a failed open, a missing instance, or a param that is not a List&lt;Card&gt;.
	 /// </summary>
	 static void OnShow(bool bSuccess, object param)
	{
		if (!bSuccess || m_Instance == null)
			return;

		if (param == null)
			return;

		List<Card> cardList = param as List<Card>;
		if (cardList != null && m_Instance != null)
		{
			m_Instance.Init(cardList);
		}

	}

	/// <summary>
	/// Restores the controller's close button and refreshes its top buttons, and clears the
	/// new-gift flag so the lucky gift icon is not shown again.
	/// </summary>
	void OnDestroy()
	{
		m_Instance = null;
		m_AllTweener = null;

		if (DrawCardController.Instance != null)
		{
			DrawCardController.Instance.m_CloseBtn.SetActive(true);
			DrawCardController.Instance.UpdateTopBtnShow();
		}

		// 关闭界面时清除新幸运礼包标记
		if (GameManager.PlayerDataPool.DrawCardData != null)
			GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift = false;
	}

	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime yields the fixed step, so _passTime advances by that step
	/// per call.
	/// </summary>
	void FixedUpdate()
	{
		_passTime += Time.deltaTime;
		if (_passTime >= m_fcloseInterval && !_isClickClose)
		{
			_passTime = 0.0f;
			_isClickClose = true;
		}

		if (m_bStartStarRandom && Time.time - m_fLastRandomStarTime > m_fRandomStarInterval)
		{
			m_fLastRandomStarTime = Time.time;
			// Example: min 2, max 4 gives 2, 3 or 4 stars.
			int nCount = UnityEngine.Random.Range(m_nRandomStarCountMin, m_nRandomStarCountMax+1);
			// With 10 usable stars a count of 10 or more skips the round; the timestamp is already
			// updated, so the next try waits a full interval.
			if (nCount < 0 || nCount >= m_IndexListForRandomStar.Count)
				return;

			//获得需要旋转的星星
			List<int> indexList = new List<int>();
			for (int i = 0; i < nCount; i++)
			{
				// Partial Fisher-Yates: pick from the untouched prefix, then swap the pick to the
				// tail so it cannot be chosen again this round. Example: [0,1,2,3], i=0 draws 1,
				// picks star 1 and swaps to give [0,3,2,1]; i=1 then draws only from the first
				// three.
				int nRandom = Random.Range(0, m_IndexListForRandomStar.Count-i);
				indexList.Add(m_IndexListForRandomStar[nRandom]);
				int nLast = m_IndexListForRandomStar.Count - 1 - i;
				int nTemp = m_IndexListForRandomStar[nLast];
				m_IndexListForRandomStar[nLast] = m_IndexListForRandomStar[nRandom];
				m_IndexListForRandomStar[nRandom] = nTemp;
			}

			for (int i = 0; i < indexList.Count; i++)
			{
				int nIndex = indexList[i];
				if (0 <= nIndex && nIndex < m_RandomStar.Length)
				{
					TweenAlpha currentTween = m_RandomStar[nIndex];
					if (null != currentTween)
					{
						currentTween.gameObject.SetActive(true);
						// Rewinding first lets a star that already faded play again.
						currentTween.ResetToBeginning();
						currentTween.PlayForward();
					}

				}
			}
		}
	}
	#endregion

	/// <summary>
	/// Order matters: _cardListCache must be set before IsShowBubble and InitHuPai read it, and
	/// InitHuPai fills the highlight list before the slot loop uses it in InitCardItem.
	/// </summary>
	void Init(List<Card> cardList)
	{
		if (cardList == null) 
			return;
		
		//排序
		cardList.Sort(delegate(Card a, Card b)
		              {
							if (a == null || !a.IsValid())
								return 1;

							if (b == null || !b.IsValid())
								return -1;

							if (a.GetRare() > b.GetRare())
								return -1;

							if (a.GetRare() < b.GetRare())
								return 1;

							return 0;
		              });

		RefreshLuckyGiftBtn();

		for (int i=0; i < m_AllTweener.Length; i++)
		{
			m_AllTweener[i].PlayForward();
		}

		if(m_fShowCloseMaskTime <= 0)
		{
			m_CloseMask.SetActive(true);
		}
		else
		{
			// The mask is what makes the close button appear, separate from the click timer in
			// FixedUpdate.
			StartCoroutine(ShowCloseMask());
		}

		
		if(m_fBeginRandStarTime > 0f)
		{
			StartCoroutine(BeginStarRandom())	;
		}
		_cardListCache = cardList;
		if (IsShowBubble() && Games.GlobeDefine.GlobeVar._GameConfig.m_IsDrawCardBubbleOpen)
		{
			//两个以上UR 打开泡泡界面
			InitBubbleWindow();
			if(_doubleURBubbleObj != null)
			{
				_doubleURBubbleObj.SetActive(true);
			}
			if(_doubleURBubbleWindowObj != null)
			{
				_doubleURBubbleWindowObj.SetActive(false);
			}
			if(_huPaiTitle != null)
			{
				_huPaiTitle.SetActive(false);
			}
		}
		else
		{
			#region 抽卡展示界面新增内容――2014年5月30日
			if(_doubleURBubbleObj != null)
			{
				_doubleURBubbleObj.SetActive(false);
			}
			if(_huPaiTitle != null)
			{
				_huPaiTitle.SetActive(true);
			}
			// Besides the panel, this runs GetHuPaiData, which sets _huPailightPosition for the
			// highlight step in InitCardItem.
			InitHuPai();
			#endregion
		}
        //创建卡迁Item
		for (int i = 0; IsValidCardItem(i); ++i)
		{
			if (i<cardList.Count)
			{
				InitCardItem(cardList[i],i);
				ShowCardItem(i,true);
			} else
			{
				ShowCardItem(i,false);
			}
		}

		if(_hupaiNameLabel != null)
		{
			_hupaiNameLabel.text = LoginData.user.name;
		}
		if(_huPaiServerLabel != null)
		{
			int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);
			// The label is only set when the player's world is in the server list, matching the
			// lookup inside GetServerName.
			if(LoginData.dicServerList.ContainsKey(worldId))
			{
				_huPaiServerLabel.text = GetServerName();
			}
		}

		if (DrawCardController.Instance != null)
			DrawCardController.Instance.SetJumpComboState(false);

		if (_xingYaoCount != null)
			_xingYaoCount.text = string.Format("({0}/{1})", GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195), 10);

		SetQRCode(m_URQRCode);
		SetQRCode(m_shareShowQRCode);
	}

	private void SetQRCode(UITexture codeTex)
	{
	}
	/// <summary>
	/// 刷新幸运之神按钮显示
	/// </summary>
	public void RefreshLuckyGiftBtn()
	{
		// Icon visibility follows the flag, and it is refreshed only when shown.
		giftIcon.gameObject.SetActive(GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift);
		if (GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift)
		{
			giftIcon.RefreshLuckyGiftBtn();
		}
	}
	#region 新增泡泡界面内容
	/// <summary>
	/// 初始化泡泡界面
	/// </summary>
	public void InitBubbleWindow()
	{
        // The augur panel needs a main augur that is open, DrawCard.augurValid, and a table
        // FunctionId of 1 or 7; every other case shows _augurInfo instead.
        Augur augur = AugurTool.GetMainAugur();
        if (augur != null && DrawCard.augurValid && augur.Open)
		{
            Tab_Augur tabAugur = TableManager.GetAugurByID(augur.Id, 0);
			if(tabAugur != null && (1 == tabAugur.FunctionId || 7 == tabAugur.FunctionId))
			{
				//召唤特定战车或召唤特定类型战车，才需要弹出该提示
				if(_augurObj != null)
				{
					_augurObj.SetActive(true);
				}
				if(_augurInfo != null)
				{
					_augurInfo.SetActive(false);
				}
				if(_augurNameLabel != null)
				{
					_augurNameLabel.text = tabAugur.Name;
				}
				if(_augurQuality != null)
				{
					// Passes GetRealRare() + 1 to the colour icon lookup, so a real rare of 2 asks
					// for icon 3.
					_augurQuality.spriteName = Games.Utils.GetColorIcon(GetRealRare() + 1);
				}
				if(_augurSprite != null)
				{
					_augurSprite.spriteName = tabAugur.Icon;
				}
				// The description is stored as two lines separated by "#r"; with fewer than two
				// parts the second label is hidden and the first is left unchanged.
				List<string> strList = Games.Utils.Split(tabAugur.VerticalDesc,"#r");
				if(strList.Count >= 2)
				{
					if(_augurBuff != null && strList[0] != null)
					{
						_augurBuff.text = strList[0];
					}
					if(_augurBuff1 != null && strList[1] != null)
					{
						_augurBuff1.text = strList[1];
					}
				}
				else
				{
					_augurBuff1.gameObject.SetActive(false);
				}
			}
			else
			{
				if(_augurObj != null)
				{
					_augurObj.SetActive(false);
				}
				if(_augurInfo != null)
				{
					_augurInfo.SetActive(true);
				}
			}
		}
		else
		{
			if(_augurObj != null)
			{
				_augurObj.SetActive(false);
			}
			if(_augurInfo != null)
			{
				_augurInfo.SetActive(true);
			}
		}

		if(_serverNameLabel != null)
		{
			int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);
			if(LoginData.dicServerList.ContainsKey(worldId))
			{
				_serverNameLabel.text = GetServerName();
			}
		}
		if(m_level != null)
		{
			m_level.text = GameManager.PlayerDataPool.PlayerHeroData.Level.ToString();
		}
		if (_playerNameLabel != null)
		{
			_playerNameLabel.text = LoginData.user.name;
		}
		if(m_headFrame != null)
		{
            HeadFrameHandler.UpdateHeadFrameUI(m_headFrame, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
        }
        //显示头像
        LoadTextureController.LoadTexture(LoginData.user.icon, LoadTextureController.BucketType.Head, m_mediumheadTex, m_defaultHeadSp, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

	//头像加载完成后隐藏默认头像
	public void OnLoadIconFinish(bool bSucc, string textureName)
	{
		// Unity's overloaded equality makes this true once the window is destroyed, since the load
		// callback can arrive after closing.
		if (this == null)
			return;
		if (m_mediumheadTex == null)
			return;
        // The default head is hidden whatever bSucc reports.
        m_defaultHeadSp.gameObject.SetActive(false);
    }

	#endregion
	//遮罩
    public IEnumerator ShowCloseMask()
    {
        yield return new WaitForSeconds(m_fShowCloseMaskTime);
		m_CloseMask.SetActive(true);
    }

	//开始旋转星星
	public IEnumerator BeginStarRandom()
    {
        yield return new WaitForSeconds(m_fBeginRandStarTime);
		m_bStartStarRandom = true;
    }

	/// <summary>
	/// 是否是合法的卡片控件序号
	/// </summary>
	private bool IsValidCardItem(int nIndex)
	{
		if (nIndex < 0)
			return false;

		if(nIndex < m_CardName.Length &&
			nIndex < m_RareIcon.Length &&
			nIndex < m_CardBack.Length &&
			nIndex < m_CardTexture.Length &&
		    nIndex < m_CardStar.Length)
			return true;

		return false;
	}

	//设置卡牌显示或隐藏
	private void ShowCardItem(int nIndex,bool bShow)
	{
		if (!IsValidCardItem(nIndex))
			return;

		m_CardName[nIndex].gameObject.SetActive(bShow);
		m_RareIcon[nIndex].gameObject.SetActive(bShow);
		m_CardBack[nIndex].gameObject.SetActive(bShow);
		m_CardTexture[nIndex].gameObject.SetActive(bShow);
		m_CardStar[nIndex].gameObject.SetActive(bShow);

	}
	//创建将一张卡牌放到某个SLOT位置
	private void InitCardItem(Card card,int nSlot)
	{
		if (card == null)
			return;

		if (!IsValidCardItem(nSlot))
			return;

		// 获取卡片对应战车的数据库
		var cardInfo = TableManager.GetCharModelByID(card.GetCharModelId(), 0);
		if (cardInfo == null)
			return;

		if (nSlot >= 0 && nSlot < m_SlotToIndexMapple.Length)
		{
			int nIndex = m_SlotToIndexMapple[nSlot];
			m_CardTexture[nSlot].SetupDrawCardCombo(cardInfo, nIndex);
			m_CardName[nSlot].text = card.GetName();
			m_RareIcon[nSlot].spriteName = CardTool.GetCardRareIconName(card.GetRare());
			m_CardBack[nSlot].spriteName = CardTool.GetCardRareDrawCardComboBack(card.GetRare());
            m_CardStar[nSlot].SetNum(card.Star);
		}
		#region 高亮 胡牌要求的卡牌
		if(_huPailightPosition != null && nSlot >= 0 && nSlot < m_SlotToIndexMapple.Length)
		{
			for(int i = 0; i < _huPailightPosition.Count; i++)
			{
				Card huPaiCard = _huPailightPosition[i];
				if(huPaiCard == null)
				{
					continue;
				}
				// Reference equality: only the same Card instance collected by GetHuPaiData is
				// highlighted, not another card with the same CardId.
				if (huPaiCard != null && card == huPaiCard)
				{
					int nIndex = m_SlotToIndexMapple[nSlot];
					// The mapped index is bounds-checked only against _huPailightObj, and the same
					// index is used for the hide-object and sprite arrays.
					if(nIndex >= 0 && nIndex < _huPailightObj.Length)
					{
						_huPailightObj[nIndex].SetActive(true);
						_huPaiHidetObj[nIndex].SetActive(false);
						if(_huPailightSprite[nIndex] != null)
						{
							// The card's rarity value indexes the frame-name array directly.
							_huPailightSprite[nIndex].spriteName = GlobeVar.DrawCarHuPai_Frame_Array[card.GetRare()];
						}
					}
				}
			}
		}
		#endregion
	}

	#region 关闭
	/// <summary>
	/// Three outcomes: before the timer unlocks, nothing happens; with the bubble layout not yet
	/// shared, a confirmation is shown when the config flag is on (one callback does nothing, the
	/// other closes), otherwise the window closes; in any other case, an open combination panel
	/// blocks closing.
	/// </summary>
	public void OnCloseClick()
	{
		if (!_isClickClose)
			return;

		if(IsShowBubble() && !_isClose)
		{	
			if(Games.GlobeDefine.GlobeVar._GameConfig.m_IsDrawCardBubbleOpen)
			{
				MessageBoxController.OpenOKCancel(
					StrDictionary.GetDicByID(9440),
					string.Empty,
					delegate{
						return;
					},
					delegate{
						if(null != DrawCardController.Instance)
						{			
							DrawCardController.Instance.OnCloseClick();
						}
						else
						{
							UIManager.CloseUI(UIInfo.DrawCardCombo);
						}
						return;
					},
					string.Empty,
					string.Empty
				);
			}
			else if(null != DrawCardController.Instance)
			{			
				DrawCardController.Instance.OnCloseClick();
			}
			else
			{
				UIManager.CloseUI(UIInfo.DrawCardCombo);
			}
		}
		else
		{
			#region 胡牌 为了显示胡牌 ，直接隐藏 需要对继续抽卡 进行处理
			// The panel has to be dismissed through CloseHuPai before this click can close the
			// window.
			if(_huPaiObj.activeInHierarchy == true)
			{
				return;
			}
			#endregion
			if(null != DrawCardController.Instance)
			{			
				DrawCardController.Instance.OnCloseClick();
			}
			else
			{
				UIManager.CloseUI(UIInfo.DrawCardCombo);
			}
			_isClose = false;
		}
	}
	#endregion

	#region 新增抽卡展示功能 2014年5月12日
	//打开分享界面
	public void OnShareBtnClick()
	{
		// Opens the bubble window before sharing so that it is on screen for the capture;
		// OnShareEnd closes it again.
		if(IsShowBubble())
		{
			SetBubbleWindowObjState(true);
		}
		OnShare();
	}

	/// <summary>
	/// 得到UR卡牌数量
	/// </summary>
	/// <param name="list"></param>
	/// <returns></returns>
	public int GetCardURCount(List<Card> list)
	{
		if (list == null)
			return 0;

		int count = 0;
		if (list.Count <= 0)
			return 0;

		for (int i = 0; i < list.Count; i++)
		{
			Card tab = list[i];
			// Counts every card whose rarity is UR or higher.
			if(tab.GetRare() >= (int)CARD_RARE.UR)
			{
				count ++;
			}
		}
		return count;
	}
	//两张以上UR
	public bool IsShowBubble()
	{
		if(_cardListCache == null)
		{
			return false;
		}
		return GetCardURCount(_cardListCache) >= 2;
	}	
	/// <summary>
	/// 是否打开泡泡主界面
	/// </summary>
	/// <param name="state"></param>
	public void SetBubbleWindowObjState(bool state)
	{
		if(_doubleURBubbleWindowObj != null)
		{
			_doubleURBubbleWindowObj.SetActive(state);
		}
	}
	/// <summary>
	/// 获得真实稀有度  如果召唤的卡牌 对应占星现实出相应稀有度
	/// </summary>
	/// <returns></returns>
	int GetRealRare()
	{
		// Example: a main augur whose table Rare is 8 and whose Value1 names an SSR card gives 2.
		// Any other table Rare is returned unchanged, and every missing lookup or unmatched card
		// rarity gives 1.
		if(AugurTool.GetMainAugur() == null)
			return 1;

		Augur augur = AugurTool.GetMainAugur();
		Tab_Augur tabAugur = TableManager.GetAugurByID(augur.Id, 0);
		if(tabAugur == null)
		{
			return 1;
		}
		if(tabAugur.Rare == 8)
		{
			Tab_Card card = TableManager.GetCardByID(augur.Value1, 0);
			if(card == null)
			{
				return 1;			
			}
			switch((CARD_RARE)card.Rare)
			{
				case CARD_RARE.UR:
					return 3;
				case CARD_RARE.SSR:
					return 2;
				case CARD_RARE.SR:
					return 1;
			}
		}
		else
		{
			return tabAugur.Rare;
		}
		return 1;
	}
	public void OnShare()
	{
		// OnShareBegin and OnShareEnd bracket the screen capture.
		ShareWindowControllor.Show(OnShareBegin , OnShareEnd , ShareWindowControllor.SHARECAMERA.SCREEN , ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_DRAWCARD_COMBO);
	}
	//分享开始回调
	void OnShareBegin()
	{
		if (m_shareHideList != null && m_shareHideList.Length > 0)
		{
			// Allocated once at the first share and sized to the hide list at that time.
			if (m_isVisibleShareObjs == null)
				m_isVisibleShareObjs = new bool[m_shareHideList.Length];

			for (int i=0; i < m_shareHideList.Length; i++)
			{
				if (m_shareHideList[i] != null)
				{
					// Records activeSelf so that OnShareEnd only re-enables objects that were
					// visible before the capture.
					m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
					if (m_isVisibleShareObjs[i])
                    {
						m_shareHideList[i].SetActive(false);
					}
				}
				else
					m_isVisibleShareObjs[i] = false;
			}
		}

		if (DrawCardController.Instance != null)
			DrawCardController.Instance.OnShareBegin();


		if (_shareShowObj != null)
			_shareShowObj.SetActive(true);
	}
	
	//分享结束回调
	void OnShareEnd()
	{
		if (m_shareHideList != null && m_shareHideList.Length > 0)
		{
			// Reads the array filled by OnShareBegin, so it relies on that callback having run
			// first.
			for( int i=0; i < m_isVisibleShareObjs.Length; i++)
			{
				if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
					m_shareHideList[i].SetActive(true);
				}
			}
		}

		if (_shareShowObj != null)
			_shareShowObj.SetActive(false);

		if (DrawCardController.Instance != null)
			DrawCardController.Instance.OnShareEnd();

		SetBubbleWindowObjState(false);
		//分享隐藏结束
		_isClose = true;

	}
	#endregion
	#region 胡牌界面
	/// <summary>
	/// 初始化胡牌界面 优先级最高的一张
	/// </summary>
	public void InitHuPai()
	{
		// IsHuPai is true when no combination matched: the combo title is shown and nothing else
		// is set. Otherwise the highest-priority match provides the image and description.
		if(IsHuPai() == true)
		{
			if(_comboTitle != null)
			{
				_comboTitle.SetActive(true);
			}
			if(_skipWidget != null)
			{
				_skipWidget.depth = 0;
			}
			if(_huPaiTitle != null)
			{
				_huPaiTitle.SetActive(false);
			}
			return;
		}
		else
		{
			if(_comboTitle != null)
			{
				_comboTitle.SetActive(false);
			}
			if(_huPaiTitle != null)
			{
				_huPaiTitle.SetActive(true);
			}
		}
		// GetHuPaiData runs a second time here (IsHuPai already ran it); both runs compute the
		// same result and set the same highlight list.
		List<Tab_DrawCardHuPai> list = GetHuPaiData();
		if(list == null || list.Count <= 0)
		{
			return;
		}
		Tab_DrawCardHuPai tab = list[0];
		if(tab == null)
		{
			return;
		}
		if(_huPaiTexture != null)
		{
			AssetManager.SetTexture(_huPaiTexture, tab.ImagePath);
		}
		if(_huPaiDescLabel != null)
		{
			_huPaiDescLabel.text = tab.Describe;
		}
	}
	/// <summary>
	/// 获取服务器名字
	/// </summary>
	/// <returns></returns>
	public string GetServerName()
	{
		int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);
		if(LoginData.dicServerList.ContainsKey(worldId))
		{
			return LoginData.dicServerList[worldId].serverName;
		}
		return string.Empty;
	}
	/// <summary>
	/// 获取胡牌数据
	/// </summary>
	/// <returns></returns>
	public List<Tab_DrawCardHuPai> GetHuPaiData()
	{
		if(_cardListCache == null)
		{
			return null;
		}
		// Entries are looked up by ID from 0 to count-1, so an entry with any other ID is never
		// checked.
		int drawCardHuPaiCount = TableManager.GetDrawCardHuPai().Count;
		List<Tab_DrawCardHuPai> tabList = new List<Tab_DrawCardHuPai>();
		//胡牌卡位置
		Dictionary<int,List<Card>> _tabDic = new Dictionary<int, List<Card>>();
		// For each entry, collect the drawn cards of the entry's rarity. Fewer than Count drops
		// the entry. When Equal is set, Count cards must share a CardId. Otherwise the count alone
		// qualifies. Example: Rare UR, Count 2, UR CardIds 5, 5, 7: with Equal -1 all three
		// qualify and are highlighted; with Equal set only the two id-5 cards form the group.
		for(int i = 0; i < drawCardHuPaiCount; i++)
		{
			List<Card> cardUIList = new List<Card>();
			Tab_DrawCardHuPai tab = TableManager.GetDrawCardHuPaiByID(i, 0);
			if(tab == null)
			{
				continue;
			}
			for(int j = 0; j < _cardListCache.Count; j++)
			{
				Card card = _cardListCache[j];
				if(card == null)
				{
					continue;
				}
				if(card.GetRare() == tab.Rare)
				{
					cardUIList.Add(card);
					if(_tabDic.ContainsKey(tab.Id) == false)
					{
						_tabDic[tab.Id] = new List<Card>();
					}
					_tabDic[tab.Id].Add(card);
				}
			}
			if(cardUIList.Count < tab.Count)
			{
				if(_tabDic.ContainsKey(tab.Id) == true)
				{
					_tabDic.Remove(tab.Id);
				}
			}
			else if(tab.Equal != -1)//等于
			{
				//判断是否是指定卡牌
				Dictionary<int,List<Card>> tempCardIdDic = new Dictionary<int, List<Card>>();
				for(int a = 0; a < cardUIList.Count; a++)
				{
					for(int b = 0; b < cardUIList.Count; b++)
					{
						Card cardA = cardUIList[a];
						Card cardB = cardUIList[b];
						// Reference check so that a card is not paired with itself; two distinct
						// instances with one CardId still pair.
						if(cardA == cardB)
						{
							continue;
						}
						if(cardA.CardId == cardB.CardId)
						{
							if(tempCardIdDic.ContainsKey(cardA.CardId) == false)
							{
								tempCardIdDic[cardA.CardId] = new List<Card>();
							}
							if(tempCardIdDic[cardA.CardId].Contains(cardA) == false)
							{
								tempCardIdDic[cardA.CardId].Add(cardA);
							}
							if(tempCardIdDic[cardA.CardId].Contains(cardB) == false)
							{
								tempCardIdDic[cardA.CardId].Add(cardB);
							}
						}

					}

				}
				// The first group large enough wins, in dictionary enumeration order, and replaces
				// the highlight list with just that group.
				foreach(KeyValuePair<int,List<Card>> kvCardIdList in tempCardIdDic)
				{
					if(kvCardIdList.Value.Count >= tab.Count)
					{
						tabList.Add(tab);
						// If no group is large enough, _tabDic keeps every card of that rarity,
						// but the entry is not in tabList, so it is never used for highlighting.
						if(_tabDic.ContainsKey(tab.Id) == true)
						{
							_tabDic[tab.Id] = kvCardIdList.Value;
						}
						break;
					}
				}

			}
			else
			{
				tabList.Add(tab);
			}
		}
		// Sorted by descending priority, so tabList[0] is the highest priority.
		tabList.Sort(delegate(Tab_DrawCardHuPai a, Tab_DrawCardHuPai b)
		{
			if (a == null)
				return 0;

			if (b == null)
				return 0;

			if (a.Priority > b.Priority)
				return -1;

			if (a.Priority < b.Priority)
				return 1;

			return 0;
		});
		if(tabList != null && tabList.Count > 0)
		{
			Tab_DrawCardHuPai tab = tabList[0];
			if(_tabDic.ContainsKey(tab.Id) == true)
			{
				// Only the top-priority entry's cards are highlighted; when nothing matches, the
				// previous value is left in place.
				_huPailightPosition = _tabDic[tab.Id];
			}
		}
		return tabList;
	}
	/// <summary>
	/// 未触发胡牌
	/// </summary>
	/// <returns></returns>
	public bool IsHuPai()
	{
		// True when no entry matched, the opposite of what the name suggests; InitHuPai treats
		// true as "no combination".
		List<Tab_DrawCardHuPai> list = GetHuPaiData();
		return !(list != null && list.Count > 0);
	}
	/// <summary>
	/// 关闭胡牌
	/// </summary>
	public void CloseHuPai()
	{
		if(_huPaiObj != null)
		{
			_huPaiObj.SetActive(false);
		}
		if(_hupaiTitleSprite != null)
		{
			_hupaiTitleSprite.depth = -2;
		}
		if(_skipLabel != null)
		{
			_skipLabel.SetActive(true);
		}
	}
	/// <summary>
	/// 打开胡牌
	/// </summary>
	public void OpenHuPai()
	{
		// Whenever _huPaiCoroutine is set, the call is ignored.
		if(_huPaiCoroutine != null)
		{
			return;
		}
		if(_huPaiObj != null)
		{
			_huPaiObj.SetActive(true);
		}
		if(_skipLabel != null)
		{
			_skipLabel.SetActive(false);
		}
		if(_hupaiTitleSprite != null)
		{
			_hupaiTitleSprite.gameObject.SetActive(false);
		}
	}
	
	#endregion

	#region 先飞牌 后飞特效、按钮

	/// <summary>
	/// Reveals the share and gift buttons that Awake hid.
	/// </summary>
	public void TweenOver()
	{
		if (_shareObj != null)
			_shareObj.SetActive(true);

		if (_giftRootObj != null)
            _giftRootObj.SetActive(true);
	}

	#endregion

	/// <summary>
	/// 再抽一次
	/// </summary>
	public void ReDrawCardCombo()
	{
		// Without a controller the window simply closes; otherwise it closes through the
		// controller first and then starts the next draw.
		if (DrawCardController.Instance == null)
		{
			UIManager.CloseUI(UIInfo.DrawCardCombo);
			return;
		}
		DrawCardController.Instance.OnCloseClick();
		DrawCardController.Instance.EnterReDrawCard();
	}

	
}
