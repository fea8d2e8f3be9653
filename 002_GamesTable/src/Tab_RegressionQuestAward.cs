/*
 * Loads the regression quest award table. LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which uses it to build one Tab_RegressionQuestAward per row from the
 * row's string cells. Desc is kept as raw text and the other four columns are converted to int. A
 * row whose cell count is not MAX_RECORD raises a TableException.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RegressionQuestAward
	{

		const string TAB_FILE_DATA = "Table/RegressionQuestAward.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Column 1 is never read. Desc is column 2, number 3, DropId 4 and DropPreviewId 5, so
			/// rows must have exactly six cells.
			/// </summary>
			ID_DESC = 2,	// 要素索引[desc]
			ID_NUMBER,	// 要素索引[number]
			ID_DROPID,	// 要素索引[DropId]
			ID_DROPPREVIEWID,	// 要素索引[DropPreviewId]

			MAX_RECORD
		}

		// 标签数据定义
		private string m_Desc;		// [desc]描述，显示
		private int m_DropId;		// [DropId]掉落库id，默认0
		private int m_DropPreviewID;		// [DropPreviewId]预览掉落库id
		private int m_Id;		// [id]
		private int m_Number;		// [number]累计领奖的日数等级


		/// 要素访问器 - [desc][描述，显示]
		public string Desc
		{
			get 
			{
				 return m_Desc;
			}
		}

		/// 要素访问器 - [DropId][掉落库id，默认0]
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

		/// 要素访问器 - [number][累计领奖的日数等级]
		public int Number
		{
			get 
			{
				 return m_Number;
			}
		}

		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RegressionQuestAward>> _tab)
		{
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RegressionQuestAward SerializableTable(string[] valuesList, int skey)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RegressionQuestAward tab = new Tab_RegressionQuestAward();
			// Assignments run in field-name order, not column order. Each cell is found through
			// _ID, so reordering these lines changes nothing, while reordering enum members shifts
			// which column feeds which field.
			tab.m_Desc = valuesList[(int)_ID.ID_DESC];
			tab.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
			tab.m_DropPreviewID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Number = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NUMBER]);

			return tab;
		}
	}
}
