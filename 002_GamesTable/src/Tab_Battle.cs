/*
 * Holds one row of the Battle table: scene, formation and camera settings, spirit values, drop
 * IDs, up to three enemy wave IDs and several battle limits. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser and passes the caller's dictionary along with it. A
 * false return becomes a TableException. SerializableTable accepts only rows of exactly 28
 * columns, keeps BattleRootName as a string and converts every other field with
 * TableManager.ConvertToInt32. Fields are set only during parsing and are exposed through
 * read-only properties plus the wave getters.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_Battle
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/Battle.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column 1 has no entry, and the 28 in MAX_RECORD includes it. The three waves sit in
	/// consecutive columns 14, 15 and 16.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_SCENECLASSID=2,
		ID_BATTLEROOTNAME=3,
		ID_BATTLEPOS=4,
		ID_BATTLESTARTTIME=5,
		ID_DEFAULTENVTYPE=6,
		ID_DEFAULTSPIRIT=7,
		ID_SPIRITMAX=8,
		ID_DAYENVID=9,
		ID_NIGHTEVNID=10,
		ID_WINDROP=11,
		ID_FIRSTDROP=12,
		ID_FIRSTDROPFLAG=13,
		ID_WAVE1=14,
		ID_WAVE2=15,
		ID_WAVE3=16,
		ID_OURAREACAMCFGID=17,
		ID_ENEMYAREACAMCFGID=18,
		ID_SUMMONCFGID=19,
		ID_TAG=20,
		ID_SCENARIOSCRIPT=21,
		ID_INTIMACY=22,
		ID_FINTYPE=23,
		ID_VIGOUR=24,
		ID_VERIFYID=25,
		ID_ROUNDCOUNTMAX=26,
		ID_ISFRIENDDROPUP=27,

		MAX_RECORD  = 28
	}
	#endregion

	
	int m_BattlePos;                // 战斗定位
	string m_BattleRootName;        // 编队结点
	int m_BattleStartTime;          // 战斗已持续时间
	int m_DayEnvId;                 // 白天脚本
	int m_DefaultEnvType;           // 默认上场
	int m_DefaultSpirit;            // 上场怒气值
	int m_EnemyAreaCamCfgId;        // 敌方方位镜头ID
	int m_FinType;                  // 胜利结算
	int m_FirstDrop;                // 首次掉落
	int m_FirstDropFlag;            // 首次掉落预留标识
	int	m_Id;                       // 战场ID，大于等于1
	int m_Intimacy;                 // 亲密度
	int m_IsFriendDropUp;           // 恶魔亲密度额外掉落
	int m_NightEvnId;               // 黑夜脚本
	int m_OurAreaCamCfgId;          // 我方方位镜头ID
	int m_RoundCountMax;            // 战斗最大回合数
	int m_ScenarioScript;           // 战斗剧情ID
	int m_SceneClassID;             // 所属副本章节
	int m_SpiritMax;                // 怒气值上限
	int m_SummonCfgId;              // 召唤方位镜头ID
	int m_Tag;                      // 战场标签
	int m_VerifyID;                 // 试炼推荐战力值
	int m_Vigour;                   // 消耗体力
	/// <summary>
	/// Wave i (0-based) comes from column 14+i; for example, index 2 reads column 16.
	/// </summary>
	int[] m_Wave = new int [3] ;                  // 敌方部队ID
	int m_WinDrop;                  // 战斗掉落ID

	public Tab_Battle() {}

	 

	public int BattlePos
	{
		get { return m_BattlePos; }
	}
	
	public string BattleRootName
	{
		get { return m_BattleRootName; }
	}
	
	public int BattleStartTime
	{
		get { return m_BattleStartTime; }
	}
	
	public int DayEnvId
	{
		get { return m_DayEnvId; }
	}
	
	public int DefaultEnvType
	{
		get { return m_DefaultEnvType; }
	}
	
	public int DefaultSpirit
	{
		get { return m_DefaultSpirit; }
	}
	
	public int EnemyAreaCamCfgId
	{
		get { return m_EnemyAreaCamCfgId; }
	}
	
	public int FinType
	{
		get { return m_FinType; }
	}
	
	public int FirstDrop
	{
		get { return m_FirstDrop; }
	}
	
	public int FirstDropFlag
	{
		get { return m_FirstDropFlag; }
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	public int Intimacy
	{
		get { return m_Intimacy; }
	}
	
	public int IsFriendDropUp
	{
		get { return m_IsFriendDropUp; }
	}
	
	public int NightEvnId
	{
		get { return m_NightEvnId; }
	}
	
	public int OurAreaCamCfgId
	{
		get { return m_OurAreaCamCfgId; }
	}
	
	public int RoundCountMax
	{
		get { return m_RoundCountMax; }
	}
	
	public int ScenarioScript
	{
		get { return m_ScenarioScript; }
	}
	
	public int SceneClassID
	{
		get { return m_SceneClassID; }
	}
	
	public int SpiritMax
	{
		get { return m_SpiritMax; }
	}
	
	public int SummonCfgId
	{
		get { return m_SummonCfgId; }
	}
	
	public int Tag
	{
		get { return m_Tag; }
	}
	
	public int VerifyID
	{
		get { return m_VerifyID; }
	}
	
	public int Vigour
	{
		get { return m_Vigour; }
	}

	/// <summary>
	/// Always 3, the array size, regardless of what the row contains.
	/// </summary>
	public int getWaveCount()
	{
		return 3;
	}

	/// <summary>
	/// An out-of-range idx (below 0, or 3 and above) gives -1; a valid idx returns the stored wave
	/// ID as parsed.
	/// </summary>
	public int GetWavebyIndex(int idx)
	{
		if(idx<0 || idx>=3)
		{
			return -1;
		}
		return m_Wave[idx];
	}

	public int WinDrop
	{
		get { return m_WinDrop; }
	}

	/// <summary>
	/// This method only forwards the dictionary and turns a false result into an exception, so
	/// callers never see false.
	/// </summary>
	public static bool LoadTable(Dictionary<int,List<Tab_Battle>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_Battle>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_Battle SerializableTable(string[] valuesList,int skey)
	{
		// A column-count mismatch throws with both the expected 28 and the actual count before any
		// field is touched.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		Tab_Battle tb = new Tab_Battle();
		// Assignment order follows field names, not column order. Each line indexes by its own
		// enum value, so reordering these lines does not change which column a field gets.
		tb.m_BattlePos = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLEPOS]);
		tb.m_BattleRootName = valuesList[(int)_ID.ID_BATTLEROOTNAME];
		tb.m_BattleStartTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLESTARTTIME]);
		tb.m_DayEnvId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYENVID]);
		tb.m_DefaultEnvType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFAULTENVTYPE]);
		tb.m_DefaultSpirit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFAULTSPIRIT]);
		tb.m_EnemyAreaCamCfgId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENEMYAREACAMCFGID]);
		tb.m_FinType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FINTYPE]);
		tb.m_FirstDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROP]);
		tb.m_FirstDropFlag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROPFLAG]);
		tb.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		tb.m_Intimacy = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTIMACY]);
		tb.m_IsFriendDropUp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISFRIENDDROPUP]);
		tb.m_NightEvnId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NIGHTEVNID]);
		tb.m_OurAreaCamCfgId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OURAREACAMCFGID]);
		tb.m_RoundCountMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROUNDCOUNTMAX]);
		tb.m_ScenarioScript = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENARIOSCRIPT]);
		tb.m_SceneClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENECLASSID]);
		tb.m_SpiritMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITMAX]);
		tb.m_SummonCfgId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUMMONCFGID]);
		tb.m_Tag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TAG]);
		tb.m_VerifyID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VERIFYID]);
		tb.m_Vigour = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VIGOUR]);
		// The three wave slots are read from their own enum columns, keeping m_Wave[i] tied to
		// ID_WAVE(i+1).
		tb.m_Wave[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WAVE1]);
		tb.m_Wave[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WAVE2]);
		tb.m_Wave[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WAVE3]);
		tb.m_WinDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WINDROP]);
		return tb;
	}

}
}
