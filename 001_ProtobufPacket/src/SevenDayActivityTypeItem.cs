/*
 * Runs one tab in the seven-day row. SevenDayActivityRoot.Init assigns its type and day. The tab
 * then shows its name, lock state, red dot and claimed/total quest counts from SevenDayActivity,
 * and passes unlocked clicks back to the root. Static helpers map numbers 1 to 7 to dictionary
 * strings.
 */
using UnityEngine;
using Games.Table;
using Games.Items;
using Games.Events;

public class SevenDayActivityTypeItem : MonoBehaviour {
	public UILabel m_TypeItemLabel;
	public GameObject m_TypeItemRed;
	public UITexture m_TypeItemTexture;
	public UILabel m_PointTexture;
	public UILabel m_Lock;
	private int m_nDay;
	private int m_nType;

	public int Day
	{
		get
		{
			return m_nDay;
		}
	}
	
	public int Type
	{
		get
		{
			return m_nType;
		}
	}
	
	/// <summary>
	/// Set by Init; clicks do nothing until then.
	/// </summary>
	private SevenDayActivityRoot m_sevenDayStance = null;
	
	/// <summary>
	/// The red dot is hidden here and only shown again by RefreshRedPoint.
	/// </summary>
	public void Init( SevenDayActivityRoot sevenDayStance , int type, int day)
	{
		m_nType = type;
		m_nDay = day;
		m_sevenDayStance = sevenDayStance;

		if( null != m_TypeItemRed )
		{
			m_TypeItemRed.SetActive( false );
		}

		m_TypeItemLabel.text = GetActivityTypeName(m_nType);

		UpdateState();
	}


	/// <summary>
	/// Locked when the tab's day is past the current activity day, or when the activity data is
	/// missing.
	/// </summary>
	public bool IsLock()
	{
		if(	 null == GameManager.PlayerDataPool ||
		    null == GameManager.PlayerDataPool.SevenDayActivity)
		{
			return true;
		}
		
		return m_nDay > GameManager.PlayerDataPool.SevenDayActivity.GetCurrDay();
	}

	public void UpdateState()
	{
		if( null == m_Lock )
		{
			return;
		}
		m_Lock.gameObject.SetActive( IsLock() );
		// The day number is formatted through GetChineseNum into client string 9179.
		m_Lock.text = StrDictionary.GetClientDictionaryString("#{9179}", Games.Utils.GetChineseNum(m_nDay));
	}

	/// <summary>
	/// Lock state is refreshed first, so a day unlocked since Init becomes clickable; locked clicks
	/// are dropped.
	/// </summary>
	public void OnClick()
	{
		if(null != m_sevenDayStance )
		{
			UpdateState();
			if ( IsLock() )
			{
				return;
			}

			OnItemClick();
		}
	}

	public void OnItemClick()
	{
		if(null != m_sevenDayStance )
		{
			m_sevenDayStance.OnItemClick(this);
		}
	}

	/// <summary>
	/// The dot reflects IsQuestAwardEx for this tab's own type and day.
	/// </summary>
	public void RefreshRedPoint()
	{
		if(  null == GameManager.PlayerDataPool ||
		   	null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}
		
		if( null != m_TypeItemRed )
		{
			bool bShow = GameManager.PlayerDataPool.SevenDayActivity.IsQuestAwardEx( m_nType, m_nDay );
			
			m_TypeItemRed.SetActive( bShow );
		}
	}

	/// <summary>
	/// Shows granted over total quests for this tab, for example "(2/5)".
	/// </summary>
	public void RefreshQuestPoint()
	{
		if(  null == GameManager.PlayerDataPool ||
		   null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}

		if( null != m_PointTexture )
		{
			int nGrant = GameManager.PlayerDataPool.SevenDayActivity.GetQuestAwardNum( m_nType, m_nDay );
			int nTotal = GameManager.PlayerDataPool.SevenDayActivity.GetQuestNum( m_nType, m_nDay );
		
			m_PointTexture.text = "("+ nGrant + "/" + nTotal +")";
		}
	}

	/// <summary>
	/// Same label, but for a given type and day instead of the tab's own.
	/// </summary>
	public void RefreshQuestPoint(int nType, int nDay)
	{
		if(  null == GameManager.PlayerDataPool ||
		 null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}
		
		if( null != m_PointTexture )
		{
			int nGrant = GameManager.PlayerDataPool.SevenDayActivity.GetQuestAwardNum( nType, nDay );
			int nTotal = GameManager.PlayerDataPool.SevenDayActivity.GetQuestNum( nType, nDay );
			
			m_PointTexture.text = "("+ nGrant + "/" + nTotal +")";
		}
	}

	/// <summary>
	/// Days 1 to 7 map to dictionary strings; any other value gives an empty string.
	/// </summary>
	public static string GetActivityDayName( int Day )
	{
		switch (Day)
		{
		case 1:
			return StrDictionary.GetDicByID(8370);

		case 2:
			return StrDictionary.GetDicByID(8371);

		case 3:
			return StrDictionary.GetDicByID(8372);

		case 4:
			return StrDictionary.GetDicByID(8373);

		case 5:
			return StrDictionary.GetDicByID(8374);

		case 6:
			return StrDictionary.GetDicByID(8375);

		case 7:
			return StrDictionary.GetDicByID(8376);

		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Types 1 to 7 map to names; any other value gives an empty label.
	/// </summary>
	public static string GetActivityTypeName( int ActivityType )
	{
		switch (ActivityType)
		{
		case 1:
			return StrDictionary.GetDicByID(8361);
		case 2:
			return StrDictionary.GetDicByID(8362);
		case 3:
			return StrDictionary.GetDicByID(8363);
		case 4:
			return StrDictionary.GetDicByID(8364);
		case 5:
			return StrDictionary.GetDicByID(8365);
		case 6:
			return StrDictionary.GetDicByID(8366);
		case 7:
			return StrDictionary.GetDicByID(8367);
			
		default:
			return string.Empty;
		}
	}
}
