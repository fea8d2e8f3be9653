/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SkillLevels
	file ext:	cs
*********************************************************************/
#region Header
/**************************************************************************
*Table Define Source File
*This File is Code-Generate By CodeGenerator.
*PLEASE DO NOT MODIFY IT UNLESS YOU ARE CLEAR WHAT WILL HAPPEN IF YOU DO SO
*Create Date:2016/07/15 14:07:03
**************************************************************************/
#endregion Header
using System;
using System.Collections.Generic;

namespace Games.Table
{
	/// <summary>
	/// Holds one parsed row of the SkillLevels table: an Id from cell 0 and a ten-slot Level array
	/// read from cells 2 through 11.
	/// </summary>
	[Serializable]
	public class Tab_SkillLevels
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList and repeated in load error messages
		/// through GetInstanceFile.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/SkillLevels.txt";          //Instance File path

		#region FIELD
		private int m_Id;
		#endregion FIELD

		/// <summary>
		/// Cell index per column. Index 1 has no entry and is not read, and a row must have exactly
		/// MAX_RECORD = 12 cells.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_LEVEL_0 = 2,
			ID_LEVEL_1 = 3,
			ID_LEVEL_2 = 4,
			ID_LEVEL_3 = 5,
			ID_LEVEL_4 = 6,
			ID_LEVEL_5 = 7,
			ID_LEVEL_6 = 8,
			ID_LEVEL_7 = 9,
			ID_LEVEL_8 = 10,
			ID_LEVEL_9 = 11,
			MAX_RECORD = 12,
		}

		public Tab_SkillLevels()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		public int Id { get { return m_Id; } }
		/// <summary>
		/// Constant 10, matching the length of the array SerializableTable assigns.
		/// </summary>
		public int getLevelCount() { return 10; }
		private int[] m_Level = new int[10];
		/// <summary>
		/// An idx outside 0..9 returns -1 instead of throwing, so it can't be told apart from a
		/// cell that stores -1.
		/// </summary>
		public int GetLevelbyIndex(int idx) { if(idx >= 0 && idx < 10) { return m_Level[idx]; } return -1; }
		#endregion PROPERTY
		/// <summary>
		/// Throws a TableException when ReaderPList reports failure, so a true return is the only
		/// non-throwing outcome.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SkillLevels>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SkillLevels> s_SerializableDelegate;
		public static Tab_SkillLevels SerializableTable(string[] valuesList, int skey)
		{
			// A row of any length other than 12 throws before a field is written, which also keeps
			// every index read below, up to 11, in range.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SkillLevels tabObj = new Tab_SkillLevels();
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			/*Subclass Logic*/
			{
				// Level slot i reads cell i + 2; for example, slot 0 reads index 2 and slot 9
				// reads index 11, the last cell.
				int[] intArray = new int[10];
				intArray[0] = TableManager.ConvertToInt32(valuesList[2]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[3]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[4]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[5]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[6]);
				intArray[5] = TableManager.ConvertToInt32(valuesList[7]);
				intArray[6] = TableManager.ConvertToInt32(valuesList[8]);
				intArray[7] = TableManager.ConvertToInt32(valuesList[9]);
				intArray[8] = TableManager.ConvertToInt32(valuesList[10]);
				intArray[9] = TableManager.ConvertToInt32(valuesList[11]);
				tabObj.m_Level = intArray;
			}
			return tabObj;
		}
	}
}
