using System;
using System.Collections.Generic;
namespace Games.Table
{
[System.Serializable]
public class Tab_HouseSkin
{
    private const string TAB_FILE_DATA = "Table/HouseSkin.txt";
    /// <summary>
    /// MAX_RECORD follows ID_DECOPOINT5 = 39, so a row must have exactly 40 columns. Column 1 is
    /// never read. Several enum entries are gathered into fixed arrays: SCENECLASSLV1-3 and
    /// PREVIEWTVID1-3 sit in alternating columns 3 to 8, STEALNPC1-5 sit in 28 to 32, and
    /// DECOPOINT1-5 sit in 35 to 39.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0, //编号
        ID_NAME = 2, //名称，程序不使用，方便策划诚意查看
        ID_SCENECLASSLV1 = 3, //场景等级growth_lv1
        ID_PREVIEWTVID1 = 4, //预览成品TVID
        ID_SCENECLASSLV2 = 5, //场景等级growth_lv2
        ID_PREVIEWTVID2 = 6, //预览成品TVID
        ID_SCENECLASSLV3 = 7, //场景等级growth_lv3
        ID_PREVIEWTVID3 = 8, //预览成品TVID
        ID_SERVING = 9, //是否服务器下发下发{1：下发，0：不下发}
        ID_FORSALE = 10, //商城销售状态{1：正常销售，2：仅展示无购买按钮，0：不销售}
        ID_ICON = 11, //所属图标
        ID_PRICE = 12, //价格，{2011：兔小币，2012：钻石}，0代表没有价格
        ID_NAVRES = 13, //NVA资源
        ID_POSRES = 14, //POS资源
        ID_EDITCAMCFG = 15, //编辑情况的camcofig配置
        ID_INTIMACYCAMCFG = 16, //亲密度变化时使用的camconfig配置
        ID_PUTCARDEFFECT = 17, //放置卡牌时的选中特效
        ID_NORMALRABBIT = 18, //常规兔子形象
        ID_MIDDLERABBIT = 19, //中级兔子形象
        ID_BIGRABBIT = 20, //大兔子形象
        ID_CRAZERABBIT = 21, //狂暴兔
        ID_FODDERNPC = 22, //饲料动物
        ID_RABBITNPCEFFECT = 23, //闪兔子的特效
        ID_PRODNPC = 24, //产出时天降的动物
        ID_PRODNPCHEADFLAG = 25, //是否显示产品NPC的头顶问号和感叹号
        ID_CLICKSTEALNPCANIM = 26, //点击触发偷窃表情的动画名
        ID_STEALNPCEFFECT = 27, //交互时特效
        ID_STEALNPC1 = 28, //常驻动物-1号
        ID_STEALNPC2 = 29, //常驻动物-2号
        ID_STEALNPC3 = 30, //常驻动物-3号
        ID_STEALNPC4 = 31, //常驻动物-4号
        ID_STEALNPC5 = 32, //常驻动物-5号
        ID_STORYNPC = 33, //推荐剧情中Banner显示的动物
        ID_MESSAGEBOARDNPC = 34, //信息版动物：用于信息版挡门用
        ID_DECOPOINT1 = 35, //亲密度等级表格中的家具摆设点编号
        ID_DECOPOINT2 = 36, //亲密度等级表格中的家具摆设点编号
        ID_DECOPOINT3 = 37, //亲密度等级表格中的家具摆设点编号
        ID_DECOPOINT4 = 38, //亲密度等级表格中的家具摆设点编号
        ID_DECOPOINT5 = 39, //亲密度等级表格中的家具摆设点编号
        MAX_RECORD
    }
	//constructor
	public Tab_HouseSkin()
	{
	}
	
	//get file path
	public static string GetInstanceFile()
	{
	  return TAB_FILE_DATA;
	}
	
	
	int m_BigRabbit;
	//大兔子形象
	
	//add by TabTool Gen AccessorProperty
	public int BigRabbit{ 
		get{return m_BigRabbit;}
	}
	int m_ClickStealNpcAnim;
	//点击触发偷窃表情的动画名
	
	//add by TabTool Gen AccessorProperty
	public int ClickStealNpcAnim{ 
		get{return m_ClickStealNpcAnim;}
	}
	int m_CrazeRabbit;
	//狂暴兔
	
	//add by TabTool Gen AccessorProperty
	public int CrazeRabbit{ 
		get{return m_CrazeRabbit;}
	}
	/// <summary>
	/// Filled from DECOPOINT1-5 in column order, so index 0 holds column 35 and index 4 holds
	/// column 39. The size 5 must match getDecoPointCount and the bound check below.
	/// </summary>
	int[] m_DecoPoint = new int[5];
	//亲密度等级表格中的家具摆设点编号
	public int getDecoPointCount()
	{
		return 5;
	}
	/// <summary>
	/// An idx outside 0 to 4 returns -1 instead of throwing. A caller cannot tell that apart from a
	/// stored -1.
	/// </summary>
	public int GetDecoPointbyIndex(int idx)
	{
		if (idx >= 0 && idx < 5)
			return m_DecoPoint [idx];
		return -1;
	}
	int m_EditCamCfg;
	//编辑情况的camcofig配置
	
