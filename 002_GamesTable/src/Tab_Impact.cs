using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_Impact
{
    private const string TAB_FILE_DATA = "Table/Impact.txt";
    /// <summary>
    /// Entries are not listed in column order: PARAM_0-9 take columns 25 to 34, while
    /// ROUNDMAXEFFECTEDCOUNT, CHILDIMPACT and IMPACTLOGIC take 22 to 24. Because of this,
    /// MAX_RECORD is set to 35 explicitly. If it were left implicit it would become 25 (one past
    /// IMPACTLOGIC = 24), and every 35-column row would be rejected.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //ID
        ID_NAME = 2, //Buff名字
        ID_IMPACTDESC = 3, //Buff描述
        ID_IMPACTICON = 4, //Buff图标
        ID_EFFECTID = 5, //持续特效ID
        ID_FADEINEFFECTID = 6, //入场特效ID
        ID_FADEOUTEFFECTID = 7, //离场特效ID
        ID_DURATION = 8, //持续时间
        ID_ALIVECHECKTYPE = 9, //存活检测类型
        ID_AUTOFADEOUTTAG = 10, //自动消失标记
        ID_ISSHOW = 11, //UI显示标识
        ID_ISONLYSHOWSELFEFFECT = 12, //只显示自己特效标识
        ID_MUTEXID = 13, //Buff互斥GID
        ID_MUTEXPRIORITY = 14, //Buff互斥优先级
        ID_LAYERID = 15, //Buff层数GID
        ID_LAYERMAX = 16, //Buff最大层数
        ID_IMPACTCLASS = 17, //Buff类别
        ID_IMPACTSUBCLASS = 18, //Buff子类别
        ID_TAG = 19, //Buff标记
        ID_COOLDOWNID = 20, //Buff冷却GID
        ID_COOLDOWN = 21, //Buff冷却时间
        ID_PARAM_0 = 25, //Buff预留参数0
        ID_PARAM_1 = 26, //Buff预留参数1
        ID_PARAM_2 = 27, //Buff预留参数2
        ID_PARAM_3 = 28, //Buff预留参数3
        ID_PARAM_4 = 29, //Buff预留参数4
        ID_PARAM_5 = 30, //Buff预留参数5
        ID_PARAM_6 = 31, //Buff预留参数6
        ID_PARAM_7 = 32, //Buff预留参数7
        ID_PARAM_8 = 33, //Buff预留参数8
        ID_PARAM_9 = 34, //Buff预留参数9
        ID_ROUNDMAXEFFECTEDCOUNT = 22, //回合最大作用数量
        ID_CHILDIMPACT = 23, //子Buff
        ID_IMPACTLOGIC = 24, //Buff特殊效果
        /// <summary>
        /// Must stay one past the highest column index, PARAM_9 = 34. A row must have exactly 35
        /// columns.
        /// </summary>
        MAX_RECORD = 35
    }
	//constructor
	public Tab_Impact()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	int m_AliveCheckType;
	//存活检测类型
	
	//add by TabTool Gen AccessorProperty
	public int AliveCheckType{ 
		get{return m_AliveCheckType;}
	}
	int m_AutoFadeOutTag;
	//自动消失标记
	
	//add by TabTool Gen AccessorProperty
	public int AutoFadeOutTag{ 
		get{return m_AutoFadeOutTag;}
	}
	int m_ChildImpact;
	//子Buff
	
	//add by TabTool Gen AccessorProperty
	public int ChildImpact{ 
		get{return m_ChildImpact;}
	}
	int m_Cooldown;
	//Buff冷却时间
	
	//add by TabTool Gen AccessorProperty
	public int Cooldown{ 
		get{return m_Cooldown;}
	}
	int m_CooldownId;
	//Buff冷却GID
	
	//add by TabTool Gen AccessorProperty
	public int CooldownId{ 
		get{return m_CooldownId;}
	}
	int m_Duration;
	//持续时间
	
	//add by TabTool Gen AccessorProperty
	public int Duration{ 
		get{return m_Duration;}
	}
	int m_EffectID;
	//持续特效ID
	
	//add by TabTool Gen AccessorProperty
	public int EffectID{ 
		get{return m_EffectID;}
	}
	int m_FadeInEffectID;
	//入场特效ID
	
	//add by TabTool Gen AccessorProperty
	public int FadeInEffectID{ 
		get{return m_FadeInEffectID;}
	}
	int m_FadeOutEffectID;
	//离场特效ID
	
	//add by TabTool Gen AccessorProperty
	public int FadeOutEffectID{ 
		get{return m_FadeOutEffectID;}
	}
	int m_Id;
	//ID
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	int m_ImpactClass;
	//Buff类别
	
	//add by TabTool Gen AccessorProperty
	public int ImpactClass{ 
		get{return m_ImpactClass;}
	}
	string m_ImpactDesc;
	//Buff描述
	
	//add by TabTool Gen AccessorProperty
	public string ImpactDesc{ 
		get{return m_ImpactDesc;}
	}
	string m_ImpactIcon;
	//Buff图标
	
	//add by TabTool Gen AccessorProperty
	public string ImpactIcon{ 
		get{return m_ImpactIcon;}
	}
	int m_ImpactLogic;
	//Buff特殊效果
	
	//add by TabTool Gen AccessorProperty
	public int ImpactLogic{ 
		get{return m_ImpactLogic;}
	}
	int m_ImpactSubClass;
	//Buff子类别
	
	//add by TabTool Gen AccessorProperty
	public int ImpactSubClass{ 
		get{return m_ImpactSubClass;}
	}
	int m_IsOnlyShowSelfEffect;
	//只显示自己特效标识
	
	//add by TabTool Gen AccessorProperty
	public int IsOnlyShowSelfEffect{ 
		get{return m_IsOnlyShowSelfEffect;}
	}
	int m_IsShow;
	//UI显示标识
	
	//add by TabTool Gen AccessorProperty
	public int IsShow{ 
		get{return m_IsShow;}
	}
	int m_LayerID;
	//Buff层数GID
	
	//add by TabTool Gen AccessorProperty
	public int LayerID{ 
		get{return m_LayerID;}
	}
	int m_LayerMax;
	//Buff最大层数
	
	//add by TabTool Gen AccessorProperty
	public int LayerMax{ 
		get{return m_LayerMax;}
	}
	int m_MutexID;
	//Buff互斥GID
	
	//add by TabTool Gen AccessorProperty
	public int MutexID{ 
		get{return m_MutexID;}
	}
	int m_MutexPriority;
	//Buff互斥优先级
	
	//add by TabTool Gen AccessorProperty
	public int MutexPriority{ 
		get{return m_MutexPriority;}
	}
	string m_Name;
	//Buff名字
	
	//add by TabTool Gen AccessorProperty
	public string Name{ 
		get{return m_Name;}
	}
	/// <summary>
	/// Filled from PARAM_0-9 in columns 25 to 34, so index 0 holds column 25 and index 9 holds
	/// column 34. The size 10 must match getParamCount and the bound check below.
	/// </summary>
	int[] m_Param = new int[10];
	//Buff预留参数0
	public int getParamCount()
	{
		return 10;
	}
	/// <summary>
	/// An idx outside 0 to 9 returns -1 instead of throwing. A caller cannot tell that apart from a
	/// parameter stored as -1.
	/// </summary>
	public int GetParambyIndex(int idx)
	{
		if (idx >= 0 && idx < 10)
			return m_Param [idx];
		return -1;
	}
	int m_RoundMaxEffectedCount;
	//回合最大作用数量
	
	//add by TabTool Gen AccessorProperty
	public int RoundMaxEffectedCount{ 
		get{return m_RoundMaxEffectedCount;}
	}
	int m_Tag;
	//Buff标记
	
	//add by TabTool Gen AccessorProperty
	public int Tag{ 
		get{return m_Tag;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws, so true is the only return
	/// value.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_Impact>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_Impact>(GetInstanceFile(),SerializableTable,_tab))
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
	public static Tab_Impact SerializableTable(string[] valuesList,int skey)
	{
		// Exactly 35 columns are required. Any other count throws before any field is set.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		// Fields are assigned in name order. Each one takes its column from the _ID enum, so the
		// order of these lines has no effect.
		Tab_Impact _instance = new Tab_Impact ();
		_instance.m_AliveCheckType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALIVECHECKTYPE]);
		_instance.m_AutoFadeOutTag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AUTOFADEOUTTAG]);
		_instance.m_ChildImpact = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHILDIMPACT]);
		_instance.m_Cooldown = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COOLDOWN]);
		_instance.m_CooldownId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COOLDOWNID]);
		_instance.m_Duration = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DURATION]);
		_instance.m_EffectID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTID]);
		_instance.m_FadeInEffectID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FADEINEFFECTID]);
		_instance.m_FadeOutEffectID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FADEOUTEFFECTID]);
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_ImpactClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCLASS]);
		// Name, ImpactDesc and ImpactIcon are the only string columns in this table. All the
		// others are converted to ints.
		_instance.m_ImpactDesc = valuesList[(int)_ID.ID_IMPACTDESC];
		_instance.m_ImpactIcon = valuesList[(int)_ID.ID_IMPACTICON];
		_instance.m_ImpactLogic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTLOGIC]);
		_instance.m_ImpactSubClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTSUBCLASS]);
		_instance.m_IsOnlyShowSelfEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISONLYSHOWSELFEFFECT]);
		_instance.m_IsShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOW]);
		_instance.m_LayerID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LAYERID]);
		_instance.m_LayerMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LAYERMAX]);
		_instance.m_MutexID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MUTEXID]);
		_instance.m_MutexPriority = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MUTEXPRIORITY]);
		_instance.m_Name = valuesList[(int)_ID.ID_NAME];
		// Slot i reads column 25 + i. For example, m_Param[3] reads column 28.
		_instance.m_Param[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_0]);
		_instance.m_Param[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_1]);
		_instance.m_Param[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_2]);
		_instance.m_Param[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_3]);
		_instance.m_Param[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_4]);
		_instance.m_Param[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_5]);
		_instance.m_Param[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_6]);
		_instance.m_Param[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_7]);
		_instance.m_Param[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_8]);
		_instance.m_Param[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_9]);
		_instance.m_RoundMaxEffectedCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROUNDMAXEFFECTEDCOUNT]);
		_instance.m_Tag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TAG]);
		return _instance;
	}
};
}
