/*
 * Keeps the player's tower copy-scene progress from the server and the level last requested, and
 * computes tower issues from dates. An issue number packs a year and a zero-based month as (year -
 * 1900) * 100 + month. GetCurIssue moves to the next month once the day and hour in that month's
 * table row have passed. CanInNextLevel combines the stored last-pass levels with these static
 * helpers to decide whether the next level is open.
 */
using Games.Table;
using ProtobufPacket;

public class TowerData
{
	// CopyInfo
	private _DBTowerCopySceneInfo m_TowerLastPass = null;
	/// <summary>
	/// 上次登入关数、模式
	/// </summary>
	public int LastInIssue { get; set; }
	public int LastInLevel { get; set; }
	public int LastInMode { get; set; }

	public TowerData() { }

	public void CleanUp()
	{
		m_TowerLastPass = null;
		LastInIssue = 0;
		LastInLevel = 0;
		LastInMode = 0;
	}

	public int GetTowerLastIssue()
	{
		if (m_TowerLastPass != null)
		{
			return m_TowerLastPass.lastIssue;
		}
		return 0;
	}

	public int GetTowerLastPassLevel(int nIssue, int nModel = 0)
	{
		if (m_TowerLastPass == null)
		{
			return 0;
		}

		// Progress counts only for the issue stored in the snapshot; any other issue reads as 0
		// levels passed.
		if (nIssue == GetTowerLastIssue())
		{
			// Mode 1 selects the hard record, and every other mode value reads the normal one.
			if (nModel == 1)
			{
				return m_TowerLastPass.lastPassLevelHard;
			}
			else
			{
				return m_TowerLastPass.lastPassLevelNomal;
			}
		}
		return 0;
	}

	public void Update(GC_UPDATE_TOWER_COPY_SCENE packet)
	{
		if (packet == null)
		{
			return;
		}
		// Each packet replaces the whole snapshot.
		m_TowerLastPass = packet.towerLastPass;
	}

	public void SendTowerCopySceneFight(int nIssue, int nLevel, int nMode)
	{
		// The last-in fields are recorded before the team check, so they change even when the
		// request is not sent.
		LastInIssue = nIssue;
		LastInLevel = nLevel;
		LastInMode = nMode;
		CG_REQ_TOWER_COPY_SCENE_FIGHT_PAK packet = new CG_REQ_TOWER_COPY_SCENE_FIGHT_PAK();
		packet.data.issue = nIssue;
		packet.data.level = nLevel;
		packet.data.mode = nMode;

		MessageBoxController.OnOKClick onOk = () =>
		{
		};
		// When the team check returns true the request is not sent here, and the OK callback
		// passed in does nothing.
		if (TeamHandler.TeamAllCheckOpenOKCancel(onOk, null, false))
		{
			return;
		}
		packet.SendPacket();
	}

	/// <summary>
	/// 判断是否能进入下一关
	/// </summary>
	/// <returns></returns>
	public bool CanInNextLevel()
	{
		//判断与上一关的期数是否一致
		int nCurIssue = TowerDataLogic.GetCurIssue (Games.Utils.GetServerDateTime ());
		// If a new issue has started since the last entry, no next level is available.
		if(nCurIssue != LastInIssue)
			return false;

		//判断是否超过最大关卡
		int nLevelCount = TowerDataLogic.GetLevelCount (LastInIssue);
		int nLastLevelInMode = GetTowerLastPassLevel (LastInIssue, LastInMode);
		// Example: LastInLevel 3, a last-passed level of 4 and 10 levels give a next level of 4,
		// which is within 4 and within the top index 9, so the result is true; with a last-passed
		// level of 3 it is false.
		int nNextLevel = LastInLevel + 1;
		if (nNextLevel > nLastLevelInMode)
			return false;
		
		if (nNextLevel > nLevelCount - 1)
			return false;

		return true;
	}
}//class TowerData


public class TowerDataLogic
{
	public TowerDataLogic () {}

