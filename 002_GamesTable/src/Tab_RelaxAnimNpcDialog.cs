/*
 * Loads the relax animation NPC dialog table, where each row maps an id to four relax animation
 * ids kept in a fixed array. TableManager.ReaderPList calls SerializableTable once per row. A row
 * with a cell count other than MAX_RECORD throws a TableException.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
namespace Games.Table
{
	[Serializable]
	public class Tab_RelaxAnimNpcDialog
	{

		const string TAB_FILE_DATA = "Table/RelaxAnimNpcDialog.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,

			ID_ID,	// 要素索引[id]
			/// <summary>
			/// Column 1 is skipped, so relaxAnimId1 to relaxAnimId4 sit in columns 2 to 5 and each
			/// row must have six cells.
			/// </summary>
			ID_RELAXANIMID1 = 2,	// 要素索引[relaxAnimId1]
			ID_RELAXANIMID2,	// 要素索引[relaxAnimId2]
			ID_RELAXANIMID3,	// 要素索引[relaxAnimId3]
			ID_RELAXANIMID4,	// 要素索引[relaxAnimId4]

			MAX_RECORD
		}

		// 标签数据定义
		private int m_Id;		// [id]与英雄id相同
		private int[] m_RelaxAnimId = new int[4];		// [relaxAnimId]
		public int getRelaxAnimIdCount()
		{
			return 4;
		}


		/// 要素访问器 - [id][与英雄id相同]
		public int Id
		{
			get 
			{
				 return m_Id;
			}
		}

		public int GetRelaxAnimIdbyIndex(int idx)
		{
			// An index from 0 to 3 returns the stored id; any other index returns -1
			// (INVLAID_INDEX).
			if ( idx >= 0 && idx < 4 )
			{
				return m_RelaxAnimId[idx];
			}
			return (int)_ID.INVLAID_INDEX;
		}


		// 读取表格数据
		public static bool LoadTable(Dictionary<int, List<Tab_RelaxAnimNpcDialog>> _tab)
		{
			if( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		// 序列化数据方法
		public static Tab_RelaxAnimNpcDialog SerializableTable(string[] valuesList, int skey)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
					GetInstanceFile(), (int)(_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_RelaxAnimNpcDialog tab = new Tab_RelaxAnimNpcDialog();
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Array slot n takes relaxAnimId(n+1), so slot 0 reads column 2 and slot 3 reads
			// column 5.
			tab.m_RelaxAnimId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELAXANIMID1]);
			tab.m_RelaxAnimId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELAXANIMID2]);
			tab.m_RelaxAnimId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELAXANIMID3]);
			tab.m_RelaxAnimId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELAXANIMID4]);

			return tab;
		}
	}
}
