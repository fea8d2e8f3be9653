/*
 * Reads Table/BlessBagQuest.txt into records with an Id, a ClassId, a Phase and four NeedParam
 * integers kept in a fixed array. LoadTable hands the path, the SerializableTable parser and the
 * caller's dictionary to TableManager.ReaderPList, and throws on failure. The parser checks a
 * row's width and fills a new record. The four parameters are read back by position through
 * GetNeedParambyIndex rather than through separate properties.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BlessBagQuest
	{	
		/// <summary>
		/// NEEDPARAM1 to NEEDPARAM4 occupy columns 3 to 6 and ID_PHASE = 7, so MAX_RECORD is 8;
		/// column 1 is skipped.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_CLASSID = 2 , 
			ID_NEEDPARAM1 = 3 , 
			ID_NEEDPARAM2 = 4 , 
			ID_NEEDPARAM3 = 5 , 
			ID_NEEDPARAM4 = 6 , 
			ID_PHASE = 7 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BlessBagQuest.txt";

		private int	m_ClassId;
		private int	m_Id;
		/// <summary>
		/// Each record gets its own four-slot array at construction, and the parser writes all four
		/// slots.
		/// </summary>
		private int[] m_NeedParam = new int[4];
		private int	m_Phase;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BlessBagQuest> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : ClassId
		/// </summary>
		/// <returns></returns>
		public int ClassId{ get { return m_ClassId;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
        



		/// <summary>
		/// Fixed at 4 to match the size of the m_NeedParam array and the four NEEDPARAM columns;
		/// all three must change together.
		/// </summary>
		public int getNeedParamCount() {
			return 4;
		}

		/// <summary>
		/// Indices 0 to 3 return the stored value; for example, idx 2 gives the NEEDPARAM3 column.
		/// Any other idx, such as -1 or 4, returns -1 without touching the array.
		/// </summary>
		public int GetNeedParambyIndex(int idx) {
			if(idx >= 0 && idx <4)
			{
				return m_NeedParam[idx];	
			}
			return -1;
		}
		
		/// <summary>
		/// 查询 : Phase
		/// </summary>
		/// <returns></returns>
		public int Phase{ get { return m_Phase;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BlessBagQuest>> _tab)
		{
			if(!TableManager.ReaderPList<Tab_BlessBagQuest>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BlessBagQuest SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly 8 values or loading throws.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BlessBagQuest data = new Tab_BlessBagQuest();
			data.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Slot n of m_NeedParam receives column NEEDPARAM(n+1), so slot 0 is column 3 and slot
			// 3 is column 6.
			data.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
			data.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
			data.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
			data.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
			data.m_Phase = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PHASE]);

			return data;
		}
		
	#endregion

	}; // Tab_BlessBagQuest

}
