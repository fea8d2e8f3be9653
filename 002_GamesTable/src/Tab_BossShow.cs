/*
 * Reads Table/BossShow.txt into records that mix text, integer and float columns. Id, FakeObjID,
 * SkillID and EnvType are integers; TweenDelay and Duration are floats; name, detail, tips, skill
 * description tips and info texture are strings. LoadTable hands the path, the SerializableTable
 * parser and the caller's dictionary to TableManager.ReaderPList, and throws if that call reports
 * failure. The parser checks the row width, then fills each field from the column index in _ID,
 * converting numbers as it goes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BossShow
	{	
		/// <summary>
		/// Index 1 is skipped. ID_ENVTYPE = 10 puts MAX_RECORD at 11, so each row carries eleven
		/// values.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_FAKEOBJID = 2 , 
			ID_NAME = 3 , 
			ID_DETAIL = 4 , 
			ID_TIPS = 5 , 
			ID_SKILLDESCTIPS = 6 , 
			ID_SKILLID = 7 , 
			ID_BOSSINFOTEXTURE = 8 , 
			/// <summary>
			/// TWEENDELAY (9) and DURATION (10) are the only float columns in this table.
			/// </summary>
			ID_TWEENDELAY = 9 , 
			ID_DURATION = 10 , 
			ID_ENVTYPE = 11 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BossShow.txt";

		/// <summary>
		/// Fields are declared alphabetically; their column positions come only from _ID.
		/// </summary>
		private string	m_BossInfoTexture;
		private string	m_Detail;
		private float	m_Duration;
		private int	m_EnvType;
		private int	m_FakeObjID;
		private int	m_Id;
		private string	m_Name;
		private string	m_SkillDescTips;
		private int	m_SkillID;
		private string	m_Tips;
		private float	m_TweenDelay;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BossShow> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : BossInfoTexture
		/// </summary>
		/// <returns></returns>
		public string BossInfoTexture{  get { return m_BossInfoTexture; }}

		/// <summary>
		/// 查询 : Detail
		/// </summary>
		/// <returns></returns>
		public string Detail{  get { return m_Detail; }}

		/// <summary>
		/// 查询 : Duration
		/// </summary>
		/// <returns></returns>
		public float Duration{ get { return m_Duration;  }}
		
		/// <summary>
		/// 查询 : EnvType
		/// </summary>
		/// <returns></returns>
		public int EnvType{ get { return m_EnvType;  }}
		
		/// <summary>
		/// 查询 : FakeObjID
		/// </summary>
		/// <returns></returns>
		public int FakeObjID{ get { return m_FakeObjID;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : Name
		/// </summary>
		/// <returns></returns>
		public string Name{  get { return m_Name; }}

		/// <summary>
		/// 查询 : SkillDescTips
		/// </summary>
		/// <returns></returns>
		public string SkillDescTips{  get { return m_SkillDescTips; }}

		/// <summary>
		/// 查询 : SkillID
		/// </summary>
		/// <returns></returns>
		public int SkillID{ get { return m_SkillID;  }}
		
		/// <summary>
		/// 查询 : Tips
		/// </summary>
		/// <returns></returns>
		public string Tips{  get { return m_Tips; }}

		/// <summary>
		/// 查询 : TweenDelay
		/// </summary>
		/// <returns></returns>
		public float TweenDelay{ get { return m_TweenDelay;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BossShow>> _tab)
		{
			// A false from the reader is rethrown, so true is the only value returned.
			if(!TableManager.ReaderPList<Tab_BossShow>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BossShow SerializableTable(string[] valuesList, int skey)
		{
			// Any row length other than 11 throws before any index is read.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BossShow data = new Tab_BossShow();
			data.m_BossInfoTexture = valuesList[(int)_ID.ID_BOSSINFOTEXTURE];
			data.m_Detail = valuesList[(int)_ID.ID_DETAIL];
			// Float columns use ConvertToSingle and integer columns use ConvertToInt32; using the
			// wrong one for a column would change how its cell is parsed.
			data.m_Duration = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DURATION]);
			data.m_EnvType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVTYPE]);
			data.m_FakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_Name = valuesList[(int)_ID.ID_NAME];
			data.m_SkillDescTips = valuesList[(int)_ID.ID_SKILLDESCTIPS];
			data.m_SkillID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID]);
			// String columns are copied unchanged.
			data.m_Tips = valuesList[(int)_ID.ID_TIPS];
			data.m_TweenDelay = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TWEENDELAY]);

			return data;
		}
		
	#endregion

	}; // Tab_BossShow

}
