/*
 * Represents one row of the card awakening table: an Id, an environment type, a rarity, an
 * awakening value and four material id and count pairs. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser, and SerializableTable checks for exactly 13 cells
 * before converting every one to int. The materials sit in two parallel arrays, so slot i of each
 * describes the same material.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraNLog;

namespace Games.Table
{
	[global::System.Serializable]
	public class Tab_CardAwakening
	{
		/// <summary>
		/// Material ids and counts alternate from cell 5, so material slot i uses id cell 5 + 2i
		/// and count cell 6 + 2i; slot 3 is cells 11 and 12.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, // Id
			ID_CARDENVIRONMENTTYPE = 2, // CardEnvironmentType
			ID_CARDRARE = 3, // CardRare
			ID_AWAKENING = 4, // Awakening
			ID_MATERIALID1 = 5, // MaterialId1
			ID_MATERIALCOUNT1 = 6, // MaterialCount1
			ID_MATERIALID2 = 7, // MaterialId2
			ID_MATERIALCOUNT2 = 8, // MaterialCount2
			ID_MATERIALID3 = 9, // MaterialId3
			ID_MATERIALCOUNT3 = 10, // MaterialCount3
			ID_MATERIALID4 = 11, // MaterialId4
			ID_MATERIALCOUNT4 = 12, // MaterialCount4
			MAX_RECORD = 13, // 继续后面追加
		}
		private const string TAB_FILE_DATA = "Table/CardAwakening.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}


		private int m_Awakening;
		public int Awakening
		{
			get { return m_Awakening; }
		}
		private int m_CardEnvironmentType;
		public int CardEnvironmentType
		{
			get { return m_CardEnvironmentType; }
		}
		private int m_CardRare;
		public int CardRare
		{
			get { return m_CardRare; }
		}

		/// <summary>
		/// The 4 must match both material arrays and the bounds in their by-index getters.
		/// </summary>
		public int getMaterialCountCount()
		{
			return 4;
		}

		/// <summary>
		/// Out-of-range indexes return -1; a caller looping from 0 to getMaterialCountCount minus 1
		/// never hits that case.
		/// </summary>
		public int GetMaterialCountbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return -1;
			}
			return m_MaterialCount[idx];
		}
		private int[] m_MaterialCount = new int[4];

		public int getMaterialIdCount()
		{
			return 4;
		}

		/// <summary>
		/// Call with the same idx as GetMaterialCountbyIndex to get a material and its amount; -1
		/// comes back for idx outside 0 to 3.
		/// </summary>
		public int GetMaterialIdbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return -1;
			}
			return m_MaterialId[idx];
		}
		private int[] m_MaterialId = new int[4];
		private int m_Id;

		public int Id
		{
			get { return m_Id; }
		}
		public static bool LoadTable(Dictionary<int, List<Tab_CardAwakening>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardAwakening>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		public static Tab_CardAwakening SerializableTable(string[] valuesList, int skey)
		{
			// A row of any length other than 13 throws, so the enum and the data file must gain
			// columns together.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (Games.Table.Tab_CardAwakening._ID.MAX_RECORD), valuesList.Length);
			}
			Tab_CardAwakening obj = new Tab_CardAwakening();

			obj.m_Awakening = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKENING]);
			obj.m_CardEnvironmentType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDENVIRONMENTTYPE]);
			obj.m_CardRare = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDRARE]);
			obj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			obj.m_MaterialCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT1]);
			obj.m_MaterialCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT2]);
			obj.m_MaterialCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT3]);
			obj.m_MaterialCount[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT4]);
			obj.m_MaterialId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALID1]);
			obj.m_MaterialId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALID2]);
			obj.m_MaterialId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALID3]);
			obj.m_MaterialId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALID4]);

			return obj;
		}
	}
}
