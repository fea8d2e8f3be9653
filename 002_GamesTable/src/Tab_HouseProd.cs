using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HouseProd
{
    private const string TAB_FILE_DATA = "Table/HouseProd.txt";
    /// <summary>
    /// MAX_RECORD follows ID_STEALCOUNT = 13, so a row must have exactly 14 columns. Column 1 is
    /// never read. Adding a column here changes the required count, so the data file must change
    /// with it.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //编号
        ID_HOUR = 2, //产出时间，小时，负表示主动
        ID_TYPE = 3, //产出类型（{1：随即产出,2：固定产出,3：互动产出}
        ID_INTIMACYLEVEL = 4, //亲密度等级
        ID_DROPPREVIEW = 5, //掉落预览道具ID
        ID_GOLDCOIN = 6, //金币产出数量
        ID_DROPID = 7, //道具掉落
        ID_HELPPER = 8, //帮忙：道具产出概率
        ID_HELPDROP = 9, //帮忙：道具掉落ID
        ID_HELPCOUNT = 10, //帮忙：道具产出量
        ID_STEALPER = 11, //偷窃：道具产出概率
        ID_STEALDROP = 12, //偷窃：道具掉落ID
        ID_STEALCOUNT = 13, //偷窃：道具产出量
        MAX_RECORD
    }
	//constructor
	public Tab_HouseProd()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	int m_DropId;
	//道具掉落
	
	//add by TabTool Gen AccessorProperty
	public int DropId{ 
		get{return m_DropId;}
	}
	int m_DropPreview;
	//掉落预览道具ID
	
	//add by TabTool Gen AccessorProperty
	public int DropPreview{ 
		get{return m_DropPreview;}
	}
	int m_GoldCoin;
	//金币产出数量
	
	//add by TabTool Gen AccessorProperty
	public int GoldCoin{ 
		get{return m_GoldCoin;}
	}
	int m_HelpCount;
	//帮忙：道具产出量
	
	//add by TabTool Gen AccessorProperty
	public int HelpCount{ 
		get{return m_HelpCount;}
	}
	int m_HelpDrop;
	//帮忙：道具掉落ID
	
	//add by TabTool Gen AccessorProperty
	public int HelpDrop{ 
		get{return m_HelpDrop;}
	}
	int m_HelpPer;
	//帮忙：道具产出概率
	
	//add by TabTool Gen AccessorProperty
	public int HelpPer{ 
		get{return m_HelpPer;}
	}
	int m_Hour;
	//产出时间，小时，负表示主动
	
	//add by TabTool Gen AccessorProperty
	public int Hour{ 
		get{return m_Hour;}
	}
	int m_Id;
	//编号
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	int m_IntimacyLevel;
	//亲密度等级
	
	//add by TabTool Gen AccessorProperty
	public int IntimacyLevel{ 
		get{return m_IntimacyLevel;}
	}
	int m_StealCount;
	//偷窃：道具产出量
	
	//add by TabTool Gen AccessorProperty
	public int StealCount{ 
		get{return m_StealCount;}
	}
	int m_StealDrop;
	//偷窃：道具掉落ID
	
	//add by TabTool Gen AccessorProperty
	public int StealDrop{ 
		get{return m_StealDrop;}
	}
	int m_StealPer;
	//偷窃：道具产出概率
	
	//add by TabTool Gen AccessorProperty
	public int StealPer{ 
		get{return m_StealPer;}
	}
	int m_Type;
	//产出类型（{1：随即产出,2：固定产出,3：互动产出}
	
	//add by TabTool Gen AccessorProperty
	public int Type{ 
		get{return m_Type;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws, so true is the only return
	/// value.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_HouseProd>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HouseProd>(GetInstanceFile(),SerializableTable,_tab))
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
	public static Tab_HouseProd SerializableTable(string[] valuesList,int skey)
	{
		// Exactly 14 columns are required. Any other count throws before any field is set.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		// Fields are assigned in name order, not column order. Each one takes its column from the
		// _ID enum, so the order of these lines has no effect.
		Tab_HouseProd _instance = new Tab_HouseProd ();
		_instance.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
		_instance.m_DropPreview = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEW]);
		_instance.m_GoldCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOLDCOIN]);
		_instance.m_HelpCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HELPCOUNT]);
		_instance.m_HelpDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HELPDROP]);
		_instance.m_HelpPer = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HELPPER]);
		// Hour is kept as signed. The column's own note gives a negative value a separate meaning,
		// so it must not be clamped here.
		_instance.m_Hour = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HOUR]);
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_IntimacyLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTIMACYLEVEL]);
		_instance.m_StealCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALCOUNT]);
		_instance.m_StealDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALDROP]);
		_instance.m_StealPer = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALPER]);
		_instance.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
		return _instance;
	}
};
}