	//add by TabTool Gen AccessorProperty
	public int EditCamCfg{ 
		get{return m_EditCamCfg;}
	}
	int m_FodderNPC;
	//饲料动物，正式正常摆设状态下的饲料
	
	//add by TabTool Gen AccessorProperty
	public int FodderNPC{ 
		get{return m_FodderNPC;}
	}
	int m_ForSale;
	//商城销售状态{1：正常销售，2：仅展示无购买按钮，0：不销售}
	
	//add by TabTool Gen AccessorProperty
	public int ForSale{ 
		get{return m_ForSale;}
	}
	string m_Icon;
	//所属图标
	
	//add by TabTool Gen AccessorProperty
	public string Icon{ 
		get{return m_Icon;}
	}
	int m_Id;
	//编号
	
	//add by TabTool Gen AccessorProperty
	public int Id{ 
		get{return m_Id;}
	}
	int m_IntimacyCamCfg;
	//亲密度变化时使用的camconfig配置
	
	//add by TabTool Gen AccessorProperty
	public int IntimacyCamCfg{ 
		get{return m_IntimacyCamCfg;}
	}
	int m_MessageBoardNpc;
	//信息版动物：用于信息版挡门用
	
	//add by TabTool Gen AccessorProperty
	public int MessageBoardNpc{ 
		get{return m_MessageBoardNpc;}
	}
	int m_MiddleRabbit;
	//中级兔子形象
	
	//add by TabTool Gen AccessorProperty
	public int MiddleRabbit{ 
		get{return m_MiddleRabbit;}
	}
	string m_Name;
	//名称，程序不使用，方便策划诚意查看
	
	//add by TabTool Gen AccessorProperty
	public string Name{ 
		get{return m_Name;}
	}
	string m_NavRes;
	//NVA资源
	
	//add by TabTool Gen AccessorProperty
	public string NavRes{ 
		get{return m_NavRes;}
	}
	int m_NormalRabbit;
	//常规兔子形象
	
	//add by TabTool Gen AccessorProperty
	public int NormalRabbit{ 
		get{return m_NormalRabbit;}
	}
	string m_PosRes;
	//POS资源
	
	//add by TabTool Gen AccessorProperty
	public string PosRes{ 
		get{return m_PosRes;}
	}
	/// <summary>
	/// PREVIEWTVID1-3 come from columns 4, 6 and 8, and they interleave with the scene levels.
	/// Index 0 holds column 4.
	/// </summary>
	int[] m_PreviewTVID = new int[3];
	//预览成品TVID
	public int getPreviewTVIDCount()
	{
		return 3;
	}
	/// <summary>
	/// An idx outside 0 to 2 returns -1 instead of throwing.
	/// </summary>
	public int GetPreviewTVIDbyIndex(int idx)
	{
		if (idx >= 0 && idx < 3)
			return m_PreviewTVID [idx];
		return -1;
	}
	int m_Price;
	//价格，{2011：兔小币，2012：钻石}，0代表没有价格
	
	//add by TabTool Gen AccessorProperty
	public int Price{ 
		get{return m_Price;}
	}
	int m_ProdNpc;
	//产出时天降的动物
	
	//add by TabTool Gen AccessorProperty
	public int ProdNpc{ 
		get{return m_ProdNpc;}
	}
	int m_ProdNpcHeadFlag;
	//是否显示产品NPC的头顶问号和感叹号
	
	//add by TabTool Gen AccessorProperty
	public int ProdNpcHeadFlag{ 
		get{return m_ProdNpcHeadFlag;}
	}
	int m_PutCardEffect;
	//放置卡牌时的选中特效
	
	//add by TabTool Gen AccessorProperty
	public int PutCardEffect{ 
		get{return m_PutCardEffect;}
	}
	int m_RabbitNpcEffect;
	//闪兔子的特效
	
	//add by TabTool Gen AccessorProperty
	public int RabbitNpcEffect{ 
		get{return m_RabbitNpcEffect;}
	}
	/// <summary>
	/// SCENECLASSLV1-3 come from columns 3, 5 and 7. Index 0 holds column 3.
	/// </summary>
	int[] m_SceneClassLv = new int[3];
	//场景等级growth_lv1
	public int getSceneClassLvCount()
	{
		return 3;
	}
	/// <summary>
	/// An idx outside 0 to 2 returns -1 instead of throwing.
	/// </summary>
	public int GetSceneClassLvbyIndex(int idx)
	{
		if (idx >= 0 && idx < 3)
			return m_SceneClassLv [idx];
		return -1;
	}
	int m_Serving;
	//是否服务器下发下发{1：下发，0：不下发}
	
