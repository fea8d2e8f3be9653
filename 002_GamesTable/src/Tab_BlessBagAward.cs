/*
 * Reads Table/BlessBagAward.txt into records of four integers: Id, AwardID, Count and Phase.
 * LoadTable passes the path, the SerializableTable parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws if that call returns false. The parser checks a row's width
 * and converts each used column with TableManager.ConvertToInt32.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BlessBagAward
	{	
		/// <summary>
		/// Index 1 has no entry and is skipped. MAX_RECORD lands on 5 after ID_PHASE = 4, so rows
		/// need five values.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_AWARDID = 2 , 
			ID_COUNT = 3 , 
			ID_PHASE = 4 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BlessBagAward.txt";

		private int	m_AwardID;
		private int	m_Count;
		private int	m_Id;
		private int	m_Phase;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BlessBagAward> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : AwardID
		/// </summary>
		/// <returns></returns>
		public int AwardID{ get { return m_AwardID;  }}
		
		/// <summary>
		/// 查询 : Count
		/// </summary>
		/// <returns></returns>
		public int Count{ get { return m_Count;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : Phase
		/// </summary>
		/// <returns></returns>
		public int Phase{ get { return m_Phase;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BlessBagAward>> _tab)
		{
			// Returns true or throws; no false result reaches the caller.
			if(!TableManager.ReaderPList<Tab_BlessBagAward>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BlessBagAward SerializableTable(string[] valuesList, int skey)
		{
			// Checking the width first keeps the fixed indices 0 and 2 to 4 inside the array.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BlessBagAward data = new Tab_BlessBagAward();
			// All four used columns are numeric; how a blank or malformed cell converts is decided
			// by ConvertToInt32.
			data.m_AwardID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID]);
			data.m_Count = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNT]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_Phase = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PHASE]);

			return data;
		}
		
	#endregion

	}; // Tab_BlessBagAward

}
