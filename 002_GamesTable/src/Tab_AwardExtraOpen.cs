/*
 * Holds one row of the AwardExtraOpen table: an activity's name, start and end text, and an
 * open-rule code. LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser
 * and throws a TableException if the read reports failure. The parser checks for exactly 6
 * columns, keeps the name and dates as raw strings, and converts Id and OpenRule to int.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_AwardExtraOpen
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/AwardExtraOpen.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column 1 has no entry, but the MAX_RECORD of 6 still counts it.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_NAME=2,
		ID_BEGINDATA=3,
		ID_ENDDATE=4,
		ID_OPENRULE=5,

		MAX_RECORD  = 6
	}
	#endregion

	
	string m_BeginData;             // 开始时间
	string m_EndDate;               // 结束时间
	int	m_Id;               // 活动ID，大于等于1的整数
	string m_Name;               // 活动名称
	int m_OpenRule;               // 拟定开放规则，1：每日，2：每周，3：每月，4：全部时间持续

	public Tab_AwardExtraOpen() {}

	public string BeginData
	{
		get { return m_BeginData; }
	}
	
	public string EndDate
	{
		get { return m_EndDate; }
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	public string Name
	{
		get { return m_Name; }
	}
	
	public int OpenRule
	{
		get { return m_OpenRule; }
	}
	
	public static bool LoadTable(Dictionary<int,List<Tab_AwardExtraOpen>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_AwardExtraOpen>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_AwardExtraOpen SerializableTable(string[] valuesList,int skey)
	{
		// A row with any other column count throws, naming the file and both sizes, before any
		// column is read.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		// BeginData and EndDate are copied as raw text; no date parsing or validation takes place
		// here.
		return new Tab_AwardExtraOpen()
		{
			m_BeginData = valuesList[(int)_ID.ID_BEGINDATA],
			m_EndDate = valuesList[(int)_ID.ID_ENDDATE],
			m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			m_Name = valuesList[(int)_ID.ID_NAME],
			m_OpenRule = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPENRULE]),
		};
	}

}
}
