/*
 * Parses rows of the text table at Table/BattleWaveTips.txt into read-only records holding an
 * integer Id and two strings, Icon and Detail. LoadTable hands the file path and the
 * SerializableTable parser to TableManager.ReaderPList, together with the caller's dictionary. The
 * parser turns the values of one row into one new record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BattleWaveTips
	{	
		/// <summary>
		/// Column positions within a row. Index 1 has no entry and is never read, yet it still
		/// counts toward MAX_RECORD, which takes the value after the last entry (here 4).
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_ICON = 2 , 
			ID_DETAIL = 3 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BattleWaveTips.txt";

		private string	m_Detail;
		private string	m_Icon;
		private int	m_Id;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BattleWaveTips> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : Detail
		/// </summary>
		/// <returns></returns>
		public string Detail{  get { return m_Detail; }}

		/// <summary>
		/// 查询 : Icon
		/// </summary>
		/// <returns></returns>
		public string Icon{  get { return m_Icon; }}

		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BattleWaveTips>> _tab)
		{
			// A false result from the reader is turned into an exception, so this method never
			// returns false: it either returns true or throws.
			if(!TableManager.ReaderPList<Tab_BattleWaveTips>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BattleWaveTips SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly MAX_RECORD values. With ID_DETAIL = 3 that is 4, so a row of
			// 3 or 5 values throws before any field is set.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BattleWaveTips data = new Tab_BattleWaveTips();
			data.m_Detail = valuesList[(int)_ID.ID_DETAIL];
			data.m_Icon = valuesList[(int)_ID.ID_ICON];
			// Only Id goes through ConvertToInt32; Icon and Detail keep the raw string from the
			// row.
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

			return data;
		}
		
	#endregion

	}; // Tab_BattleWaveTips

}
