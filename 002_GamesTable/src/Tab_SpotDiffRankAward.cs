/*
 * Holds one row of the SpotDiffRankAward table, which pairs a rank requirement with an item id and
 * a title item id. LoadTable passes the table path, SerializableTable and the caller's dictionary
 * to TableManager.ReaderPList, and throws if that call returns false. SerializableTable parses
 * four integer columns from a five-cell row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Games;
using Games.Table;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpotDiffRankAward
	{
		private const string TAB_FILE_DATA = "Table/SpotDiffRankAward.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

	
		private int m_Id; 
		public int Id { get { return m_Id; } }
		private int m_ReqPos; 
		public int ReqPos { get { return m_ReqPos; } }
		private int m_ItemId; 
		public int ItemId { get { return m_ItemId; } }
		private int m_TitleItemId; 
		public int TitleItemId { get { return m_TitleItemId; } }
		static SerializableTable<Tab_SpotDiffRankAward>  m_Reader = null;
		public static bool LoadTable(Dictionary<int, List<Tab_SpotDiffRankAward> >_tab)
		{
			if(!TableManager.ReaderPList<Tab_SpotDiffRankAward>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}
		public static  Tab_SpotDiffRankAward SerializableTable(string[] valuesList,int skey)
		{
			// MAX_RECORD is 5 here. Column 1 has no field but must still be present in the row.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_SpotDiffRankAward inst = new Tab_SpotDiffRankAward();
	// Each field is read by its enum column, so the order of these lines does not matter.
	inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); //ID
	inst.m_ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]); //奖励ID
	inst.m_ReqPos = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQPOS]); //排名需求
	inst.m_TitleItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLEITEMID]); //头衔ID

			return inst;
		}
		/// <summary>
		/// Adding a column after ID_TITLEITEMID raises MAX_RECORD, and with it the required row
		/// length.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, //ID
			ID_REQPOS = 2, //排名需求
			ID_ITEMID = 3, //奖励ID
			ID_TITLEITEMID = 4, //头衔ID
			MAX_RECORD,
		} 
	}
}