	//add by TabTool Gen AccessorProperty
	public int Serving{ 
		get{return m_Serving;}
	}
	/// <summary>
	/// STEALNPC1-5 come from columns 28 to 32, so index 0 holds column 28.
	/// </summary>
	int[] m_StealNpc = new int[5];
	//常驻动物-5号
	public int getStealNpcCount()
	{
		return 5;
	}
	/// <summary>
	/// An idx outside 0 to 4 returns -1 instead of throwing.
	/// </summary>
	public int GetStealNpcbyIndex(int idx)
	{
		if (idx >= 0 && idx < 5)
			return m_StealNpc [idx];
		return -1;
	}
	int m_StealNpcEffect;
	//交互时特效
	
	//add by TabTool Gen AccessorProperty
	public int StealNpcEffect{ 
		get{return m_StealNpcEffect;}
	}
	int m_StoryNpc;
	//推荐剧情中Banner显示的动物
	
	//add by TabTool Gen AccessorProperty
	public int StoryNpc{ 
		get{return m_StoryNpc;}
	}
	/// <summary>
	/// Fills _tab through SerializableTable. A failed read throws, so true is the only return
	/// value.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<Tab_HouseSkin>> _tab)
	{
		if(!TableManager.ReaderPList<Tab_HouseSkin>(GetInstanceFile(),SerializableTable,_tab))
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
	public static Tab_HouseSkin SerializableTable(string[] valuesList,int skey)
	{
		// Exactly 40 columns are required. Any other count throws before any array slot is filled.
		if(valuesList.Length!=(int)_ID.MAX_RECORD)
		{
		  //数据表数据列与代码列不符！
		  throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		}
		Tab_HouseSkin _instance = new Tab_HouseSkin ();
		_instance.m_BigRabbit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BIGRABBIT]);
		// This column is converted to an int, so the data cell must hold a number that
		// TableManager.ConvertToInt32 accepts.
		_instance.m_ClickStealNpcAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLICKSTEALNPCANIM]);
		_instance.m_CrazeRabbit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRAZERABBIT]);
		// Each array slot is written by fixed index. Adding a sixth column also needs a larger
		// array, new count methods and a new bound check.
		_instance.m_DecoPoint[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECOPOINT1]);
		_instance.m_DecoPoint[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECOPOINT2]);
		_instance.m_DecoPoint[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECOPOINT3]);
		_instance.m_DecoPoint[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECOPOINT4]);
		_instance.m_DecoPoint[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECOPOINT5]);
		_instance.m_EditCamCfg = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EDITCAMCFG]);
		_instance.m_FodderNPC = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FODDERNPC]);
		_instance.m_ForSale = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORSALE]);
		// Icon, Name, NavRes and PosRes are the only string columns in this table. All the others
		// are converted to ints.
		_instance.m_Icon = valuesList[(int)_ID.ID_ICON];
		_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		_instance.m_IntimacyCamCfg = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTIMACYCAMCFG]);
		_instance.m_MessageBoardNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MESSAGEBOARDNPC]);
		_instance.m_MiddleRabbit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDDLERABBIT]);
		_instance.m_Name = valuesList[(int)_ID.ID_NAME];
		_instance.m_NavRes = valuesList[(int)_ID.ID_NAVRES];
		_instance.m_NormalRabbit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALRABBIT]);
		_instance.m_PosRes = valuesList[(int)_ID.ID_POSRES];
		_instance.m_PreviewTVID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWTVID1]);
		_instance.m_PreviewTVID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWTVID2]);
		_instance.m_PreviewTVID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWTVID3]);
		_instance.m_Price = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
		_instance.m_ProdNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRODNPC]);
		_instance.m_ProdNpcHeadFlag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRODNPCHEADFLAG]);
		_instance.m_PutCardEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTCARDEFFECT]);
		_instance.m_RabbitNpcEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RABBITNPCEFFECT]);
		_instance.m_SceneClassLv[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENECLASSLV1]);
		_instance.m_SceneClassLv[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENECLASSLV2]);
		_instance.m_SceneClassLv[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENECLASSLV3]);
		_instance.m_Serving = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SERVING]);
		_instance.m_StealNpc[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPC1]);
		_instance.m_StealNpc[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPC2]);
		_instance.m_StealNpc[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPC3]);
		_instance.m_StealNpc[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPC4]);
		_instance.m_StealNpc[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPC5]);
		_instance.m_StealNpcEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALNPCEFFECT]);
		_instance.m_StoryNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STORYNPC]);
		return _instance;
	}
};
}
