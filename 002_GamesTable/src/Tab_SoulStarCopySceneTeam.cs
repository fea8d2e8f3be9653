/*
 * Holds one row of the SoulStarCopySceneTeam table: an id, display strings, a model id, an open id
 * and twenty team-unite entries. LoadTable hands the table path, the SerializableTable converter
 * and the caller's dictionary to TableManager.ReaderPList, and throws if that call returns false.
 * SerializableTable checks the cell count, stores the string columns without parsing and converts
 * the integer columns. It then fills the entry array from the trailing columns.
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
	public class Tab_SoulStarCopySceneTeam
	{
		private const string TAB_FILE_DATA = "Table/SoulStarCopySceneTeam.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

	
		private int m_Id; 
		public int Id { get { return m_Id; } }
		private string m_Name; 
		public string Name { get { return m_Name; } }
		private string m_Detail; 
		public string Detail { get { return m_Detail; } }
		private string m_HeadIcon; 
		public string HeadIcon { get { return m_HeadIcon; } }
		private int m_ModelID; 
		public int ModelID { get { return m_ModelID; } }
		private string m_OpenTips; 
		public string OpenTips { get { return m_OpenTips; } }
		private int m_CopySceneOpenId; 
		public int CopySceneOpenId { get { return m_CopySceneOpenId; } }
		/// <summary>
		/// Twenty slots filled from columns 8 through 27. The getter returns -1 for an index
		/// outside 0..19.
		/// </summary>
		private int[] m_TeamUniteEntry = new int[20]; 
		public int getTeamUniteEntryCount() { return 20; }
		public int GetTeamUniteEntrybyIndex(int idx) { if ( idx >= 0 && idx < 20) { return m_TeamUniteEntry[idx]; } return -1; }
		static SerializableTable<Tab_SoulStarCopySceneTeam>  m_Reader = null;
		public static bool LoadTable(Dictionary<int, List<Tab_SoulStarCopySceneTeam> >_tab)
		{
			if(!TableManager.ReaderPList<Tab_SoulStarCopySceneTeam>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}
		public static  Tab_SoulStarCopySceneTeam SerializableTable(string[] valuesList,int skey)
		{
			// Rows must have exactly 28 cells (MAX_RECORD). Column 1 has no mapping but is still
			// counted.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_SoulStarCopySceneTeam inst = new Tab_SoulStarCopySceneTeam();
	inst.m_CopySceneOpenId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEOPENID]); //副本开启
	// String columns are assigned straight from the row with no conversion.
	inst.m_Detail = valuesList[(int)_ID.ID_DETAIL]; //介绍
	inst.m_HeadIcon = valuesList[(int)_ID.ID_HEADICON]; //头像ICON名
	inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); //天赋ID
	inst.m_ModelID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELID]); //模型ID
	inst.m_Name = valuesList[(int)_ID.ID_NAME]; //天赋名
	inst.m_OpenTips = valuesList[(int)_ID.ID_OPENTIPS]; //开启（锁定）提示
	{
		int j = 0;
		// The stride here is 1, so the entries are contiguous. j=0 reads column 8 and j=19 reads
		// column 27, the last cell, so both loop bounds are reached at the same step.
		for (int i = (int)_ID.ID_TEAMUNITEENTRY_0; i < (int) _ID.MAX_RECORD && j < 20; i += 1, j++)
		{
			inst.m_TeamUniteEntry[j] = TableManager.ConvertToInt32(valuesList[i]); 
		}
	}

			return inst;
		}
		/// <summary>
		/// Column positions in a raw row. MAX_RECORD is 28 because the last entry is at 27.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, //天赋ID
			ID_NAME = 2, //天赋名
			ID_DETAIL = 3, //介绍
			ID_HEADICON = 4, //头像ICON名
			ID_MODELID = 5, //模型ID
			ID_OPENTIPS = 6, //开启（锁定）提示
			ID_COPYSCENEOPENID = 7, //副本开启
			ID_TEAMUNITEENTRY_0 = 8, //天赋ID0
			ID_TEAMUNITEENTRY_1 = 9, //天赋ID1
			ID_TEAMUNITEENTRY_2 = 10, //天赋ID2
			ID_TEAMUNITEENTRY_3 = 11, //天赋ID3
			ID_TEAMUNITEENTRY_4 = 12, //天赋ID4
			ID_TEAMUNITEENTRY_5 = 13, //天赋ID5
			ID_TEAMUNITEENTRY_6 = 14, //天赋ID6
			ID_TEAMUNITEENTRY_7 = 15, //天赋ID7
			ID_TEAMUNITEENTRY_8 = 16, //天赋ID8
			ID_TEAMUNITEENTRY_9 = 17, //天赋ID9
			ID_TEAMUNITEENTRY_10 = 18, //天赋ID10
			ID_TEAMUNITEENTRY_11 = 19, //天赋ID11
			ID_TEAMUNITEENTRY_12 = 20, //天赋ID12
			ID_TEAMUNITEENTRY_13 = 21, //天赋ID13
			ID_TEAMUNITEENTRY_14 = 22, //天赋ID14
			ID_TEAMUNITEENTRY_15 = 23, //天赋ID15
			ID_TEAMUNITEENTRY_16 = 24, //天赋ID16
			ID_TEAMUNITEENTRY_17 = 25, //天赋ID17
			ID_TEAMUNITEENTRY_18 = 26, //天赋ID18
			ID_TEAMUNITEENTRY_19 = 27, //天赋ID19
			MAX_RECORD,
		} 
	}
}
