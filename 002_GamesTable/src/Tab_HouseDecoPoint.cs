using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HouseDecoPoint
{
    /// <summary>
    /// Path of the text table handed to TableManager.ReaderPList; every row must have exactly
    /// MAX_RECORD columns.
    /// </summary>
    private const string TAB_FILE_DATA = "Table/HouseDecoPoint.txt";
    /// <summary>
    /// Column indexes into one row. Column 1 has no entry and is never read. MAX_RECORD takes the
    /// value after the last entry, so here a row must have 7 columns (0 to 6).
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //幕后座位号
        ID_NAME = 2, //名称，程序不使用，方便策划诚意查看
        ID_DISPLEVEL = 3, //最大家具摆设展示等级，没有则无此家具摆设点
        ID_DEFAULTDECO = 4, //默认摆设家具，为0或此等级未解锁时不显示默认家具
        ID_ATLAS = 5, //摆设中的头像图集
        ID_ICON = 6, //摆设中的头像图标
        MAX_RECORD
    }
	//constructor
	public Tab_HouseDecoPoint()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	string m_Atlas;
	//摆设中的头像图集
	
	//add by TabTool Gen AccessorProperty
	public string Atlas{ 
		get{return m_Atlas;}
	}
	int m_DefaultDeco;
	//默认摆设家具，为0或此等级未解锁时不显示默认家具
	
	//add by TabTool Gen AccessorProperty
	public int DefaultDeco{ 
		get{return m_DefaultDeco;}
	}
	int m_DispLevel;
	//最大家具摆设展示等级，没有则无此家具摆设点
	
	//add by TabTool Gen AccessorProperty
	public int DispLevel{ 
		get{return m_DispLevel;}
	}
	string m_Icon;
	//摆设中的头像图标
	
	//add by TabTool Gen AccessorProperty
	public string Icon{ 
		get{return m_Icon;}
	}
	int m_Id;
	//幕后座位号
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	string m_Name;
	//名称，程序不使用，方便策划诚意查看
	
	//add by TabTool Gen AccessorProperty
	public string Name{ 
		get{return m_Name;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws rather than returning false, so
	/// callers only ever see true.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_HouseDecoPoint>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HouseDecoPoint>(GetInstanceFile(),SerializableTable,_tab))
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
	public static Tab_HouseDecoPoint SerializableTable(string[] valuesList,int skey)
	{
		// Any column count other than 7 throws, so a row with a missing or extra column stops the
		// whole load.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		// String columns are stored as read; numeric columns go through
		// TableManager.ConvertToInt32.
		Tab_HouseDecoPoint _instance = new Tab_HouseDecoPoint ();
		_instance.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
		_instance.m_DefaultDeco = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFAULTDECO]);
		_instance.m_DispLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLEVEL]);
		_instance.m_Icon = valuesList[(int)_ID.ID_ICON];
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_Name = valuesList[(int)_ID.ID_NAME];
		return _instance;
	}
};
}
