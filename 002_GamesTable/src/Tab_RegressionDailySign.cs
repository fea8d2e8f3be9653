/*
 * Loads the regression daily-sign table. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the per-row callback. Each row's string cells become one
 * Tab_RegressionDailySign whose values are exposed through read-only properties. Column positions
 * come from the private _ID enum, and a row with any cell count other than MAX_RECORD aborts
 * loading with a TableException.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RegressionDailySign
	{

		const string TAB_FILE_DATA = "Table/RegressionDailySign.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Jumping to 2 leaves column 1 unread. The next members follow as 3 and 4, so
			/// MAX_RECORD is 5 and every row must hold exactly five cells.
			/// </summary>
			ID_NUMBER = 2,	// 要素索引[number]
			ID_DROPID,	// 要素索引[DropId]
			ID_DROPPREVIEWID,	// 要素索引[DropPreviewId]

			MAX_RECORD
		}

		// 标签数据定义
		private int m_DropId;		// [DropId]掉落库id
		private int m_DropPreviewID;		// [DropPreviewId]预览掉落库id
		private int m_Id;		// [id]
		private int m_Number;		// [number]累计签到天数等级


		/// 要素访问器 - [DropId][掉落库id]
		public int DropId
		{
			get 
			{
				 return m_DropId;
			}
		}

		/// 要素访问器 - [DropPreviewId][预览掉落库id]
		public int DropPreviewID
		{
			get 
			{
				 return m_DropPreviewID;
			}
		}

		/// 要素访问器 - [id][]
		public int Id
		{
			get 
			{
				 return m_Id;
			}
		}

		/// 要素访问器 - [number][累计签到天数等级]
		public int Number
		{
			get 
			{
				 return m_Number;
			}
		}

		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RegressionDailySign>> _tab)
		{
			// A false result from the reader becomes an exception, so this method only ever
			// returns true.
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RegressionDailySign SerializableTable(string[] valuesList, int skey)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RegressionDailySign tab = new Tab_RegressionDailySign();
			tab.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
			tab.m_DropPreviewID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Number = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NUMBER]);

			return tab;
		}
	}
}
