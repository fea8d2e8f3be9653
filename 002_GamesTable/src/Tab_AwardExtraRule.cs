/*
 * Holds one row of the AwardExtraRule table: display fields (atlas, icon, descriptions), drop IDs,
 * a repeat count, a float rate, and five groups of multi-drop type, drop ID, class and subclass.
 * LoadTable hands SerializableTable to TableManager.ReaderPList as the row parser and turns a
 * false result into a TableException. SerializableTable demands exactly 31 columns, copies string
 * fields unchanged, converts MultiRate with ConvertToSingle and every other number with
 * ConvertToInt32. The four five-element arrays are index-aligned, so one index used across
 * GetMultiDropTypebyIndex, GetMultiDropIDbyIndex, GetClassIdbyIndex and GetSubClassbyIndex
 * describes one group.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_AwardExtraRule
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/AwardExtraRule.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column 1 has no entry but is counted in MAX_RECORD. From column 11 on, columns come in
	/// groups of four (type, drop ID, class, subclass). Group k (0-based) starts at column 11+4k;
	/// for example, group 2 covers columns 19 through 22.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_ATLAS=2,
		ID_ICON=3,
		ID_DESC=4,
		ID_ENTDESC=5,
		ID_ISBUBBLE=6,
		ID_DROPPREVIEWID=7,
		ID_EXTRADROPID=8,
		ID_REPEATTIMES=9,
		ID_MULTIRATE=10,
		ID_MULTIDROPTYPE1=11,
		ID_MULTIDROPID1=12,
		ID_CLASSID1=13,
		ID_SUBCLASS1=14,
		ID_MULTIDROPTYPE2=15,
		ID_MULTIDROPID2=16,
		ID_CLASSID2=17,
		ID_SUBCLASS2=18,
		ID_MULTIDROPTYPE3=19,
		ID_MULTIDROPID3=20,
		ID_CLASSID3=21,
		ID_SUBCLASS3=22,
		ID_MULTIDROPTYPE4=23,
		ID_MULTIDROPID4=24,
		ID_CLASSID4=25,
		ID_SUBCLASS4=26,
		ID_MULTIDROPTYPE5=27,
		ID_MULTIDROPID5=28,
		ID_CLASSID5=29,
		ID_SUBCLASS5=30,

		MAX_RECORD  = 31
	}
	#endregion

	
	string m_Atlas;                 // 图标对应图集编号
	/// <summary>
	/// Entry i belongs to the same group as entry i of m_MultiDropID, m_MultiDropType and
	/// m_SubClass.
	/// </summary>
	int[] m_ClassId = new int [5] ;               // 额外掉落物品类型
	string m_Desc;                  // 活动描述
	int m_DropPreviewId;            // 掉落道具查看表ID
	string m_EntDesc;               // 掉落物品的描述
	int m_ExtraDropId;              // 额外掉落ID
	string m_Icon;                  // 图标坐标
	int	m_Id;                       // 规则ID，大于等于1的整数
	int m_IsBubble;                 // 额外掉落物品，冒泡显示
	int[] m_MultiDropID = new int [5] ;
	/// <summary>
	/// The only non-integer value in this table, parsed with ConvertToSingle.
	/// </summary>
	float m_MultiRate;
	int[] m_MultiDropType = new int [5] ;
	int m_RepeatTimes;
	int[] m_SubClass = new int [5] ;

	public Tab_AwardExtraRule() {}

	 

	public string Atlas
	{
		get { return m_Atlas; }
	}


	/// <summary>
	/// Returns the fixed array length 5, not a count of filled groups; the other Count methods in
	/// this class do the same.
	/// </summary>
	public int getClassIdCount()
	{
		return 5;
	}

	/// <summary>
	/// Any idx outside 0..4 yields -1 instead of an exception; the other by-index getters in this
	/// class use the same rule.
	/// </summary>
	public int GetClassIdbyIndex(int idx)
	{
		if(idx<0 || idx>=5)
		{
			return -1;
		}
		return m_ClassId[idx];
	}


	public string Desc
	{
		get { return m_Desc; }
	}
	
	public int DropPreviewId
	{
		get { return m_DropPreviewId; }
	}
	
	public string EntDesc
	{
		get { return m_EntDesc; }
	}
	
	public int ExtraDropId
	{
		get { return m_ExtraDropId; }
	}
	
	public string Icon
	{
		get { return m_Icon; }
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	public int IsBubble
	{
		get { return m_IsBubble; }
	}

	public int getMultiDropIDCount()
	{
		return 5;
	}

	public int GetMultiDropIDbyIndex(int idx)
	{
		if(idx<0 || idx>=5)
		{
			return -1;
		}
		return m_MultiDropID[idx];
	}


	public float MultiRate
	{
		get { return m_MultiRate; }
	}

	public int getMultiDropTypeCount()
	{
		return 5;
	}

	public int GetMultiDropTypebyIndex(int idx)
	{
		if(idx<0 || idx>=5)
		{
			return -1;
		}
		return m_MultiDropType[idx];
	}

	public int RepeatTimes
	{
		get { return m_RepeatTimes; }
	}

	public int getSubClassCount()
	{
		return 5;
	}

	public int GetSubClassbyIndex(int idx)
	{
		if(idx<0 || idx>=5)
		{
			return -1;
		}
		return m_SubClass[idx];
	}

	/// <summary>
	/// Callers never see false from this method: a failed read throws a TableException naming the
	/// file.
	/// </summary>
	public static bool LoadTable(Dictionary<int,List<Tab_AwardExtraRule>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_AwardExtraRule>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_AwardExtraRule SerializableTable(string[] valuesList,int skey)
	{
		// Checked first, so a row with too few or too many columns throws with both sizes in the
		// message. Without it, the parser would index out of range or shift fields.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		Tab_AwardExtraRule tb = new Tab_AwardExtraRule();
		tb.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
		// Array slot i reads column ID_CLASSID(i+1). Grouping is by slot across the four arrays;
		// for example, slot 0 takes type from column 11, drop ID from 12, class from 13 and
		// subclass from 14.
		tb.m_ClassId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID1]);
		tb.m_ClassId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID2]);
		tb.m_ClassId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID3]);
		tb.m_ClassId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID4]);
		tb.m_ClassId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID5]);
		tb.m_Desc = valuesList[(int)_ID.ID_DESC];
		tb.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
		tb.m_EntDesc = valuesList[(int)_ID.ID_ENTDESC];
		tb.m_ExtraDropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXTRADROPID]);
		tb.m_Icon = valuesList[(int)_ID.ID_ICON];
		tb.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		tb.m_IsBubble = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBUBBLE]);
		tb.m_MultiDropID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPID1]);
		tb.m_MultiDropID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPID2]);
		tb.m_MultiDropID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPID3]);
		tb.m_MultiDropID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPID4]);
		tb.m_MultiDropID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPID5]);
		tb.m_MultiDropType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPTYPE1]);
		tb.m_MultiDropType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPTYPE2]);
		tb.m_MultiDropType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPTYPE3]);
		tb.m_MultiDropType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPTYPE4]);
		tb.m_MultiDropType[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MULTIDROPTYPE5]);
		// Uses ConvertToSingle, unlike every other numeric column, because the field is a float.
		tb.m_MultiRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_MULTIRATE]);
		tb.m_RepeatTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REPEATTIMES]);
		tb.m_SubClass[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASS1]);
		tb.m_SubClass[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASS2]);
		tb.m_SubClass[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASS3]);
		tb.m_SubClass[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASS4]);
		tb.m_SubClass[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASS5]);
		return tb;
	}

}
}
