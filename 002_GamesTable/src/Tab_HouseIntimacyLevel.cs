/*
 * Reads the intimacy-level table file into records. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList, which fills the caller's dictionary.
 * SerializableTable turns each row of string columns into one instance with read-only properties.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HouseIntimacyLevel
{
    private const string TAB_FILE_DATA = "Table/HouseIntimacyLevel.txt";
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //亲密度等级
        ID_UPPERBOUND = 2, //涉及上线
        /// <summary>
        /// Since it follows ID_UPPERBOUND = 2, this is 3: a row must have exactly three columns,
        /// and column 1 is never read.
        /// </summary>
        MAX_RECORD
    }
	//constructor
	public Tab_HouseIntimacyLevel()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	int m_Id;
	//亲密度等级
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	int m_UpperBound;
	//涉及上线
	
	//add by TabTool Gen AccessorProperty
	public int UpperBound{ 
		get{return m_UpperBound;}
	}
	public static bool LoadTable(Dictionary<int, List<Tab_HouseIntimacyLevel>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HouseIntimacyLevel>(GetInstanceFile(),SerializableTable,_tab))
		{	
			// A false result from the reader becomes an exception, so this method only ever
			// returns true.
			throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
		}
		
		return true;
	}
	
	
	///<summary>
	///序列化Instance
	///</summary>
	///<param name="valuesList">
	///string列表
	///</param>
	///@exception  error case!
	public static Tab_HouseIntimacyLevel SerializableTable(string[] valuesList,int skey)
	{
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		Tab_HouseIntimacyLevel _instance = new Tab_HouseIntimacyLevel ();
		// The check above guarantees three columns, so indexes 0 and 2 always fall inside the row.
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_UpperBound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UPPERBOUND]);
		return _instance;
	}
};
}
