using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HouseLevel
{
    private const string TAB_FILE_DATA = "Table/HouseLevel.txt";
    /// <summary>
    /// MAX_RECORD follows ID_PUTCARDCOUNT = 3, so a row must have exactly 4 columns. Column 1 is
    /// never read.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //等级
        ID_NEEDMAT = 2, //需要S材料数量
        ID_PUTCARDCOUNT = 3, //最多摆放卡牌个数
        MAX_RECORD
    }
	//constructor
	public Tab_HouseLevel()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	int m_Id;
	//等级
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	int m_NeedMat;
	//需要S材料数量
	
	//add by TabTool Gen AccessorProperty
	public int NeedMat{ 
		get{return m_NeedMat;}
	}
	int m_PutCardCount;
	//最多摆放卡牌个数
	
	//add by TabTool Gen AccessorProperty
	public int PutCardCount{ 
		get{return m_PutCardCount;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws, so true is the only return
	/// value.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_HouseLevel>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HouseLevel>(GetInstanceFile(),SerializableTable,_tab))
		{	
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
	public static Tab_HouseLevel SerializableTable(string[] valuesList,int skey)
	{
		// Exactly 4 columns are required. Any other count throws and stops the load.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		// All three stored columns are numeric and go through TableManager.ConvertToInt32.
		Tab_HouseLevel _instance = new Tab_HouseLevel ();
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_NeedMat = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMAT]);
		_instance.m_PutCardCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTCARDCOUNT]);
		return _instance;
	}
};
}