    /// <summary>
    /// 根据日期和当前期数计算当期
    /// </summary>
    /// <param name="date"></param>
    /// <returns></returns>
    public static int GetCurIssue(System.DateTime date)
    {
        int nYear = date.Year;
        int nMonth = date.Month - 1; // DateTime.Month -> [1-12] [DateTime.Year is been same,so don't care about it]

        // The table row is looked up by the zero-based calendar month, and its LimitDay packs the
        // opening day and hour as day * 100 + hour.
        Games.Table.Tab_TowerCopyScene pCopyScene = Games.Table.TableManager.GetTowerCopySceneByID(nMonth, 0);
        if (pCopyScene != null)
        {
            // 开启
            int nOpenDay = (int)(pCopyScene.LimitDay / 100);
            int nOpenHour = (int)(pCopyScene.LimitDay % 100);
            // Example: LimitDay 515 means day 5 at hour 15, so on day 10 of month index 2 the
            // month becomes 3, and a year Y gives issue (Y - 1900) * 100 + 3.
            if (date.Day > nOpenDay || (date.Day == nOpenDay && date.Hour >= nOpenHour) )
            {
                nMonth++;
            }
        }

        // Moving past month index 11 rolls into index 0 of the next year, through the modulo
        // below.
        if (nMonth >= 12)
        {
            nYear++;
        }

        int nIssue = (nYear-1900)*100 + (nMonth % 12);
        return nIssue;
    }

    /// <summary>
    /// 计算距离下个副本的天数
    /// </summary>
    /// <param name="date"></param>
    /// <returns></returns>
    public static int GetDaysToNextIssue(System.DateTime date)
    {
        int nCurIssue = GetCurIssue(date);
        // The next opening falls in the calendar month whose zero-based index the issue carries,
        // so that month's row supplies its day and hour.
        int nCurMonth = (int)(nCurIssue % 100);

        Games.Table.Tab_TowerCopyScene pCopyScene = Games.Table.TableManager.GetTowerCopySceneByID(nCurMonth, 0);
        if (pCopyScene == null)
            return 0;

        int nMonthDay = System.DateTime.DaysInMonth(date.Year, date.Month);
        int nOpenDay = (int)(pCopyScene.LimitDay / 100);
        int nOpenHour = (int)(pCopyScene.LimitDay % 100);
        // The opening day is clamped to between 1 and the number of days in the month of date.
        nOpenDay = (nOpenDay > nMonthDay) ? nMonthDay : nOpenDay;
        nOpenDay = (nOpenDay < 1) ? 1 : nOpenDay;

        System.DateTime dtNextDate = new System.DateTime(nCurIssue / 100 + 1900, nCurMonth + 1, nOpenDay);
        dtNextDate = System.DateTime.SpecifyKind(dtNextDate, date.Kind);
        dtNextDate = dtNextDate.AddHours(nOpenHour);

        // The difference is rounded up to whole days, so 26.6 days gives 27.
        int nDayCount = UnityEngine.Mathf.CeilToInt((float)(dtNextDate - date).TotalDays);
        return nDayCount;
    }

    /// <summary>
    /// 计算关卡数
    /// </summary>
    /// <param name="nIssue"></param>
    /// <returns></returns>
    public static int GetLevelCount (int nIssue)
    {
        int nCount = 0;
        int nMonth = (int)(nIssue % 100);

        Games.Table.Tab_TowerCopyScene pCopyScene = Games.Table.TableManager.GetTowerCopySceneByID(nMonth, 0);
        if (pCopyScene != null)
        {
            // Counting stops at the first negative scene ID, so the IDs 10, 11, -1, 12 give 2.
            for (int i=0; i<pCopyScene.getTowerCopySceneIdCount(); ++i)
            {
                if(pCopyScene.GetTowerCopySceneIdbyIndex(i) < 0)
                    break;

                ++nCount;
            }
        }

        return nCount;
    }
}//class TowerDataLogic
