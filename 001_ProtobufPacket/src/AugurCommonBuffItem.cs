/*
 * Draws one augur buff entry for several windows (backpack main buff, backpack buff, tips and the
 * two replace views) and sends the player's actions on it to the server. Set stores the buff, its
 * caller-supplied index and the window type, and fills the shared widgets. SetCustom then toggles
 * the widgets that belong to that window type. Update refreshes the validity text and the
 * remaining bar about once per second, but does nothing until Set has stored a valid buff. Click
 * handlers send activation by the buff's Guid, or send delete and replace packets by m_Index.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games;
using ProtobufPacket;
using Games.Table;


public class AugurCommonBuffItem : MonoBehaviour 
{
	#region 公共部分
	[Header("公共部分")]
	
	// buff名字Label（如果是替换界面，会显示剩余次数）
	public UILabel m_BuffNameLabel;
	// buff剩余次数或时间
	public UILabel m_LeftLabel;
	// buff描述
	public UILabel m_DescLabel;
	// buffIcon
	public UISprite	m_IconSprite;
	// buff品质背景
	public UISprite m_RareSprite;
	// buff剩余条
	public UISlider m_LeftSlider;
	// buff有效期
	public UILabel m_ValidTimeLabel;
	// 今日有效标志
	public GameObject m_TodayObj;
	// 背景
	public UITexture	m_Backgroud;
	// 有效
	public GameObject m_ValidObj;
	// 无效
	public GameObject m_InvalidObj;
	#endregion

	#region buff背包主buff
	[Header("buff背包主buff"), Space]
	// 未激活
	public GameObject		m_Backpack_MainBuff_ActivateObj;
	// 激活
	public GameObject		m_Backpack_MainBuff_ActivateOkObj;
	// 图片
	public UITexture		m_Backpack_MainBuff_CenterPic;
	// 6个字
	public UILabel[]		m_Backpack_MainBuff_DescLabel;
	// 古诗词
	public UILabel[]		m_Backpack_MainBuff_PoemLabel;
	// 宜
	public UILabel			m_Backpack_MainBuff_Good;
	// 忌
	public UILabel			m_Backpack_MainBuff_Bad;
	// 等级标签
	public UISprite			m_Backpack_MainBuff_RareLabelSprite;
	// 当前连续求神数
	public UILabel			m_Backpack_MainBuff_ContinueLabel;
	// 中国农历
	public GameObject		m_Backpack_MainBuff_ChineseDateObj;
	public UILabel			m_Backpack_MainBuff_ChineseDateLabel;
	public UILabel			m_Backpack_MainBuff_AnimalYearLabel;
	public UILabel			m_Backpack_MainBuff_JiaziDateLabel;
	// 神名
	public UILabel			m_Backpack_MainBuff_CenterNameLabel;
	// 连接线
	public UISprite			m_Backpack_MainBuff_LinkSprite;
	// 连接gameobject
	public UIWidget			m_Backpack_MainBuff_Touch;
	// 提示
	public UILabel			m_Backpack_MainBuff_TipsLabel;
	// 提示tran
	public Transform		m_Backpack_MainBuff_TipsTran;
	#endregion

	#region buff背包辅buff
	[Header("buff背包辅buff"), Space]
	// 未激活显示物体
	public GameObject		m_Backpack_Buff_ActivateObj;
	public GameObject		m_Backpack_Buff_ActivateOkObj;
	#endregion
	
	#region 背包Buff Tips
	[Header("背包Buff Tips"), Space]
	// 激活物体
	public GameObject		m_BuffTips_Open_Obj;
	public GameObject		m_BuffTips_Opened_Obj;
	#endregion

	#region 替换界面 Tips
	[Header("替换界面 Tips"), Space]
	// 激活物体
	public GameObject		m_Change_Tips_Delete_Obj;
	public GameObject		m_Change_Tips_Replace_Obj;	
	#endregion

	// index是从界面打开传过来的,不是数据本身带的。主要用于两个替换界面传递操作数据
	private int							m_Index = -1;

	/// <summary>
	/// The buff being shown. Every refresh and click reads it, and its augur table row is looked up
	/// again each time instead of being kept.
	/// </summary>
	private _Augur						m_Data;
	private AugurWindowType				m_WindowType;

	/// <summary>
	/// Seconds gathered since the last once-per-second refresh in Update.
	/// </summary>
	private float						m_Delta;

	#region 好友助力
	[Header("好友助力"), Space]
	public GameObject					m_FriendsHelpBtn;
	#endregion

	public int Index
	{
		get
		{
			return m_Index;
		}
	}

	/// <summary>
	/// Only Count and Period bars change with time, so only those are redrawn here, and only while
	/// the buff is both valid and activated. Amount and Today displays stay as Set left them.
	/// </summary>
	private void Update()
	{
		if (m_Data == null || !m_Data.Valid)
		{
			return;
		}
		
		m_Delta += Time.deltaTime;

		if (m_Delta < 1.0f)
		{
			return;
		}
		
		m_Delta = 0;

		Tab_Augur augurInfo = TableManager.GetAugurByID(m_Data.Id, 0);

		if (augurInfo == null)
		{
			return;
		}

		UpdateValidLabel();

		// 有次数限制或者时间期限激活状态的buff需要更新剩余条
		if (m_Data.Valid && m_Data.Open)
		{
			if (augurInfo.ExpireType == (int)AugurExpireType.Count ||
			    augurInfo.ExpireType == (int)AugurExpireType.Period)
			{
				UpdateLeft();
			}
		}

		UpdateCustom();
	}

	/// <summary>
	/// An invalid buff is ignored except in the replace-tips view. These early returns also skip
	/// SetCustom, so the item keeps showing what it showed before. A null buff clears m_Data, after
	/// which SetCustom does nothing and the widgets likewise keep their old contents.
	/// </summary>
	public void Set(AugurWindowType windType, _Augur augur, int index = -1, int gridIndex = -1)
	{
		if (augur != null)
		{
			if (!augur.Valid && windType != AugurWindowType.ChangeReplaceTips)
			{
				return;
			}
			
			Tab_Augur augurInfo = TableManager.GetAugurByID(augur.Id, 0);

			if (augurInfo == null)
			{
				return;
			}

			// An activated buff shows its plain name and short description; otherwise both are
			// wrapped in client dictionary strings. For the ornament function, the short
			// description is a format string that takes the card name from Value1.
			if (augur.Open)
			{
				m_BuffNameLabel.text = augurInfo.Name;
				if (null != m_DescLabel)
				{
					if (augurInfo.FunctionId == (int)AugurFuncType.OpenOrnament)
					{
						m_DescLabel.text = string.Format(augurInfo.ShortDesc, CardTool.GetCardName(augur.Value1));
					}
					else
					{
						m_DescLabel.text = augurInfo.ShortDesc;
					}
				}
			}
			else
			{
				m_BuffNameLabel.text = StrDictionary.GetClientDictionaryString("#{6065}", augurInfo.Name);
				
				if (null != m_DescLabel)
				{
					if (augurInfo.FunctionId == (int)AugurFuncType.OpenOrnament)
					{
						m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{6068}", string.Format(augurInfo.ShortDesc, CardTool.GetCardName(augur.Value1)));
					}
					else
					{
						m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{6068}", augurInfo.ShortDesc);
					}
				}
			}

			if (null != m_LeftSlider && null != m_LeftSlider.thumb)
			{
				m_LeftSlider.thumb.gameObject.SetActive(augur.Open && augur.Valid);
			}

			// m_Data must be stored before the rarity sprite below, because GetRealRare reads it.
			// m_WindowType must likewise be set before SetCustom runs.
			m_Data = augur;
			
			if (null != m_IconSprite)
			{
				m_IconSprite.spriteName = augurInfo.Icon;
			}

			if (null != m_RareSprite)
			{
				// The sprite index is one above the rarity. For example, an ornament buff whose
				// card is SSR gives rarity 3 and icon 4.
				m_RareSprite.spriteName = Utils.GetColorIcon(GetRealRare() + 1); 
			}

			if (null != m_ValidObj)
			{
				m_ValidObj.SetActive(augur.Valid);
			}

			if (null != m_InvalidObj)
			{
				m_InvalidObj.SetActive(!augur.Valid);
			}

			UpdateBackgroud(gridIndex);

			m_Index = index;
			m_WindowType = windType;

			UpdateValidLabel();
			UpdateLeft();
		}
		else
		{
			m_Data = augur;
		}
		
		SetCustom();
	}

	/// <summary>
	/// A negative grid index leaves the texture unchanged. Otherwise rows alternate: indices 0, 2
	/// and 4 get one texture, and 1, 3 and 5 get the other.
	/// </summary>
	public void UpdateBackgroud(int gridIndex)
	{
		if (null != m_Backgroud)
		{
			if (gridIndex < 0)
			{
				return;
			}

			if (gridIndex % 2 == 0)
			{
				AssetManager.SetTexture(m_Backgroud, "Texture/T_Luck/TexTure_Luck_02");
			}
			else
			{
				AssetManager.SetTexture(m_Backgroud, "Texture/T_Luck/TexTure_Luck_03");
			}
		}
	}

	// 更新农历显示
	public void RefreshAugurMainChineseDate()
	{
		// When no lunar date row is found, the whole lunar date group is hidden instead of showing
		// old text.
		Tab_ChinseCalendar chineseDate = Utils.GetChineseDate();

		if (chineseDate != null)
		{
			// 中国农历: 农历x年x月x日 干支xx年 农历xxx年 干支xx月 xxx日
			m_Backpack_MainBuff_ChineseDateObj.SetActive(true);
			m_Backpack_MainBuff_ChineseDateLabel.text = StrDictionary.GetClientDictionaryString("#{9246}", chineseDate.ChineseMonth, chineseDate.ChineseDay);
			m_Backpack_MainBuff_AnimalYearLabel.text = StrDictionary.GetClientDictionaryString("#{9247}", chineseDate.JiaZiYear, chineseDate.AnimalYear);
			m_Backpack_MainBuff_JiaziDateLabel.text = StrDictionary.GetClientDictionaryString("#{9248}", chineseDate.JiaZiMonth, chineseDate.JiaZiDay);
		}
		else
		{
			m_Backpack_MainBuff_ChineseDateObj.SetActive(false);
		}
	}

	/// <summary>
	/// Applies the part of the display that depends on m_WindowType. Each case toggles its own
	/// activate, delete and replace objects from m_Data.Open.
	/// </summary>
	private void SetCustom()
	{
		if (m_Data == null)
		{
			return;
		}
		
		Tab_Augur augurInfo = TableManager.GetAugurByID(m_Data.Id, 0);
		
		if (augurInfo == null)
		{
			return;
		}

		// 根据效果
		Tab_AugurEffect augurEffectInfo = null;
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData != null)
		{
			augurEffectInfo = TableManager.GetAugurEffectByID(GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData.Effect, 0);
		}

		switch (m_WindowType)
		{
			case AugurWindowType.BackpackMainBuff:
			{
				m_Backpack_MainBuff_ActivateObj.SetActive(!m_Data.Open);
				m_Backpack_MainBuff_ActivateOkObj.SetActive(m_Data.Open);

				UpdateFriendsHelp();

				// 上显示主福、财、运 下显示为随机buff
				string descStr = string.Empty;

				if (augurInfo.FunctionId == (int)AugurFuncType.OpenOrnament)
				{
					descStr = string.Format(augurInfo.VerticalDesc, CardTool.GetCardName(m_Data.Value1));
				}
				else
				{
					descStr = augurInfo.VerticalDesc;
				}
				
				AugurTool.SetVerticalText(descStr, m_Backpack_MainBuff_DescLabel);
				AssetManager.SetTexture(m_Backpack_MainBuff_CenterPic, augurInfo.CenterPic);

				// The poem, good and bad texts and the link line come from the free draw record,
				// not from this buff. Without that record they keep their previous values.
				_DBLuckAugur data = AugurTool.GetLuckAugur();

				if (data != null)
				{
					// 上面显示的是免费求神的送的buff
					// 诗词
					Tab_LuckAugur poemLuck = TableManager.GetLuckAugurByID(data.PoemId, 0);

					if (poemLuck != null)
					{
						AugurTool.SetVerticalText(poemLuck.Content, m_Backpack_MainBuff_PoemLabel);
					}

					Tab_LuckAugur goodLuck = TableManager.GetLuckAugurByID(data.GoodId, 0);

					if (goodLuck != null)
					{
						m_Backpack_MainBuff_Good.text = goodLuck.Content;
					}

					Tab_LuckAugur badLuck = TableManager.GetLuckAugurByID(data.BadId, 0);

					if (badLuck != null)
					{
						m_Backpack_MainBuff_Bad.text = badLuck.Content;
					}

					// 跳转
					Tab_LuckAugur linkLuck = AugurTool.GetEffectLuckAugur();

					if (linkLuck != null)
					{
						// 线
						Vector3 linkPos = new Vector3(linkLuck.LinkX, linkLuck.LinkY, 0);
						m_Backpack_MainBuff_LinkSprite.transform.localPosition  = linkPos;
						m_Backpack_MainBuff_LinkSprite.width = linkLuck.LinkSize;
						m_Backpack_MainBuff_Touch.width = linkLuck.LinkSize;
						// 跳转提示
						m_Backpack_MainBuff_TipsLabel.text = linkLuck.Tips;
						// 提示
						Vector3 tipsPos = new Vector3(linkLuck.TipsX, linkLuck.TipsY, 0);
						m_Backpack_MainBuff_TipsTran.localPosition = tipsPos;
						// 激活
						m_Backpack_MainBuff_LinkSprite.gameObject.SetActive(true);
						m_Backpack_MainBuff_Touch.gameObject.SetActive(true);
					}
					else
					{
						m_Backpack_MainBuff_LinkSprite.gameObject.SetActive(false);
						m_Backpack_MainBuff_Touch.gameObject.SetActive(false);
					}

					// The tip stays hidden after layout and is shown only while the link is
					// pressed.
					m_Backpack_MainBuff_TipsTran.gameObject.SetActive(false);
				}

				m_Backpack_MainBuff_RareLabelSprite.spriteName = AugurTool.GetRareLabelSprite(GetRealRare());
				m_Backpack_MainBuff_CenterNameLabel.text = augurInfo.CenterName;

				_AugurData proto = AugurTool.GetProtoData();

				if (proto != null)
				{
					float per = 0f;

					// Turns the streak into a percentage: 4 days gives 100 - 100/4 = 75, and 1 day
					// gives 0. With 0 days the division is skipped and 0 is shown.
					if (proto.ContinueDrawDay > 0)
					{
						per = 100 - 100f / proto.ContinueDrawDay;
					}

					m_Backpack_MainBuff_ContinueLabel.text = StrDictionary.GetClientDictionaryString("#{9192}", proto.ContinueDrawDay, per);
				}

				RefreshAugurMainChineseDate();
			}
			break;
		case AugurWindowType.BackpackBuff:
			{
				m_Backpack_Buff_ActivateObj.SetActive(!m_Data.Open);
				if (null != m_Backpack_Buff_ActivateOkObj)
				{
					m_Backpack_Buff_ActivateOkObj.SetActive(m_Data.Open);
				}
			}
			break;
		case AugurWindowType.TipsMainBuff:
			{
				m_BuffTips_Open_Obj.SetActive(!m_Data.Open);
				m_BuffTips_Opened_Obj.SetActive(m_Data.Open);
			}
			break;
		case AugurWindowType.TipsBuff:
			{
				m_BuffTips_Open_Obj.SetActive(!m_Data.Open);
				m_BuffTips_Opened_Obj.SetActive(m_Data.Open);

				m_Change_Tips_Delete_Obj.SetActive(false);
				m_Change_Tips_Replace_Obj.SetActive(false);
			}
			break;
		case AugurWindowType.ChangeReplaceTips:
			{
				if (null != m_BuffTips_Open_Obj)
				{
					m_BuffTips_Open_Obj.SetActive(false);
				}
				if (null != m_BuffTips_Opened_Obj)
				{
					m_BuffTips_Opened_Obj.SetActive(false);
				}
				
				m_Change_Tips_Delete_Obj.SetActive(true);
				m_Change_Tips_Replace_Obj.SetActive(true);
			}
			break;
		case AugurWindowType.ChangeOldTips:
			{
				m_Change_Tips_Replace_Obj.SetActive(false);
				m_BuffTips_Opened_Obj.SetActive(false);

				// In the old-buff replace view, a newly gained buff offers activation and any
				// other buff offers deletion instead.
				m_BuffTips_Open_Obj.SetActive(AugurTool.IsNewGet(m_Index));
				m_Change_Tips_Delete_Obj.SetActive(!AugurTool.IsNewGet(m_Index));
			}
			break;
		}
	}

	private void UpdateCustom()
	{
		if (m_Data == null)
		{
			return;
		}
	}

	private void UpdateValidLabel()
	{
		if (m_Data == null)
		{
			return;
		}

		if (null != m_ValidTimeLabel)
		{
			Tab_Augur augurInfo = TableManager.GetAugurByID(m_Data.Id, 0);

			if (augurInfo == null)
			{
				return;
			}

			// 江湖算命不显示时间
			if (augurInfo.AugurClass == 1)
			{
				// Class 1 buffs show a fixed string in place of a validity time.
				m_ValidTimeLabel.text = StrDictionary.GetClientDictionaryString("#{7397}");
			}
			else
			{
				m_ValidTimeLabel.text = AugurTool.GetFormatValidTime(m_Data);
			}
		}
	}

	// 更新剩余次数（时间）条
	private void UpdateLeft()
	{
		// Chooses the remaining-count or remaining-time display from the table's expire type,
		// showing the label and bar for the counted types and only the today marker for Today.
		if (m_Data == null)
		{
			return;
		}

		Tab_Augur augurInfo = TableManager.GetAugurByID(m_Data.Id, 0);

		if (augurInfo == null)
		{
			return;
		}

		switch ((AugurExpireType)augurInfo.ExpireType)
		{
		case AugurExpireType.Count:
			// 文字
			{
				string desc = string.Empty;

				if (m_Data.Open)
				{
					desc = "#{6037}";
				}
				else
				{
					desc = "#{6066}";
				}

				m_LeftLabel.text = StrDictionary.GetClientDictionaryString(desc, m_Data.Count);

				// 更新剩余条
				if (augurInfo.EffectParam > 0)
				{
					// The Count bar is remaining uses over the table's EffectParam: 3 left of 10
					// gives 0.3. With EffectParam of 0 or less, the bar keeps its old value.
					m_LeftSlider.value = m_Data.Count * 1f / augurInfo.EffectParam;
				}

				// 物体
				m_TodayObj.SetActive(false);
				m_LeftLabel.gameObject.SetActive(true);
				m_LeftSlider.gameObject.SetActive(true);
			}
			break;
		case AugurExpireType.Period:
			{
				// 总剩余时间
				string desc = StrDictionary.GetClientDictionaryString("#{7539}") + AugurTool.GetFormatOpenTime(m_Data);

				if (!m_Data.Open)
				{
					// An unactivated buff gets its text wrapped in an NGUI colour tag, which [-]
					// closes.
					desc = "[494646FF]" + desc + "[-]";
				}
				
				m_LeftLabel.text = desc;

				// 剩余时间占有效时间的比例
				int left = AugurTool.CalculateLeftSecForShow(m_Data);
				// EffectParam is read as minutes and turned into seconds. For example, 900 seconds
				// left of 30 minutes gives 900 / 1800 = 0.5.
				m_LeftSlider.value = left * 1f / (augurInfo.EffectParam * 60);

				// 物体
				m_TodayObj.SetActive(false);
				m_LeftLabel.gameObject.SetActive(true);
				m_LeftSlider.gameObject.SetActive(true);
			}
			break;
			case AugurExpireType.Amount:
			{
				// 剩余和上限次数
				string desc = string.Empty;

				if (m_Data.Open)
				{
					desc = "#{7446}";
				}
				else
				{
					desc = "#{7447}";
				}

				int realAmount = m_Data.Amount;

				// An amount below zero is shown as 0 and a limit of 0 or less as 1, so the
				// division below always has a positive divisor. For example, amount -2 with limit
				// 0 shows 0/1 and an empty bar.
				if (realAmount < 0)
				{
					realAmount = 0;
				}

				int realMaxCount = augurInfo.EffectParam;

				if (realMaxCount <= 0)
				{
					realMaxCount = 1;
				}

				m_LeftLabel.text = StrDictionary.GetClientDictionaryString(desc, realAmount, realMaxCount);

				// 更新剩余条
				m_LeftSlider.value = realAmount * 1f / realMaxCount;

				// 物体
				m_TodayObj.SetActive(false);
				m_LeftLabel.gameObject.SetActive(true);
				m_LeftSlider.gameObject.SetActive(true);
			}
			break;
		case AugurExpireType.Today:
			{
				// 今天有效
				m_TodayObj.SetActive(true);

				// 物体
				m_LeftLabel.gameObject.SetActive(false);
				m_LeftSlider.gameObject.SetActive(false);
			}
			break;
		}
	}

	// 背包主Buff激活按钮
	public void On_Backpack_MainBuff_Open_Click()
	{
		if (m_Data == null)
		{
			return;
		}

		AugurTool.SendAugurChangeOpen(m_Data.Guid);
	}

	// 背包Buff激活按钮
	public void On_Backpack_Buff_Open_Click()
	{
		if (m_Data == null)
		{
			return;
		}

		AugurTool.SendAugurChangeOpen(m_Data.Guid);
	}

	// 连线Press
	public void On_Backpack_MainBuff_Tips_Press()
	{
		m_Backpack_MainBuff_TipsTran.gameObject.SetActive(true);
	}

	// 连线Release
	public void On_Backpack_MainBuff_Tips_Release()
	{
		m_Backpack_MainBuff_TipsTran.gameObject.SetActive(false);
	}

	// 主buff背包查看界面激活按钮
	public void On_MainTips_Open_Click()
	{
		if (m_Data == null)
		{
			return;
		}

		AugurTool.SendAugurChangeOpen(m_Data.Guid);
	}

	// Buff背包查看界面激活按钮
	public void On_Tips_Open_Click()
	{
		if (m_Data == null)
		{
			return;
		}
		
		AugurTool.SendAugurChangeOpen(m_Data.Guid);
	}

	// Buff背包查看界面删除按钮
	public void On_Tips_Delete_Click()
	{
		// The packet is sent only after the player confirms. The index and id are read from
		// m_Index and m_Data when OK is pressed, not when the button was clicked.
		MessageBoxController.OpenOKCancel(7401, -1, () =>
		                                  {
			CG_AUGUR_DELETE_PAK packet = new CG_AUGUR_DELETE_PAK();
			packet.data.Index = m_Index;
			packet.data.AugurID = m_Data.Id;
			packet.SendPacket();
		} );
	}

	// 替换界面替换按钮
	public void On_Tips_Replace_Click()
	{
		CG_AUGUR_REPLACE_REPLY_PAK packet = new CG_AUGUR_REPLACE_REPLY_PAK();
		packet.data.waitIndex = m_Index;
		packet.data.targetIndex = 0;

		// The target slot is the first null or invalid entry in the player's buff list: [valid,
		// invalid, valid] gives 1. If there is no such entry, or no list, it stays 0.
		List<_Augur> augurList = AugurTool.GetProtoAugurList();

		if (augurList != null)
		{
			for (int i = 0; i < augurList.Count; ++i)
			{
				if (augurList[i] == null || !augurList[i].Valid)
				{
					packet.data.targetIndex = i;
					break;
				}
			}
		}

		packet.SendPacket();
	}

	// 计算真实的品质
	private int GetRealRare()
	{
		// Returns 1 whenever the data or table rows are missing. An ornament buff takes its rarity
		// from the card in Value1 (UR 4, SSR 3, SR 2, R and others 1); every other buff uses the
		// table's Rare.
		if (m_Data == null)
		{
			return 1;
		}
		
		Tab_Augur augurInfo = TableManager.GetAugurByID(m_Data.Id, 0);

		if (augurInfo == null)
		{
			return 1;
		}
		
		// 针对饰品带的品质
		if (augurInfo.FunctionId == (int)AugurFuncType.OpenOrnament)
		{
			Tab_Card cardInfo = TableManager.GetCardByID(m_Data.Value1, 0);
			
			if (cardInfo == null)
			{
				return 1;
			}

			switch ((CARD_RARE)cardInfo.Rare)
			{
			case CARD_RARE.UR:
				return 4;
			case CARD_RARE.SSR:
				return 3;
			case CARD_RARE.SR:
				return 2;
			case CARD_RARE.R:
				return 1;
			default:
				return 1;
			}
		}

		return augurInfo.Rare;
	}

	public void UpdateFriendsHelp()
	{
		// Visibility comes from the friends-help data pool, not from IsShowFriendsHelpBtn.
		bool isOpen = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.Augur);
		m_FriendsHelpBtn.SetActive(isOpen);
	}

	public bool IsShowFriendsHelpBtn()
	{
		int drawTimes = AugurTool.GetDrawTimes();
		_Augur data = AugurTool.GetMainAugur();

		// Help is allowed only when the main buff is valid but not yet activated and at least one
		// draw has been made. Otherwise the click shows a notice.
		if (data != null && data.Valid && !data.Open && drawTimes >= 1)
		{
			return true;
		}

		return false;
	}

	// 助力按钮
	public void OnFriendsHelpClick()
	{
		if (IsShowFriendsHelpBtn())
		{
			UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Augur);
		}
		else
		{
			Utils.CenterNotice(10376, false);
		}
	}
}
