/*
 * Describes each activity as an object keyed by an activity table id, with one subclass per
 * activity logic. Each subclass returns its EActivityLogic, decides visibility in CanShow from one
 * part of GameManager.PlayerDataPool, and asks that same part whether to show a red point. Name
 * reads the activity table by ID unless a subclass overrides it. The exchange shop takes its name
 * from the shop id that its last CanShow call stored, so CanShow must run before Name.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// 活动基类
/// </summary>
public abstract class ActivityBase
{
	/// <summary>
	/// The id is the activity table key that the base Name looks up.
	/// </summary>
	public ActivityBase(int nId)
	{
		m_nID = nId;
	}
	/// <summary>
	/// 活动逻辑
	/// </summary>
	/// <returns></returns>
	public virtual EActivityLogic LogicType()
	{
		// Defaults for the base: logic INVALID, never shown, no red point.
		return EActivityLogic.INVALID;
	}

	/// <summary>
	/// 能否打开
	/// </summary>
	/// <returns></returns>
	public virtual bool CanShow()
	{
		return false;
	}
	/// <summary>
	/// 是否显示红点
	/// </summary>
	/// <returns></returns>
	public virtual bool IsRedPointShow()
	{
		return false;
	}

	/// <summary>
	/// 活动名称
	/// </summary>
	/// <returns></returns>
	public virtual string Name()
	{
		// Empty string when the activity table has no row for ID.
		var actTab = TableManager.GetActivityByID(ID, 0);
		if (actTab != null)
		{
			return actTab.Name;
		}
		else
		{
			return string.Empty;
		}
	}

	#region 获取/设置
	public int ID
	{
		get
		{
			return m_nID;
		}
		set
		{
			m_nID = value;
		}
	}
	#endregion

	#region 私有成员
	/// <summary>
	/// The -1 default is replaced by the constructor.
	/// </summary>
	private int m_nID = -1;
	#endregion
}
/// <summary>
/// 充值卡
/// </summary>
public class ActivityRechargeCard : ActivityBase
{
	public ActivityRechargeCard(int nId) : base(nId)
	{

	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.WEEKMONTH;
	}


	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		// Visibility comes entirely from the player data pool's recharge-card check.
		return GameManager.PlayerDataPool.IsRechargeCardCanShow();
	}

	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.IsHaveRechargeCardAward();
	}
}

/// <summary>
/// 冲级奖励
/// </summary>
public class ActivityLevelAward : ActivityBase
{
	public ActivityLevelAward(int nId) : base(nId)
	{
	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.LEVELUPGIFT;
	}
	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		// Visibility comes entirely from the player data pool's level-award check.
		return GameManager.PlayerDataPool.IsLevelAwardCanShow();
	}


	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.IsHaveLevelAward();
	}
}

/// <summary>
/// 成长基金
/// </summary>
public class ActivityFund : ActivityBase
{
	public ActivityFund(int nId) : base(nId)
	{
	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.GROWUPFOUNDATION;
	}

	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		if (GameManager.PlayerDataPool.Fund == null)		
			return false;		

		// Hidden when the pool or its Fund is missing; otherwise the fund's CanOpen decides.
		return GameManager.PlayerDataPool.Fund.CanOpen();
	}


	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.Fund.HaveNew();
	}
}

/// <summary>
/// 每日签到
/// </summary>
public class ActivityDailySign : ActivityBase
{
	public ActivityDailySign(int nId) : base(nId)
	{
	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.SIGNIN;
	}

	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		if (GameManager.PlayerDataPool.DailySignActivity == null)
			return false;

		// Hidden when the pool or its sign-in data is missing; otherwise IsOpen decides.
		return GameManager.PlayerDataPool.DailySignActivity.IsOpen();
	}

	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.DailySignActivity.IsAward();
	}
}

/// <summary>
/// 兑换商店
/// </summary>
public class ActivityExchangeShop : ActivityBase
{
	public ActivityExchangeShop(int nId) : base(nId)
	{
	}

	/// <summary>
	/// Shop id saved by CanShow for Name; it stays -1 until CanShow has run.
	/// </summary>
	private int m_nShopId = -1;
	public override EActivityLogic LogicType()
	{
		return EActivityLogic.EXCHANGESHOP;
	}

	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		if (GameManager.PlayerDataPool.ExchangeShop == null)
			return false;

		
		m_nShopId = GameManager.PlayerDataPool.ExchangeShop.GetCurShopId();
		// Shown only when the current shop id is at least 0 and the exchange shop table has a row
		// for it.
		if (m_nShopId > -1)
		{
			var exShopTab = TableManager.GetExchangeShopByID(m_nShopId,0);
			if (exShopTab != null)
			{
				return true;
			}
		}
		return false;
	}

	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.ExchangeShop.IsRedDot();
	}

	public override string Name()
	{
		// Uses the shop id from the last CanShow call, not the activity id, so the title follows
		// the current shop.
		var exShopTab = TableManager.GetExchangeShopByID(m_nShopId, 0);
		if (exShopTab != null)
		{
			return exShopTab.Name;
		}
		else
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// 每日充值
/// </summary>
public class ActivityDailyCharge : ActivityBase
{
	public ActivityDailyCharge(int nId) : base(nId)
	{
	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.DAILY_CHARGE;
	}
	public override bool CanShow()
	{
		// Audit mode hides this activity before any other check.
		if(PlatformHelper.IsOpenAudit())
        {
			return false;
        }
		if (GameManager.PlayerDataPool == null)
			return false;

		if (GameManager.PlayerDataPool.DailyChargeData == null)
			return false;

        //功能开启等级
        if (!TutorialManager.IsFunctionUnlock((int)GuideInvokeFunction.每日充值))
        { 
            return false;
        }

		//活动未激活
		int nActiveId = GameManager.PlayerDataPool.DailyChargeData.ActivityRechargeId;
		// An ActivityRechargeId of -1 or below means no recharge activity is active.
		if(nActiveId <= -1)
        {
			return false;
        }

		return true;
	}
	public override bool IsRedPointShow()
	{
		return GameManager.PlayerDataPool.DailyChargeData.IsHaveAward();
	}
}

/// <summary>
/// 限时返利
/// </summary>
public class ActivityLimitedTimeRebate : ActivityBase
{
	public ActivityLimitedTimeRebate(int nId) : base(nId)
	{
	}

	public override EActivityLogic LogicType()
	{
		return EActivityLogic.LIMITEDTIME_REBATE;
	}
	public override bool CanShow()
	{
		if (GameManager.PlayerDataPool == null)
			return false;

		if (GameManager.PlayerDataPool.LimitedTimeRebateData == null)
			return false;

		// Shown only while the rebate data reports activity time.
		return GameManager.PlayerDataPool.LimitedTimeRebateData.IsActivityTime();		
	}
	public override bool IsRedPointShow()
	{
		// The red point shows when either the rebate condition or the start-of-activity condition
		// holds.
		return GameManager.PlayerDataPool.LimitedTimeRebateData.IsShowRedPoint() || GameManager.PlayerDataPool.LimitedTimeRebateData.IsStartActivityRedPoint();
	}
}
