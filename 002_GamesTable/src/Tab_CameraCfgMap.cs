/*
 * Represents one row of the camera config map table: an Id and four hero card ids held in a fixed
 * array. LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser, and
 * callers read the heroes by position through getHeroCount and GetHerobyIndex.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraNLog;

namespace Games.Table
{
	[global::System.Serializable]
	public class Tab_CameraCfgMap
	{
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, // Id
			ID_HERO_1 = 2, // 英雄CardId 1
			ID_HERO_2 = 3, // 英雄CardId 2
			ID_HERO_3 = 4, // 英雄CardId 3
			ID_HERO_4 = 5, // 英雄CardId 4
			MAX_RECORD = 6, // 继续后面追加
		}
		private const string TAB_FILE_DATA = "Table/CameraCfgMap.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
	

		/// <summary>
		/// The literal 4 must match the m_Hero array size and the bound in GetHerobyIndex.
		/// </summary>
		public int getHeroCount()
		{
			return 4;
		}

		/// <summary>
		/// Index 0 through 3 maps to cells 2 through 5, so idx 2 returns the value read from cell
		/// 4; any other index returns -1.
		/// </summary>
		public int GetHerobyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return -1;
			}
			return m_Hero[idx];
		}
		private int[] m_Hero = new int[4];
		private int m_Id;

		public int Id
		{
			get { return m_Id; }
		}
		public static bool LoadTable(Dictionary<int, List<Tab_CameraCfgMap>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CameraCfgMap>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		public static Tab_CameraCfgMap SerializableTable(string[] valuesList, int skey)
		{
			// Requires exactly six cells; cell 1 is never read.
			if (valuesList.Length != (int)_ID.MAX_RECORD) 
			{ 
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (Games.Table.Tab_CameraCfgMap._ID.MAX_RECORD), valuesList.Length); 
			}
			Tab_CameraCfgMap obj = new Tab_CameraCfgMap();

			obj.m_Hero[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HERO_1]);
			obj.m_Hero[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HERO_2]);
			obj.m_Hero[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HERO_3]);
			obj.m_Hero[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HERO_4]);
			obj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

			return obj;
		}
	}
}
