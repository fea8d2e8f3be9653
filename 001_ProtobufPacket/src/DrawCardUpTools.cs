/*
 * Answers two time questions about the advance draw-card up event. Both apply the same gates:
 * audit mode off, IsDrawCardOpen_Advance_UP on and function 62 unlocked. IsUpAdvance covers the
 * notice period and IsUpActivity the event itself.
 */
using System;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class DrawCardUpTools
{
    public const int UpId = 1;//UpsTable 活动类型配置
	/// <summary>
	/// 是否在高级抽卡预告时间
	/// </summary>
	/// <returns></returns>
	public static bool IsUpAdvance()
	{
        if(PlatformHelper.IsOpenAudit())
        {
            return false;
        }

		if (!Games.GlobeDefine.GlobeVar._GameConfig.IsDrawCardOpen_Advance_UP)
		{
			return false;
		}

        if (!TutorialManager.IsFunctionUnlock(62, 0))
        {
            return false;
        }

        DateTime serverT = Utils.GetServerDateTime();
        long noticeT = GlobeVar._GameConfig.DrawCardAdvanceUpNoticeTime;
        long beginT = GlobeVar._GameConfig.DrawCardAdvanceUpBeginTime;

        DateTime noticeTime = Utils.GetNumeralDateTime(noticeT);
        DateTime beginTime = Utils.GetNumeralDateTime(beginT);

		// The window is half-open: at exactly beginTime this returns false while IsUpActivity
		// returns true, so the two periods meet without overlapping.
		if (serverT >= noticeTime && serverT < beginTime)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// 当前正在进行的抽卡UP活动时间，高级抽卡，互动消息抽卡提示
	/// </summary>
	/// <returns></returns>
	public static bool IsUpActivity()
	{
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }

        if (!GlobeVar._GameConfig.IsDrawCardOpen_Advance_UP)
		{
			return false;
		}

        if (!TutorialManager.IsFunctionUnlock(62, 0))
        {
            return false;
        }

        DateTime serverT = Utils.GetServerDateTime();
        long beginT = GlobeVar._GameConfig.DrawCardAdvanceUpBeginTime;
        long endT = GlobeVar._GameConfig.DrawCardAdvanceUpEndTime;

		DateTime beginTime = Utils.GetNumeralDateTime(beginT);
		DateTime endTime = Utils.GetNumeralDateTime(endT);

		// The window is half-open, so the result is already false at exactly endTime.
		if (serverT >= beginTime && serverT < endTime)
		{
			return true;
		}

		return false;
	}
}
