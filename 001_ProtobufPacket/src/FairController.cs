/*
 * Runs the fair cooking mini-game through these stages: mode choice, prefer-card selection
 * answered by server packets, a countdown, and then a timed series of bills taken from the start
 * packet. m_PlayStatus gates every input. Invoke loops drive the countdown and the remaining time,
 * and FairTimeBar drives each bill's own clock and calls TimeBarOver. The player enters materials
 * in order and presses make. MakeBill grades the bill through GetCurBillScore, stores an operation
 * record and drops the bill. It then either waits to show the next bill or sends the finish packet
 * with every record. Magic earned from bills can be spent for effects, some applied at once and
 * some queued in m_EffectMagic for later bills.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Games.GlobeDefine;
using Games.Table;

#region FairController

public class FairController : MonoBehaviour
{
	
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; the item buttons and the time bar reach the
	/// controller only through this.
	/// </summary>
	static private FairController m_Instance = null;
	static public FairController Instance { get { return m_Instance; } }
	
	public GameObject m_PreferCardObject;
	public GameObject m_GoingInfoObject;
	
	public FairPreferCardItem[] m_PreferCard;
	
	public FairMagicBtnItem[] m_MagicBtnItem;
	public FairMaterialBtnItem[] m_MatBtnItem;
	
	public PaintNormalizer m_BillCardPaint;
	public FairBillFoodMatItem[] m_BillFoodMatItem;
	public UILabel m_BillMagicLabel;
	public UISprite m_BillFoodIcon;
	public UILabel m_BillFoodNameLabel;
	
	public FairTimeBar m_TimeBar;
	public UILabel m_RemainTimeLabel;
	
	public UILabel m_TotalScoreLabel;
	public UILabel m_AddScoreLabel;
	public GameObject m_ComboObject;
	public UISprite[] m_ComboNumIcon;
	public GameObject m_ComboEffect;
	
	public UIGrid m_BillCardGrid;
	public List<FairBillCardItem> m_BillCardItem;
	
	public GameObject m_ModeChoose;
	
	public UILabel m_CountDownLabel;
	
	public TweenPosition m_BillTween;
	public GameObject m_FoodEmpty;
	public UISprite m_FoodIcon;
	public GameObject m_CardEmoji;
	public UISprite m_CardEmojiIcon;
	public GameObject m_SpeedUpEffect;
	public GameObject m_SpeedMaxEffect;
	public GameObject m_FoodNameObject;
	public UILabel m_FoodNameLabel;
	
	public GameObject m_BillPerfectEffect;
	public GameObject m_BillLevelEffect;
	public GameObject m_HaveFoodEffect;
	public GameObject [] m_FoodLevelEffect;
	
	public GameObject m_FairFinishIcon;
	public GameObject m_FreezeEffect;
	public GameObject m_FreezeChanceEffect;
	
	public TweenPosition m_MakeBtnTween;
	
	public GameObject m_PrepareTopBG;
	
	public GameObject m_AddScoreEffect;
	
	/// <summary>
	/// -1 means no prefer card has been picked, and OnChoosePreferClick refuses to send in that
	/// state.
	/// </summary>
	private int m_PreferCardId = -1;
	/// <summary>
	/// Comes from the start packet. Its BillList is consumed from the front, so index 0 is always
	/// the current bill.
	/// </summary>
	private ProtobufPacket._FairPlayData m_PlayData;
	private int m_CountDownTime;
	/// <summary>
	/// Maps a magic id to the number held. Bills scored with magic and the GM setter fill it, and
	/// button clicks spend it.
	/// </summary>
	private Dictionary<int, int> m_HoldMagic = new Dictionary<int, int>();
	private ProtobufPacket._FairBill m_CurBill;
	private int m_RemainTime;
	private int m_TotalScore;
	/// <summary>
	/// The material ids entered for the current bill, in order; it only ever grows by matching the
	/// next required material.
	/// </summary>
	private List<int> m_CurBillMatInput = new List<int>();
	private int m_Combo;
	/// <summary>
	/// Holds one record per made bill, all sent together in the finish packet.
	/// </summary>
	private List<ProtobufPacket._FairOpRecord> m_OpRecordList = new List<ProtobufPacket._FairOpRecord>();
	/// <summary>
	/// Magic ids spent on the current bill. Each id may be used once per bill, and the list is
	/// copied into the bill's record and then cleared.
	/// </summary>
	private List<int> m_BillUseMagic = new List<int>();
	
	/// <summary>
	/// Magic uses whose effect count was not spent at once. MagicCheckEffect consumes one count per
	/// record at the start of each later bill.
	/// </summary>
	private List<ProtobufPacket._FairMagic> m_EffectMagic = new List<ProtobufPacket._FairMagic>();
	/// <summary>
	/// Multiplies each bill's score; it is 1 plus the number of add-score effects active for this
	/// bill.
	/// </summary>
	private int m_MagicScoreFactor = 1;
	/// <summary>
	/// Slows both clocks. UpdateRemainTime needs this many seconds of ticks per remaining-time
	/// decrement, and the time bar divides its tick by it.
	/// </summary>
	private int m_MagicFreezeFactor = 1;
	private const float m_RemainTimeRate = 0.05f;
	private float m_RemainTimeTimer = 0f;
	private const float m_CountDownTimeRate = 0.1f;
	private float m_CountDownTimeTimer = 0f;
	/// <summary>
	/// Pending automatic completions. While this is positive, MakeBill skips its usual checks and
	/// GetCurBillScore grants level 1, consuming one.
	/// </summary>
	private int m_BillFinishDirect = 0;
	/// <summary>
	/// Set when the remaining time reaches zero. The current bill can still be made, and MakeBill
	/// then sends the finish instead of moving to the next bill.
	/// </summary>
	private bool m_IsSendFinish = false;
	
	private bool m_IsPause = false;
	
	private PlayStatus m_PlayStatus = PlayStatus.Invalid;
	/// <summary>
	/// The first bill builds the card queue, and later bills slide the existing cards instead.
	/// </summary>
	private bool m_FirstBill = true;
	
	/// <summary>
	/// The background music that was playing at start; FairFinish restores it.
	/// </summary>
	private int m_EnterBGMSoundId = -1;
	
	private FairMode m_FairMode = FairMode.Invalid;
	
	public bool IsPause
	{
		get { return m_IsPause; }
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void OnEnable()
	{
		UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.FAIR, true);
	}
	
	void Start()
	{
		m_ModeChoose.SetActive(true);
		m_PreferCardObject.SetActive(false);
		m_GoingInfoObject.SetActive(false);
		
		m_PrepareTopBG.SetActive(true);
		
		UpdateTutorial();
		
		ConvenientNoticeController.Close();
	}
	
	void OnDisable()
	{
		UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.FAIR, false);
		// Disabling the UI in the middle of a game sends the leave packet.
		if(m_PlayStatus != PlayStatus.Invalid && m_PlayStatus != PlayStatus.Finish)
		{
		    LeaveOK();
		}
	}
	
	void OnDestroy()
	{
		m_Instance = null;
		
		m_PreferCardId = -1;
		m_PlayData = null;
		m_CountDownTime = 0;
		m_HoldMagic.Clear();
		m_CurBill = null;
		m_RemainTime = 0;
		m_TotalScore = 0;
		m_CurBillMatInput.Clear();
		m_Combo = 0;
		m_OpRecordList.Clear();
		m_BillUseMagic.Clear();
		m_MagicScoreFactor = 1;
		m_MagicFreezeFactor = 1;
		m_RemainTimeTimer = 0f;
		m_CountDownTimeTimer = 0f;
		m_BillFinishDirect = 0;
		
		m_PlayStatus = PlayStatus.Invalid;
		m_FirstBill = true;
		m_IsSendFinish = false;
		
		m_IsPause = false;
		
		m_EnterBGMSoundId = -1;
		
		m_FairMode = FairMode.Invalid;
		
		// Cancels both named Invoke callbacks so neither runs after destruction.
		CancelInvoke("UpdateCountDown");
		CancelInvoke("WaitBillCardLeave");
		
		ConvenientNoticeController.Show();
	}
	
	static public void ShowFair()
	{
		// The fair UI opens only when the team check returns false.
		if(TeamHandler.TeamAllCheckOpenOKCancel(null, null, false))
		{
			return;
		}
		UIManager.ShowUI(UIInfo.FairRoot);
	}
	
	public void HandlePacket(ProtobufPacket.GC_FAIR_PREFERCARD packet)
	{
		
		// A packet without a range is ignored, and the UI stays in its current state.
		if(packet == null || packet.PreferCardRange == null)
		{
		    return;
		}
		GameManager.PlayerDataPool.FairData.IsPlayed = true;
		m_PlayStatus = PlayStatus.ChoosePrefer;	
		
		if(packet.has_FairMode)
		{
			m_FairMode = (FairMode)packet.FairMode;
		}
		
		m_ModeChoose.SetActive(false);
		m_PreferCardObject.SetActive(true);
		m_GoingInfoObject.SetActive(false);
		m_PrepareTopBG.SetActive(true);
		
		for(int i = 0; i < m_PreferCard.Length; i++)
		{
		    m_PreferCard[i].gameObject.SetActive(false);
		}
		// Ranges beyond the available slots are dropped, and slots without a range stay hidden.
		for(int i = 0; i < packet.PreferCardRange.Count && i < m_PreferCard.Length; i++)
		{
		    m_PreferCard[i].gameObject.SetActive(true);
		    m_PreferCard[i].Init(packet.PreferCardRange[i]);
		}
		
	}
	
	public void OnCloseClick()
	{
		// Once a packet has moved the status off Invalid, closing asks for confirmation with a
		// message chosen by mode, and LeaveOK runs only on OK.
		if(m_PlayStatus != PlayStatus.Invalid)
		{
			if(m_FairMode == FairMode.Normal)
			{
				MessageBoxController.OpenOKCancel(8790, -1, LeaveOK);
			}
			else
			{
				MessageBoxController.OpenOKCancel(9921, -1, LeaveOK);
			}
		}
		else
		{
		    UIManager.CloseUI(UIInfo.FairRoot);
		}
	}
	
	void LeaveOK()
	{
		CG_FAIR_LEAVE_PAK packet = new CG_FAIR_LEAVE_PAK();
		packet.SendPacket();
		
		// With the status at Finish, the countdown and remaining-time loops return early on every
		// later tick.
		m_PlayStatus = PlayStatus.Finish;
		m_TimeBar.Stop();
	}
	
	public void HandlePreferCardClick(int nCardId)
	{
		for(int i = 0; i < m_PreferCard.Length; i++)
		{
			// Picking only moves the tick and records the id; the choice is sent separately by
			// OnChoosePreferClick.
			m_PreferCard[i].UpdateChoose(m_PreferCard[i].CardId == nCardId);
		}
		m_PreferCardId = nCardId;
	}
	
	public void OnChoosePreferClick()
	{
		// The confirmation goes to the server, and its start reply arrives through
		// HandlePacket(GC_FAIR_START).
		if(m_PlayStatus != PlayStatus.ChoosePrefer)
		{
			return;
		}
		
		if(m_PreferCardId == -1)
		{
			Games.Utils.CenterNotice(9922);
			return;
		}
		
		CG_FAIR_PREFERCARD_CHOOSE_PAK packet = new CG_FAIR_PREFERCARD_CHOOSE_PAK();
		packet.data.PreferCardId = m_PreferCardId;
		packet.SendPacket();
	}
	
	public void OnPreferCardCloseClick()
	{
	    OnCloseClick();
	}
	
	public void HandlePacket(ProtobufPacket.GC_FAIR_START packet)
	{
	    if(packet == null)
		{
		    return;
		}
		
		GameManager.PlayerDataPool.FairData.IsPlayed = true;
		// The packet's play data is kept by reference, and MakeBill removes bills from its
		// BillList as they are made.
		m_PlayData = packet.PlayData;
		
		if(packet.has_FairMode)
		{
			m_FairMode = (FairMode)packet.FairMode;
		}
		
		m_ModeChoose.SetActive(false);
		m_PreferCardObject.SetActive(false);
		m_GoingInfoObject.SetActive(true);
		m_PrepareTopBG.SetActive(false);
		
		m_BillCardPaint.gameObject.SetActive(false);
		m_FoodEmpty.SetActive(false);
		m_FoodIcon.gameObject.SetActive(false);
		m_FoodNameObject.SetActive(false);
		m_CardEmoji.SetActive(false);
		
		// The magic buttons show the held counts as they stand, because m_HoldMagic is not cleared
		// here.
		InitMagicBtn();
		InitMaterialBtn();
		
		m_RemainTime = GlobeVar._GameConfig.m_nFairGameTime;
		m_RemainTimeTimer = 0f;
		UpdateRemainTimeLabel();
		
		m_TotalScore = 0;
		m_TotalScoreLabel.text = "0";
		m_AddScoreLabel.text = string.Empty;
		m_ComboObject.SetActive(false);
		m_ComboEffect.SetActive(false);
		
		for(int i = 0; i < m_FoodLevelEffect.Length; i++)
		{
			m_FoodLevelEffect[i].SetActive(false);
		}
		
		for(int i = 0; i < m_BillCardItem.Count; i++)
		{
		    m_BillCardItem[i].gameObject.SetActive(false);
		}
		m_SpeedUpEffect.SetActive(false);
		m_SpeedMaxEffect.SetActive(false);
		m_FairFinishIcon.SetActive(false);
		m_BillPerfectEffect.SetActive(false);
		m_BillLevelEffect.SetActive(false);
		m_HaveFoodEffect.SetActive(false);
		m_FreezeEffect.SetActive(false);
		m_FreezeChanceEffect.SetActive(false);
		
		m_AddScoreEffect.SetActive(false);
		
		// UpdateCountDown ticks every 0.1 s and lowers the count about once per second of
		// accumulated ticks.
		m_CountDownTime = GlobeVar._GameConfig.m_nFairCountDownTime;
		m_CountDownLabel.gameObject.SetActive(true);
		m_CountDownLabel.text = m_CountDownTime.ToString();
		m_PlayStatus = PlayStatus.CountDown;
		m_CountDownTimeTimer = 0f;
		InvokeRepeating("UpdateCountDown", m_CountDownTimeRate, m_CountDownTimeRate);
		
		m_EnterBGMSoundId = GameManager.SoundManager.GetCurBGMSoundId();
		GameManager.SoundManager.StopBGM(0.5f);
		GameManager.SoundManager.PlaySoundEffect(18657);
		
	}
	
	void UpdateCountDown()
	{
		if(m_PlayStatus != PlayStatus.CountDown || m_IsPause)
		{
			return;
		}
		
		m_CountDownTimeTimer += m_CountDownTimeRate;
		if(m_CountDownTimeTimer >= 1f)
		{
		    m_CountDownTimeTimer = 0f;
		    m_CountDownTime--;
		    // Example: a countdown of 3 shows 3, then 2, then 1; when it reaches 0 the label
		    // hides, the loop stops and FairStart begins the first bill.
		    if(m_CountDownTime > 0)
		    {
		        m_CountDownLabel.text = m_CountDownTime.ToString();
				
				GameManager.SoundManager.StopSoundEffect(18657);
				GameManager.SoundManager.PlaySoundEffect(18657);
		    }
		    else
		    {
                m_CountDownLabel.gameObject.SetActive(false);
				
                CancelInvoke("UpdateCountDown");
				
			    FairStart();
		    }
		}
		
	}
	
	void FairStart()
	{
		// The remaining-time loop ticks every 0.05 s and does nothing until EnterNewBill sets the
		// status to Going.
		InvokeRepeating("UpdateRemainTime", m_RemainTimeRate, m_RemainTimeRate);
		
		Games.Table.Tab_Sounds tMusic = Games.Table.TableManager.GetSoundsByID(9090, 0);
		if(tMusic != null)
		{
		    GameManager.SoundManager.PlayBGMusic(tMusic.Id, tMusic.FadeOutTime, tMusic.FadeInTime);
		}
		
		EnterNewBill();
	}
	
	void InitMagicBtn()
	{
		int nBtnIndex = 0;
		// Buttons are filled in table order using the first row of each id until the slots run
		// out. A slot left over keeps its old content, and a missing hold entry shows 0.
		foreach(KeyValuePair<int, List<Tab_FairMagic>> p in TableManager.GetFairMagic())
		{
			if(nBtnIndex >= m_MagicBtnItem.Length)
			{
				break;
			}
			if(p.Value == null || p.Value.Count < 1)
			{
				continue;
			}
			Tab_FairMagic tData = p.Value[0];
			if(tData == null)
			{
				continue;
			}
			int nCount = m_HoldMagic.ContainsKey(tData.Id) ? m_HoldMagic[tData.Id] : 0;
			m_MagicBtnItem[nBtnIndex].Init(tData, nCount);
			nBtnIndex++;
		}
	}
	
	void InitMaterialBtn()
	{
		int nBtnIndex = 0;
		foreach(KeyValuePair<int, List<Tab_FairMaterial>> p in TableManager.GetFairMaterial())
		{
			if(nBtnIndex >= m_MatBtnItem.Length)
			{
				break;
			}
			if(p.Value == null || p.Value.Count < 1)
			{
				continue;
			}
			Tab_FairMaterial tData = p.Value[0];
			if(tData == null)
			{
				continue;
			}
			m_MatBtnItem[nBtnIndex].Init(tData);
			nBtnIndex++;
		}
	}
	
	void EnterNewBill()
	{
		// With no bills left this does nothing and the status is unchanged.
		if(m_PlayData == null || m_PlayData.BillList.Count <= 0)
		{
			return;
		}
		m_CurBill = m_PlayData.BillList[0];
		
		if(m_CurBill == null)
		{
			return;
		}
		
		m_PlayStatus = PlayStatus.Going;
		
		// The first bill lays out the whole queue. Later bills slide the existing cards, and
		// HandleBillCardTweenOver rebuilds the queue once every card has stopped.
		if(m_FirstBill)
		{
			InitBillCardItem();
			
			m_FirstBill = false;
		}
		else
		{
		    for(int i = 0; i < m_BillCardItem.Count; i++)
		    {
		        m_BillCardItem[i].PlayTween();
		    }
		}
		
		// Each failed lookup from here on returns early and skips all later setup, including
		// starting the time bar.
		Tab_Card tCard = TableManager.GetCardByID(m_CurBill.CardId, 0);
		if(tCard == null)
		{
		    return;
		}
		Tab_RoleBaseAttr tRoleBase = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
		if(tRoleBase == null)
		{
		    return;
		}
		m_BillCardPaint.gameObject.SetActive(true);
		m_BillCardPaint.SetupFair(tRoleBase.CharModelID);
		
		m_FoodEmpty.SetActive(false);
		m_FoodIcon.gameObject.SetActive(false);
		m_FoodNameObject.SetActive(false);
		m_CardEmoji.SetActive(false);
		
		m_BillTween.PlayForward();
		GameManager.SoundManager.PlaySoundEffect(18656);
		
		// 下面是料理相关及魔法
		Tab_FairFood tFood = TableManager.GetFairFoodByID(m_CurBill.FoodId, 0);
		if(tFood == null)
		{
		    return;
		}
		for(int i = 0; i < m_BillFoodMatItem.Length; i++)
		{
		    m_BillFoodMatItem[i].gameObject.SetActive(false);
		}
		// Materials are shown in order up to the first -1 entry or the last slot.
		for(int i = 0; i < tFood.getMaterialIdCount() && i < m_BillFoodMatItem.Length; i++)
		{
			if(tFood.GetMaterialIdbyIndex(i) == -1)
			{
				break;
			}
		    m_BillFoodMatItem[i].gameObject.SetActive(true);
		    m_BillFoodMatItem[i].Init(tFood.GetMaterialIdbyIndex(i));
		}
		
		if(m_CurBill.MagicId != -1)
		{
		    Tab_FairMagic tMagic = TableManager.GetFairMagicByID(m_CurBill.MagicId, 0);
		    if(tMagic == null)
		    {
		        return;
		    }
			m_BillMagicLabel.gameObject.SetActive(true);
			m_BillMagicLabel.text = StrDictionary.GetDicByID(8792, new object[]{tMagic.Name});
		}
		else
		{
			m_BillMagicLabel.gameObject.SetActive(false);
		}
		
		// 下面是料理信息相关
		m_BillFoodIcon.spriteName = tFood.FullIcon;
		m_BillFoodNameLabel.text = tFood.Name;
		
		// 下面是计时相关
		m_BillPerfectEffect.SetActive(false);
		m_BillLevelEffect.SetActive(false);
		m_HaveFoodEffect.SetActive(false);
		
		m_AddScoreLabel.text = string.Empty;
		m_ComboObject.gameObject.SetActive(false);
		m_ComboEffect.SetActive(false);
		for(int i = 0; i < m_FoodLevelEffect.Length; i++)
		{
			m_FoodLevelEffect[i].SetActive(false);
		}
		
		// Both times shrink as the combo grows; see GetBillMaxTime and GetBillChanceTime.
		m_TimeBar.Init(GetBillMaxTime(), GetBillChanceTime());
		m_TimeBar.Go();
		
		m_SpeedUpEffect.SetActive(false);
		m_SpeedMaxEffect.SetActive(false);
		
		m_MakeBtnTween.ResetToBeginning(true);
		
		// Each call resets and re-applies one kind of carried-over magic, consuming one count per
		// matching record for this bill. The BillFinish call may make the bill at once through
		// OnMakeClick, which works because the status is already Going.
		MagicCheckEffect(FairMagicLogic.TimeFreeze);
		MagicCheckEffect(FairMagicLogic.BillFinish);
		MagicCheckEffect(FairMagicLogic.AddScore);
	}
	
	float GetBillChanceTime()
	{
		if(m_Combo < 1)
		{
		    return GlobeVar._GameConfig.m_fFairBillChanceTime;
		}
		else
		{
			// Example: a base of 3, a factor of 0.9, a minimum of 1.5 and a combo of 3 give
			// max(1.5, 3 × 0.81) = 2.43. A combo of 0 or 1 keeps the base.
			return Mathf.Max(GlobeVar._GameConfig.m_fFairBillChanceTimeMin, GlobeVar._GameConfig.m_fFairBillChanceTime * Mathf.Pow(GlobeVar._GameConfig.m_fFairBillComboChanceFactor, m_Combo - 1));
		}
	}

	float GetBillMaxTime()
	{
		if(m_Combo < 1)
		{
		    return GlobeVar._GameConfig.m_fFairBillTimeMax;
		}
		else
		{
			// The maximum time shrinks by the same factor. Its floor is the minimum chance time
			// scaled by the max-to-chance ratio, so the two times keep their proportion. Example:
			// a max of 6, a chance of 3 and a minimum of 1.5 give a floor of 3.
			return Mathf.Max(GlobeVar._GameConfig.m_fFairBillChanceTimeMin * GlobeVar._GameConfig.m_fFairBillTimeMax / GlobeVar._GameConfig.m_fFairBillChanceTime, GlobeVar._GameConfig.m_fFairBillTimeMax * Mathf.Pow(GlobeVar._GameConfig.m_fFairBillComboChanceFactor, m_Combo - 1));
		}
	}
	
	void InitBillCardItem()
	{
		if(m_PlayData == null)
		{
			return;
		}
		for(int i = 0; i < m_BillCardItem.Count; i++)
		{
		    m_BillCardItem[i].gameObject.SetActive(false);
		}
		// Item i shows bill i. The last slot never gets the magic flag, and every item receives
		// the last slot's position as the reference point for its icons.
		for(int i = 0; i < m_PlayData.BillList.Count && i < m_BillCardItem.Count; i++)
		{
		    if(m_PlayData.BillList[i] == null)
		    {
		        continue;
		    }
		    m_BillCardItem[i].gameObject.SetActive(true);
		    m_BillCardItem[i].Init(m_PlayData.BillList[i].CardId, (m_PlayData.BillList[i].MagicId != -1) && (i < m_BillCardItem.Count - 1), Mathf.Abs(m_BillCardGrid.cellWidth), m_BillCardItem[m_BillCardItem.Count - 1].transform.localPosition);
		}
	}
	
	public void HandleBillCardTweenOver()
	{
		// Each check returns until every card reports its tween over, so the rotation runs only
		// once per move.
		for(int i = 0; i < m_BillCardItem.Count; i++)
		{
			if(!m_BillCardItem[i].IsTweenOver)
			{
				return;
			}
		}
		if(m_BillCardItem.Count <= 0)
		{
			return;
		}
		// Moving the front item to the end keeps item i aligned with bill i after MakeBill removed
		// the front bill. The items are then re-initialised in their new slots.
		FairBillCardItem tFirstItem = m_BillCardItem[0];
		m_BillCardItem.RemoveAt(0);
		m_BillCardItem.Add(tFirstItem);
		InitBillCardItem();
	}
	
	void UpdateRemainTime()
	{
		if(m_PlayStatus != PlayStatus.Going || m_IsPause)
		{
			return;
		}
		
		m_RemainTimeTimer += m_RemainTimeRate;
		// Example: with a freeze factor of 2, 40 ticks of 0.05 s pass per second removed, so the
		// remaining time runs at half speed.
		if(m_RemainTimeTimer >= m_MagicFreezeFactor)
		{
		    m_RemainTimeTimer = 0;
			
		    m_RemainTime--;
		    UpdateRemainTimeLabel();
		    
		    // At zero only the flag is set and the loop stops. The finish is sent after the
		    // current bill ends, either by pressing make or by the time bar running out.
		    if(m_RemainTime == 0)
		    {
		        m_IsSendFinish = true;
				CancelInvoke("UpdateRemainTime");
		    }
		}
	}
	
	void UpdateRemainTimeLabel()
	{
		int nMinute = m_RemainTime / 60;
		int nSecond = m_RemainTime % 60;
		// Example: 125 seconds gives 2 minutes and the seconds text "05".
		m_RemainTimeLabel.text = StrDictionary.GetDicByID(8793, new object[]{nMinute, nSecond >= 10 ? nSecond.ToString() : "0" + nSecond});
	}
	
	private void SendFairFinish()
	{
		CG_FAIR_FINISH_PAK packet = new CG_FAIR_FINISH_PAK();
		// Sends every stored record in play order.
		for(int i = 0; i < m_OpRecordList.Count; i++)
		{
			packet.data.OpRecord.Add(m_OpRecordList[i]);
		}
		packet.SendPacket();
		
		m_PlayStatus = PlayStatus.Finish;
		
		// 下面播放特效
		m_FairFinishIcon.SetActive(true);
		
		m_TimeBar.Stop();
	}
	
	public void OnMakeClick()
	{
		if(m_PlayStatus != PlayStatus.Going)
		{
			return;
		}
		
		MakeBill(false, -1);
	}
	
	void MakeBill(bool bTimeUp, int nGMFairLevel = -1)
	{
		if(m_CurBill == null)
		{
		    return;
		}
		
		if(m_PlayData == null || m_PlayData.BillList == null || m_PlayData.BillList.Count <= 0)
		{
			return;
		}
		
		// These checks are skipped when an automatic completion is pending or the bill's clock ran
		// out. Otherwise the status must be Going, and a normal press must come after the protect
		// time.
		if(m_BillFinishDirect <= 0 && !bTimeUp)
		{
		    if(m_PlayStatus != PlayStatus.Going)
		    {
		        return;
		    }
			
		    if(nGMFairLevel < 0 && m_TimeBar.GetCurTime() < GlobeVar._GameConfig.m_fFairBillProtectTime)
		    {
		        return;
		    }
		}
		
		int nFairLevel;
		// Besides the score, this call updates the combo and may consume one pending automatic
		// completion.
		int nScore = GetCurBillScore(out nFairLevel, nGMFairLevel);
		
		Tab_FairLevel tLevel = TableManager.GetFairLevelByID(nFairLevel, 0);
		if(tLevel == null)
		{
			return;
		}
		
		// The combo sound plays when the combo is above zero after grading.
		if (m_Combo > 0)
		{
			GameManager.SoundManager.PlaySoundEffect(18655);
		}
		else
		{
		    GameManager.SoundManager.PlaySoundEffect(tLevel.MakeSound);
		}
		
		m_CardEmoji.SetActive(true);
		m_CardEmojiIcon.spriteName = tLevel.CardEmoji;
		
		if(tLevel.Id == 1)
		{
			m_BillPerfectEffect.SetActive(true);
		}
		else
		{
		    m_BillLevelEffect.SetActive(true);
		}
		// Level ids are 1-based indexes into the food level effects.
		if(tLevel.Id - 1 >= 0 && tLevel.Id - 1 < m_FoodLevelEffect.Length)
		{
			m_FoodLevelEffect[tLevel.Id - 1].SetActive(true);
		}
		
		m_BillTween.PlayReverse();
		
		m_TotalScore += nScore;
		m_AddScoreLabel.text = nScore.ToString();
		m_TotalScoreLabel.text = m_TotalScore.ToString();
		
		// The combo is shown from 2 upwards, and only when three icon slots exist.
		if (m_Combo > 1 && m_ComboNumIcon.Length > 2)
		{
			m_ComboObject.SetActive(true);
			
			// Examples: 15 gives icon 0 "5" and icon 1 "10"; 30 gives icon 0 "10" and icon 1 "3";
			// 27 gives "7", "10" and "2" across icons 0 to 2.
			if (m_Combo >= 20)
			{
				if (0 == (m_Combo % 10))
				{
					m_ComboNumIcon[0].gameObject.SetActive(true);
					m_ComboNumIcon[0].spriteName = GetComboIconName(10);
					m_ComboNumIcon[0].MakePixelPerfect();
					
					m_ComboNumIcon[1].gameObject.SetActive(true);
					m_ComboNumIcon[1].spriteName = GetComboIconName((int)m_Combo / 10);
					m_ComboNumIcon[1].MakePixelPerfect();
					
					m_ComboNumIcon[2].gameObject.SetActive(false);
				}
				else
				{
					m_ComboNumIcon[0].gameObject.SetActive(true);
					m_ComboNumIcon[0].spriteName = GetComboIconName((int)m_Combo % 10);
					m_ComboNumIcon[0].MakePixelPerfect();
					
					m_ComboNumIcon[1].gameObject.SetActive(true);
					m_ComboNumIcon[1].spriteName = GetComboIconName(10);
					m_ComboNumIcon[1].MakePixelPerfect();
					
					m_ComboNumIcon[2].gameObject.SetActive(true);
					m_ComboNumIcon[2].spriteName = GetComboIconName((int)m_Combo / 10);
					m_ComboNumIcon[2].MakePixelPerfect();
				}
			}
			else if(m_Combo > 10)
			{
				m_ComboNumIcon[0].gameObject.SetActive(true);
				m_ComboNumIcon[0].spriteName = GetComboIconName((int)m_Combo % 10);
				m_ComboNumIcon[0].MakePixelPerfect();
				
				m_ComboNumIcon[1].gameObject.SetActive(true);
				m_ComboNumIcon[1].spriteName = GetComboIconName(10);
				m_ComboNumIcon[1].MakePixelPerfect();
				
				m_ComboNumIcon[2].gameObject.SetActive(false);
			}
			else
			{
				m_ComboNumIcon[0].gameObject.SetActive(true);
				m_ComboNumIcon[0].spriteName = GetComboIconName((int)m_Combo);
				m_ComboNumIcon[0].MakePixelPerfect();
				
				m_ComboNumIcon[1].gameObject.SetActive(false);
				m_ComboNumIcon[2].gameObject.SetActive(false);
			}
			
			// Turning the effect off and then on restarts it.
			m_ComboEffect.SetActive(false);
			m_ComboEffect.SetActive(true);
			
		}
		else
		{
			m_ComboObject.SetActive(false);
			m_ComboEffect.SetActive(false);
		}
		
		// Magic carried by a bill is added to the held counts only when the bill scored above
		// zero.
		if(nScore > 0 && m_CurBill.MagicId != -1)
		{
			if(m_HoldMagic.ContainsKey(m_CurBill.MagicId))
			{
				m_HoldMagic[m_CurBill.MagicId]++;
			}
			else
			{
				m_HoldMagic.Add(m_CurBill.MagicId, 1);
			}
			InitMagicBtn();
		}
		
		Tab_FairFood tFood = TableManager.GetFairFoodByID(m_CurBill.FoodId, 0);
		if(tFood == null)
		{
		    return;
		}
		// The level's food rate picks the full icon (1), the half icon (2) or the empty plate (3).
		if(tLevel.FoodRate == 1)
		{
			m_FoodEmpty.SetActive(false);
			m_FoodIcon.gameObject.SetActive(true);
			m_FoodIcon.spriteName = tFood.FullIcon;
			
			m_HaveFoodEffect.SetActive(true);
		}
		else if(tLevel.FoodRate == 2)
		{
			m_FoodEmpty.SetActive(false);
			m_FoodIcon.gameObject.SetActive(true);
			m_FoodIcon.spriteName = tFood.HalfIcon;
			
			m_HaveFoodEffect.SetActive(true);
		}
		else if(tLevel.FoodRate == 3)
		{
			m_FoodEmpty.SetActive(true);
			m_FoodIcon.gameObject.SetActive(false);
		}
		m_FoodNameObject.SetActive(true);
		m_FoodNameLabel.text = tFood.Name;
		
		m_TimeBar.Stop();
		
		m_MakeBtnTween.enabled = false;
		
		// Each bill's record holds the magic ids used on it and its final score.
		ProtobufPacket._FairOpRecord tOpRecord = new ProtobufPacket._FairOpRecord();
		for(int i = 0; i < m_BillUseMagic.Count; i++)
		{
		    tOpRecord.UseMagicId.Add(m_BillUseMagic[i]);
		}
		tOpRecord.Score = nScore;
		m_OpRecordList.Add(tOpRecord);
		
		// The made bill is removed from the front, and the entered materials and per-bill magic
		// are reset for the next bill.
		m_PlayData.BillList.RemoveAt(0);
		m_CurBillMatInput.Clear();
		m_BillUseMagic.Clear();
		
		// If time already ran out the game finishes now. Otherwise the status changes to
		// ChangeCard and the next bill waits for the configured delay.
		if(m_IsSendFinish)
		{
		    SendFairFinish();
		}
		else
		{
		    m_PlayStatus = PlayStatus.ChangeCard;
			Invoke("WaitBillCardLeave", GlobeVar._GameConfig.m_fFairChangeCardTime);
		}
		
	}
	
	int GetCurBillScore(out int nFairLevel, int nGMFairLevel = -1)
	{
		
		nFairLevel = -1;
		
		int nResult = 0;
		
		if(m_CurBill == null)
		{
		    return nResult;
		}
		Tab_FairFood tFood = TableManager.GetFairFoodByID(m_CurBill.FoodId, 0);
		if(tFood == null)
		{
		    return nResult;
		}
		
		int nCurBillMatCount = GetCurBillMatCount();
		Tab_FairFoodScore tFoodScore = TableManager.GetFairFoodScoreByID(nCurBillMatCount, 0);
		if(tFoodScore == null)
		{
		    return nResult;
		}
		int nFoodScore = tFoodScore.Score;
		
		float fCurChanceTime = GetBillChanceTime();
		
		Tab_FairLevel tLevel = null;
		
		// There are three paths: a GM level, a pending automatic completion that grants level 1,
		// or grading the entered materials and the clock.
		if(nGMFairLevel < 0)
		{
			if(m_BillFinishDirect <= 0)
			{
				
			    bool bRight = true;
			    // The entered materials must match each required material in order up to the first
			    // -1 entry. Too few entries fail the check.
			    for(int i = 0; i < tFood.getMaterialIdCount(); i++)
			    {
			        if(tFood.GetMaterialIdbyIndex(i) == -1)
			        {
			            break;
			        }
			        if(i >= m_CurBillMatInput.Count)
			        {
			            bRight = false;
			            break;
			        }
			        if(tFood.GetMaterialIdbyIndex(i) != m_CurBillMatInput[i])
					{
						bRight = false;
						break;
					}
			    }
			    // A wrong or incomplete input is graded as level 5 on the base food score.
			    if(!bRight)
			    {
			        nResult = nFoodScore;
			        nFairLevel = 5;
			        tLevel = TableManager.GetFairLevelByID(nFairLevel, 0);
			    }
			    else
			    {
			        float fCurTime = m_TimeBar.GetCurTime();
			        // Levels are tried in table order. The first one whose window around the
			        // chance time contains the current time wins, and a negative TimeLimit accepts
			        // any time. Example: a chance time of 3 and a TimeLimit of 500 give a window
			        // from 2.5 to 3.5.
			        foreach(KeyValuePair<int, List<Tab_FairLevel>> p in TableManager.GetFairLevel())
			        {
			            if(p.Value == null || p.Value.Count < 1)
			            {
			                continue;
			            }
			            Tab_FairLevel tData = p.Value[0];
			            if(tData == null)
			            {
			                continue;
			            }
			            if(tData.TimeLimit < 0)
			            {
			                tLevel = tData;
			                break;
			            }
			            float fMinTime = fCurChanceTime - tData.TimeLimit / 1000f;
			            float fMaxTime = fCurChanceTime + tData.TimeLimit / 1000f;
			            if(fMinTime <= fCurTime && fCurTime <= fMaxTime)
			            {
			                tLevel = tData;
			                break;
			            }
			        }
			        if(tLevel == null)
			        {
			            // When no level matches, this returns 0 with level -1 and leaves the combo
			            // unchanged.
			            return nResult;
			        }
			        nResult = nFoodScore;
			        nFairLevel = tLevel.Id;
			    }
			}
			else
			{
				m_BillFinishDirect--;
				
				nResult = nFoodScore;
			    nFairLevel = 1;
			    tLevel = TableManager.GetFairLevelByID(nFairLevel, 0);
			}
		}
		else
		{
		    nResult = nFoodScore;
		    nFairLevel = nGMFairLevel;
		    tLevel = TableManager.GetFairLevelByID(nFairLevel, 0);
		}
		
		if(tLevel == null)
		{
		    return nResult;
		}
		
		// ScoreFactor is in percent, so 150 gives 1.5. A negative factor returns the unscaled
		// score and skips the combo update.
		float fScoreFactor = tLevel.ScoreFactor / 100f;
		if(fScoreFactor < 0)
		{
		    return nResult;
		}
		
		// Levels 1 and 2 extend the combo and any other level resets it. The speed effects restart
		// when the chance time is already at its minimum or the combo is above 1.
		if(tLevel.Id == 1 || tLevel.Id == 2)
		{
			m_Combo++;
			
			if(fCurChanceTime <= GlobeVar._GameConfig.m_fFairBillChanceTimeMin)
			{
				m_SpeedMaxEffect.SetActive(false);
				m_SpeedMaxEffect.SetActive(true);
			}
			else if(m_Combo > 1)
			{
				m_SpeedUpEffect.SetActive(false);
				m_SpeedUpEffect.SetActive(true);
			}
		}
		else
		{
			m_Combo = 0;
		}
		
		// Example: a food score of 100, a factor of 1.5, a combo of 3, a combo score of 10 and a
		// magic factor of 2 give (150 + 2 × 10) × 2 = 340.
		nResult = (int)(nResult * fScoreFactor);
		nResult += Mathf.Max(0, m_Combo - 1) * GlobeVar._GameConfig.m_nFairComboScore;
		
		nResult = m_MagicScoreFactor * nResult;
		
		return nResult;
	}
	
	public void HandleMaterialBtnItemClick(int nMaterialId)
	{
		if(m_PlayStatus != PlayStatus.Going)
		{
			return;
		}
		
		int nCurBillMatCount = GetCurBillMatCount();
		
		// Clicks are ignored once every required material has been entered.
		if(m_CurBillMatInput.Count == nCurBillMatCount)
		{
			return;
		}
		
		int nCurIndex = m_CurBillMatInput.Count;
		// The correct material for the next slot is appended and its effect lit. Any other click
		// clears all entered materials and their effects.
		if(nCurIndex >= 0 && nCurIndex < m_BillFoodMatItem.Length && m_BillFoodMatItem[nCurIndex].gameObject.activeSelf && m_BillFoodMatItem[nCurIndex].MaterialId == nMaterialId)
		{
			m_CurBillMatInput.Add(nMaterialId);
			m_BillFoodMatItem[nCurIndex].UpdateEffectShow(true);

			GameManager.SoundManager.StopSoundEffect(18653);
			GameManager.SoundManager.PlaySoundEffect(18653);
			
			// The make button's tween plays once the input is complete.
			if(m_CurBillMatInput.Count == GetCurBillMatCount())
			{
				m_MakeBtnTween.PlayForward();
			}
		}
		else
		{
			m_CurBillMatInput.Clear();
			
			for(int i = 0; i < m_BillFoodMatItem.Length; i++)
			{
				m_BillFoodMatItem[i].UpdateEffectShow(false);
			}
			
			GameManager.SoundManager.StopSoundEffect(18654);
			GameManager.SoundManager.PlaySoundEffect(18654);
		}
	}
	
	void WaitBillCardLeave()
	{
		if(m_PlayData == null)
		{
			return;
		}
		
		// Runs after the change-card delay. It finishes the game when no bills remain and
		// otherwise starts the next bill.
		if(m_PlayData.BillList.Count <= 0)
		{
		    SendFairFinish();
		}
		else
		{
		    EnterNewBill();
		}
	}
	
	public void TimeBarOver()
	{
		MakeBill(true, -1);
	}
	
	public void HandlePacket(ProtobufPacket.GC_FAIR_FINISH packet)
	{
		StartCoroutine(FairFinish(packet));
	}
	
	private IEnumerator FairFinish(ProtobufPacket.GC_FAIR_FINISH packet)
	{
		Games.Utils.CenterNotice(8801);

		// The end screen appears after a 3-second wait. It is shown with the prefer card from the
		// play data when play data exists, and the fair UI then closes.
		yield return new WaitForSeconds(3.0f);

		if(packet == null)
		{
		    yield break;
		}
		
		Games.Table.Tab_Sounds tSound = Games.Table.TableManager.GetSoundsByID(m_EnterBGMSoundId, 0);
		if(tSound != null)
		{
		    GameManager.SoundManager.PlayBGMusic(tSound.Id, tSound.FadeOutTime, tSound.FadeInTime);
		}
		
		if(m_PlayData != null)
		{
		    FairEndController.Show(packet.AwardId, packet.Score, packet.IsNewRecord, m_PlayData.PreferCardId, packet.CardPieceCount);
		}
		else
		{
		    FairEndController.Show(packet.AwardId, packet.Score, packet.IsNewRecord, -1, 0);
		}
		UIManager.CloseUI(UIInfo.FairRoot);
	}
	
	public void HandleMagicBtnItemClick(int nMagicId)
	{
		// Magic can be spent while a bill is running or while the cards are changing, and each id
		// only once per bill.
		if(m_PlayStatus != PlayStatus.Going && m_PlayStatus != PlayStatus.ChangeCard)
		{
			return;
		}
		
		if(!m_HoldMagic.ContainsKey(nMagicId) || m_HoldMagic[nMagicId] <= 0)
		{
			Games.Utils.CenterNotice(8908);
			return;
		}
		
		if(m_BillUseMagic.Contains(nMagicId))
		{
			Games.Utils.CenterNotice(8909);
			return;
		}
		
		// The held count drops before the table lookup, so an id missing from the table is still
		// spent.
		m_HoldMagic[nMagicId]--;
		m_BillUseMagic.Add(nMagicId);
		InitMagicBtn();
		
		Tab_FairMagic tData = TableManager.GetFairMagicByID(nMagicId, 0);
		if(tData == null)
		{
		    return;
		}
		
		int nEffectCount = tData.EffectCount;
		if(m_PlayStatus == PlayStatus.Going)
		{
		    //专门等在做单子的时候用：
			m_TimeBar.AddTime(GlobeVar._GameConfig.m_fFairMagicBackTime);
			
			if(tData.Logic == (int)FairMagicLogic.AddScore)
			{
				// One effect count of add-score, auto-finish or freeze magic is applied to the
				// current bill right away.
				m_MagicScoreFactor++;
				nEffectCount--;
				
				m_AddScoreEffect.SetActive(m_MagicScoreFactor > 1);
			}
			else if(tData.Logic == (int)FairMagicLogic.BillFinish)
			{
				m_BillFinishDirect++;
				nEffectCount--;
				
				if(tData.Logic == (int)FairMagicLogic.BillFinish && m_BillFinishDirect > 0)
				{
				    OnMakeClick();
				}
			}
			else if(tData.Logic == (int)FairMagicLogic.TimeFreeze)
			{
				m_MagicFreezeFactor++;
				nEffectCount--;
				
				m_TimeBar.UpdateFreezeFactor(m_MagicFreezeFactor);
				m_FreezeEffect.SetActive(m_MagicFreezeFactor > 1);
				m_FreezeChanceEffect.SetActive(m_MagicFreezeFactor > 1);
			}
		}
		// Time-adding magic applies all its counts to the remaining game time at once. Example: a
		// Param of 5 with 2 counts adds 10 seconds.
		if(tData.Logic == (int)FairMagicLogic.TimeAddTime)
		{
			m_RemainTime += tData.Param * nEffectCount;
			nEffectCount = 0;
		}
		
		// Leftover counts are queued for later bills. During ChangeCard nothing is applied at
		// once, so the full count is queued.
		if(nEffectCount > 0)
		{
			ProtobufPacket._FairMagic tRecord = new ProtobufPacket._FairMagic();
			tRecord.MagicId = tData.Id;
			tRecord.Count = nEffectCount;
			m_EffectMagic.Add(tRecord);
		}
		
	}
	
	void MagicCheckEffect(FairMagicLogic logic)
	{
		// The score and freeze factors are rebuilt from 1 on every bill. The auto-finish count is
		// not reset, so it adds to any pending completions.
		if(logic == FairMagicLogic.AddScore)
		{
			m_MagicScoreFactor = 1;
		}
		if(logic == FairMagicLogic.TimeFreeze)
		{
			m_MagicFreezeFactor = 1;
		}
		for(int i = 0; i < m_EffectMagic.Count; i++)
		{
			ProtobufPacket._FairMagic tRecord = m_EffectMagic[i];
			if(tRecord == null || tRecord.Count <= 0)
			{
				continue;
			}
			Tab_FairMagic tData = TableManager.GetFairMagicByID(tRecord.MagicId, 0);
			if(tData == null || tData.Logic != (int)logic)
			{
				continue;
			}
			if(logic == FairMagicLogic.AddScore)
			{
				m_MagicScoreFactor++;
				tRecord.Count--;
			}
			else if(logic == FairMagicLogic.BillFinish)
			{
				m_BillFinishDirect++;
				tRecord.Count--;
			}
			else if(logic == FairMagicLogic.TimeFreeze)
			{
				m_MagicFreezeFactor++;
				tRecord.Count--;
			}
		}
		if(logic == FairMagicLogic.AddScore)
		{
			m_AddScoreEffect.SetActive(m_MagicScoreFactor > 1);
		}
		else if(logic == FairMagicLogic.BillFinish && m_BillFinishDirect > 0)
		{
		    // OnMakeClick only acts in Going status, which EnterNewBill sets before calling this.
		    OnMakeClick();
		}
		else if(logic == FairMagicLogic.TimeFreeze)
		{
		    m_TimeBar.UpdateFreezeFactor(m_MagicFreezeFactor);
		    m_FreezeEffect.SetActive(m_MagicFreezeFactor > 1);
		    m_FreezeChanceEffect.SetActive(m_MagicFreezeFactor > 1);
		}
	}
	
	/// <summary>
	/// 设置特色道具的个数
	/// </summary>
	/// <param name='nMagicId'>
	/// 道具的ID，详见TABLE表
	/// </param>
	/// <param name='nCount'>
	/// 设置的个数
	/// </param>
	public void GMSetMagicCount(int nMagicId, int nCount)
	{
		Tab_FairMagic tMagic = TableManager.GetFairMagicByID(nMagicId, 0);
		// Unknown ids and negative counts are ignored; otherwise the count is overwritten rather
		// than added.
		if(tMagic == null || nCount < 0)
		{
			return;
		}
		
		if(m_HoldMagic.ContainsKey(nMagicId))
		{
			m_HoldMagic[nMagicId] = nCount;
		}
		else
		{
			m_HoldMagic.Add(nMagicId, nCount);
		}
		InitMagicBtn();
	}
	
	/// <summary>
	/// 强行制作料理
	/// </summary>
	/// <param name='nFairLevel'>
	/// 修改之后的效果
	/// </param>
	public void GMMakeBill(int nFairLevel)
	{
		Tab_FairLevel tLevel = TableManager.GetFairLevelByID(nFairLevel, 0);
		if(tLevel == null)
		{
			return;
		}
		// Passing a level lets MakeBill bypass the protect-time check and grade the bill at that
		// level.
		MakeBill(false, nFairLevel);
	}
	/// <summary>
	/// Gets the current Bill mat count.
	/// </summary>
	/// <returns>
	/// The current Bill mat count.
	/// </returns>
	public int GetCurBillMatCount()
	{
		int nResult = 0;
		
		Tab_FairFood tFood = TableManager.GetFairFoodByID(m_CurBill.FoodId, 0);
		if(tFood == null)
		{
		    return nResult;
		}
		
		// Counts the required materials up to the first -1 entry.
		for(int i = 0; i < tFood.getMaterialIdCount(); i++)
		{
		    if(tFood.GetMaterialIdbyIndex(i) != -1)
		    {
				nResult++;
		    }
			else
			{
				break;
			}
		}
		
		return nResult;
	}
	
	string GetComboIconName(int num)
	{
		switch (num)
		{
			case 1: return "Fair_1";
			case 2: return "Fair_2";
			case 3: return "Fair_3";
			case 4: return "Fair_4";
			case 5: return "Fair_5";
			case 6: return "Fair_6";
			case 7: return "Fair_7";
			case 8: return "Fair_8";
			case 9: return "Fair_9";
			case 10: return "Fair_10";
		}

		// Any value outside 1 to 10 gives an empty sprite name.
		return string.Empty;
	}
	
	public void OnPauseClick()
	{
	    // The countdown, the remaining-time loop and the time bar all read this flag and skip
	    // their ticks while it is set.
	    m_IsPause = true;
	}
	
	public void HandleRecoverPause()
	{
	    m_IsPause = false;
	}
	
	
	#region 操作引导相关的有关代码
	
	private void UpdateTutorial()
	{
		// The tutorial is shown only while the fair has never been played. The start and prefer
		// packets set the played flag.
		if(!GameManager.PlayerDataPool.FairData.IsPlayed)
		{
			TutorialRoot.ShowTutorial(TutorialGroup.MiaoHui, 3, null, 0);
		}
	}
	
	public void UpdateTutorialOnTutoriaComicClose()
	{
		if (TutorialRoot.IsGroupStep(TutorialGroup.MiaoHui, 3))
		{
			TutorialRoot.TutorialOver();
		}
	}
	
	#endregion
	
}
#endregion
