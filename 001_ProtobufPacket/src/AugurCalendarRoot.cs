/*
 * Fills a calendar panel with the server date and the player's daily good and bad almanac entries,
 * and reports how long the panel was open. Start runs Init once, which sets the date labels and
 * then the entry labels from the player's augur data. While the panel is enabled, Update counts
 * whole seconds in del. OnDisable stops the count and sends it in a "yunshi" report event.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using System;
using ProtobufPacket;
using Games.Table;


// 我的命格：算命使用
public class AugurCalendarRoot : MonoBehaviour 
{
	// 月
	public UILabel m_MonthLabel;

	// 日
	public UILabel m_MonthdayLabel;

	// 星期
	public UILabel m_WeekdayLabel;

	// 宜
	public UILabel[] m_GoodLabels;

	// 忌
	public UILabel[] m_BadLabels;

	/// <summary>
	/// Seconds gathered toward the next whole second. del holds the count of whole seconds and is
	/// never reset, so it keeps growing across repeated enable and disable cycles.
	/// </summary>
	private float						_updateTime;
	private int							del;
	private bool						isStartTiming;

	void Start()
	{
		Init();
	}

	private void Init()
	{
		InitDate();
		InitGoodBad();
	}

	// 初始化日期
	private void InitDate()
	{
		DateTime today = Utils.GetServerDateTime();
		m_WeekdayLabel.text = Utils.GetWeekdayString(today.DayOfWeek);
		m_MonthLabel.text = Utils.GetMonthName(today.Month);
		m_MonthdayLabel.text = today.Day.ToString();
	}

	// 初始化宜忌
	private void InitGoodBad()
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}

		// All labels are hidden first, so a slot with no id, or whose id has no table row, stays
		// hidden instead of showing old text.
		for (int i = 0; i < m_GoodLabels.Length; ++i)
		{
			m_GoodLabels[i].gameObject.SetActive(false);
		}

		for (int i = 0; i < m_BadLabels.Length; ++i)
		{
			m_BadLabels[i].gameObject.SetActive(false);
		}

		AugurData augurData = GameManager.PlayerDataPool.PlayerAugurData;

		// Stops at whichever list is shorter: with 5 ids and 3 labels, only the first 3 ids are
		// shown.
		for (int i = 0; i < augurData.ProtoAugurData.AlmanacGoodId.Count && i < m_GoodLabels.Length; ++i)
		{
			int almanacId = augurData.ProtoAugurData.AlmanacGoodId[i];
			Tab_AugurAlmanac info = TableManager.GetAugurAlmanacByID(almanacId, 0);

			if (info == null)
			{
				continue;
			}

			m_GoodLabels[i].text = info.Good;
			m_GoodLabels[i].gameObject.SetActive(true);
		}

		for (int i = 0; i < augurData.ProtoAugurData.AlmanacBadId.Count && i < m_BadLabels.Length; ++i)
		{
			int almanacId = augurData.ProtoAugurData.AlmanacBadId[i];
			Tab_AugurAlmanac info = TableManager.GetAugurAlmanacByID(almanacId, 0);

			if (info == null)
			{
				continue;
			}

			m_BadLabels[i].text = info.Bad;
			m_BadLabels[i].gameObject.SetActive(true);
		}
	}

	// 关闭UI
	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.AugurCalendarRoot, false);
	}

	private void Update()
	{
		if (isStartTiming)
		{
			_updateTime += Time.deltaTime;

			// Resetting to zero drops the overshoot. For example, 0.98 plus a 0.05 frame gives
			// 1.03, which counts one second and discards the 0.03.
			if (_updateTime >= 1f)
			{
				del++;
				_updateTime = 0f;
			}
		}
	}

	private void OnEnable()
	{
		isStartTiming = true;
	}

	private void OnDisable()
	{
		isStartTiming = false;

		Dictionary<string, string> dic = new Dictionary<string, string>();
		dic.Add("yunshiTime", MsdkController.GetReportTime(del));
		MsdkController.WGReportEvent("yunshi", dic, true);
	}
}
