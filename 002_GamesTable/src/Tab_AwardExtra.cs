/*
 * Holds one row of the AwardExtra table: an integer Id plus ten paired slots, each pairing an
 * activity ID with a drop rule ID. LoadTable hands SerializableTable to TableManager.ReaderPList
 * as the per-row parser and passes the caller's dictionary of lists along with it. A false result
 * from the reader becomes a TableException. SerializableTable requires exactly 22 columns and
 * converts each value it reads with TableManager.ConvertToInt32. After loading, values are read
 * only through Id and the by-index getters, since the class has no setters.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_AwardExtra
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/AwardExtra.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column positions within a row. Index 1 has no entry, so MAX_RECORD counts it but no field
	/// reads it. Pair slot n (0-based) sits at columns 2+2n and 3+2n; for example, slot 3 uses
	/// columns 8 and 9.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_AWARDEXTRAOPENID1=2,
		ID_AWARDEXTRARULEID1=3,
		ID_AWARDEXTRAOPENID2=4,
		ID_AWARDEXTRARULEID2=5,
		ID_AWARDEXTRAOPENID3=6,
		ID_AWARDEXTRARULEID3=7,
		ID_AWARDEXTRAOPENID4=8,
		ID_AWARDEXTRARULEID4=9,
		ID_AWARDEXTRAOPENID5=10,
		ID_AWARDEXTRARULEID5=11,
		ID_AWARDEXTRAOPENID6=12,
		ID_AWARDEXTRARULEID6=13,
		ID_AWARDEXTRAOPENID7=14,
		ID_AWARDEXTRARULEID7=15,
		ID_AWARDEXTRAOPENID8=16,
		ID_AWARDEXTRARULEID8=17,
		ID_AWARDEXTRAOPENID9=18,
		ID_AWARDEXTRARULEID9=19,
		ID_AWARDEXTRAOPENID10=20,
		ID_AWARDEXTRARULEID10=21,

		MAX_RECORD  = 22
	}
	#endregion

	
	int	m_Id;               // 活动ID，大于等于1的整数
	/// <summary>
	/// Both arrays are fixed at 10 entries and index-aligned: entry i here pairs with entry i of
	/// m_AwardExtraRuleId.
	/// </summary>
	int[] m_AwardExtraOpenId = new int [10] ;               // 拟开放的额外掉落高低表活动ID
	int[] m_AwardExtraRuleId = new int [10] ;               // 对应活动的掉落高低表ID

	public Tab_AwardExtra() {}



	/// <summary>
	/// Fixed at 10 to match the array size, not the number of slots the row actually fills.
	/// </summary>
	public int getAwardExtraOpenIdCount()
	{
		return 10;
	}

	/// <summary>
	/// Returns -1 for any idx outside 0..9; for example, idx 10 gives -1 rather than throwing.
	/// </summary>
	public int GetAwardExtraOpenIdbyIndex(int idx)
	{
		if(idx<0 || idx>=10)
		{
			return -1;
		}
		return m_AwardExtraOpenId[idx];
	}
	
	public int getAwardExtraRuleIdCount()
	{
		return 10;
	}

	/// <summary>
	/// Uses the same bounds rule as GetAwardExtraOpenIdbyIndex, and the same idx gives the rule
	/// paired with that activity.
	/// </summary>
	public int GetAwardExtraRuleIdbyIndex(int idx)
	{
		if(idx<0 || idx>=10)
		{
			return -1;
		}
		return m_AwardExtraRuleId[idx];
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	/// <summary>
	/// Whenever it returns, it returns true, because a failed read throws instead.
	/// </summary>
	public static bool LoadTable(Dictionary<int,List<Tab_AwardExtra>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_AwardExtra>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_AwardExtra SerializableTable(string[] valuesList,int skey)
	{
		// Rejects a row whose column count differs from 22 before any index is read. A table with
		// an added or removed column therefore fails at load instead of mapping columns to the
		// wrong fields.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		Tab_AwardExtra tb = new Tab_AwardExtra();
		// Array slot i takes column ID_AWARDEXTRAOPENID(i+1); for example, slot 0 reads column 2
		// and its paired rule in m_AwardExtraRuleId[0] reads column 3.
		tb.m_AwardExtraOpenId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID1]);
		tb.m_AwardExtraOpenId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID2]);
		tb.m_AwardExtraOpenId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID3]);
		tb.m_AwardExtraOpenId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID4]);
		tb.m_AwardExtraOpenId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID5]);
		tb.m_AwardExtraOpenId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID6]);
		tb.m_AwardExtraOpenId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID7]);
		tb.m_AwardExtraOpenId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID8]);
		tb.m_AwardExtraOpenId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID9]);
		tb.m_AwardExtraOpenId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRAOPENID10]);
		tb.m_AwardExtraRuleId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID1]);
		tb.m_AwardExtraRuleId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID2]);
		tb.m_AwardExtraRuleId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID3]);
		tb.m_AwardExtraRuleId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID4]);
		tb.m_AwardExtraRuleId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID5]);
		tb.m_AwardExtraRuleId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID6]);
		tb.m_AwardExtraRuleId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID7]);
		tb.m_AwardExtraRuleId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID8]);
		tb.m_AwardExtraRuleId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID9]);
		tb.m_AwardExtraRuleId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDEXTRARULEID10]);
		tb.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		return tb;
	}

}
}
