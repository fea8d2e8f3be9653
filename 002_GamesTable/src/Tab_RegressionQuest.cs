/*
 * Loads the regression quest table through TableManager.ReaderPList, which calls SerializableTable
 * once per row to turn its cells into a Tab_RegressionQuest. Name and desc keep the raw cell text,
 * and every other column is converted with TableManager.ConvertToInt32. The four needParam columns
 * land in one fixed array that callers read by index. A row whose cell count differs from
 * MAX_RECORD throws and stops loading.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RegressionQuest
	{

		const string TAB_FILE_DATA = "Table/RegressionQuest.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Column 1 is skipped. Counting on from 2 puts needParam1 to needParam4 in columns 5
			/// to 8, DropId in 9, day in 12, and MAX_RECORD at 13.
			/// </summary>
			ID_NAME = 2,	// 要素索引[name]
			ID_DESC,	// 要素索引[desc]
			ID_CLASSID,	// 要素索引[classId]
			ID_NEEDPARAM1,	// 要素索引[needParam1]
			ID_NEEDPARAM2,	// 要素索引[needParam2]
			ID_NEEDPARAM3,	// 要素索引[needParam3]
			ID_NEEDPARAM4,	// 要素索引[needParam4]
			ID_DROPID,	// 要素索引[DropId]
			ID_DROPPREVIEWID,	// 要素索引[DropPreviewId]
			ID_GAINID,	// 要素索引[GainId]
			ID_DAY,	// 要素索引[day]

			MAX_RECORD
		}

		// 标签数据定义
		private int m_ClassId;		// [classId]任务分类
		private int m_Day;		// [day]任务日期，小于0一直有效。跟随赛季更新。
		private string m_Desc;		// [desc]描述
		private int m_DropId;		// [DropId]掉落库id，默认0
		private int m_DropPreviewID;		// [DropPreviewId]预览掉落库id
		private int m_GainId;		// [GainId]
		private int m_Id;		// [id]
		private string m_Name;		// [name]
		/// <summary>
		/// The size 4 must stay equal to getNeedParamCount, to the bounds in GetNeedParambyIndex
		/// and to the four writes in SerializableTable.
		/// </summary>
		private int[] m_NeedParam = new int[4];		// [needParam]需要的参数，默认0，key为0值永远为1
		public int getNeedParamCount()
		{
			return 4;
		}


		/// 要素访问器 - [classId][任务分类]
		public int ClassId
		{
			get 
			{
				 return m_ClassId;
			}
		}

		/// 要素访问器 - [day][任务日期，小于0一直有效。跟随赛季更新。]
		public int Day
		{
			get 
			{
				 return m_Day;
			}
		}

		/// 要素访问器 - [desc][描述]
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

		/// 要素访问器 - [GainId][]
		public int GainId
		{
			get 
			{
				 return m_GainId;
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

		/// 要素访问器 - [name][]
		public string Name
		{
			get 
			{
				 return m_Name;
			}
		}

		public int GetNeedParambyIndex(int idx)
		{
			// Valid indexes are 0 to 3. Anything else, negatives included, yields -1
			// (INVLAID_INDEX), the same value a cell holding -1 would give.
			if ( idx >= 0 && idx < 4 )
			{
				return m_NeedParam[idx];
			}
			return (int)_ID.INVLAID_INDEX;
		}


		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RegressionQuest>> _tab)
		{
			// As in the other tables, failure throws instead of returning false, so the true
			// return carries no information.
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RegressionQuest SerializableTable(string[] valuesList, int skey)
		{
			// This check runs before any cell is read, so a short row fails here instead of with
			// an index error further down.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RegressionQuest tab = new Tab_RegressionQuest();
			tab.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tab.m_Day = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAY]);
			tab.m_Desc = valuesList[(int)_ID.ID_DESC];
			tab.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
			tab.m_DropPreviewID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
			tab.m_GainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINID]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Name = valuesList[(int)_ID.ID_NAME];
			// Slot 0 takes needParam1 from column 5, and so on up to slot 3, which takes
			// needParam4 from column 8.
			tab.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
			tab.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
			tab.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
			tab.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);

			return tab;
		}
	}
}
