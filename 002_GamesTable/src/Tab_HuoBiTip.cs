using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HuoBiTip
{
    private const string TAB_FILE_DATA = "Table/HuoBiTip.txt";
    /// <summary>
    /// MAX_RECORD follows ID_QUALITY = 6, so a row must have exactly 7 columns. Column 1 is never
    /// read.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //货币编号
        ID_NAME = 2, //货币名称
        ID_CONTENT = 3, //货币来源描述
        ID_ATLAS = 4, //图集
        ID_ICON = 5, //所属icon
        ID_QUALITY = 6, //质量
        MAX_RECORD
    }
	//constructor
	public Tab_HuoBiTip()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	string m_Atlas;
	//图集
	
	//add by TabTool Gen AccessorProperty
	public string Atlas{ 
		get{return m_Atlas;}
	}
	string m_Content;
	//货币来源描述
	
	//add by TabTool Gen AccessorProperty
	public string Content{ 
		get{return m_Content;}
	}
	string m_Icon;
	//所属icon
	
	//add by TabTool Gen AccessorProperty
	public string Icon{ 
		get{return m_Icon;}
	}
	int m_Id;
	//货币编号
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	string m_Name;
	//货币名称
	
	//add by TabTool Gen AccessorProperty
	public string Name{ 
		get{return m_Name;}
	}
	string m_Quality;
	//质量
	
	//add by TabTool Gen AccessorProperty
	public string Quality{ 
		get{return m_Quality;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws, so true is the only return
	/// value.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_HuoBiTip>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HuoBiTip>(GetInstanceFile(),SerializableTable,_tab))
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
	public static Tab_HuoBiTip SerializableTable(string[] valuesList,int skey)
	{
		// Exactly 7 columns are required. Any other count throws and stops the load.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		// Only Id is converted to an int. Quality is kept as a string, so no numeric parse happens
		// here.
		Tab_HuoBiTip _instance = new Tab_HuoBiTip ();
		_instance.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
		_instance.m_Content = valuesList[(int)_ID.ID_CONTENT];
		_instance.m_Icon = valuesList[(int)_ID.ID_ICON];
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_Name = valuesList[(int)_ID.ID_NAME];
		_instance.m_Quality = valuesList[(int)_ID.ID_QUALITY];
		return _instance;
	}
};
}
