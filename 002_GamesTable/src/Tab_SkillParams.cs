/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SkillParams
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
	/// Holds one parsed row of the SkillParams table: an Id from cell 0 and a twenty-slot A array
	/// read from cells 2 through 21.
	/// </summary>
	[Serializable]
	public class Tab_SkillParams
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList and named in the load error message.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/SkillParams.txt";          //Instance File path

		#region FIELD
		private int m_Id;
		#endregion FIELD

		enum _ID
		{
			INVLAID_INDEX = -1,
			/// <summary>
			/// The ID_A_n names count from 1 while GetAbyIndex counts from 0. ID_A_1 = 2 is A slot
			/// 0, and ID_A_20 = 21 is slot 19. Index 1 is not read, and MAX_RECORD = 22 is the
			/// exact cell count a row needs.
			/// </summary>
			ID_ID = 0,
			ID_A_1 = 2,
			ID_A_2 = 3,
			ID_A_3 = 4,
			ID_A_4 = 5,
			ID_A_5 = 6,
			ID_A_6 = 7,
			ID_A_7 = 8,
			ID_A_8 = 9,
			ID_A_9 = 10,
			ID_A_10 = 11,
			ID_A_11 = 12,
			ID_A_12 = 13,
			ID_A_13 = 14,
			ID_A_14 = 15,
			ID_A_15 = 16,
			ID_A_16 = 17,
			ID_A_17 = 18,
			ID_A_18 = 19,
			ID_A_19 = 20,
			ID_A_20 = 21,
			MAX_RECORD = 22,
		}

		public Tab_SkillParams()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		/// <summary>
		/// Constant 20, the length of the array SerializableTable assigns.
		/// </summary>
		public int getACount() { return 20; }
		private int[] m_A = new int[20];
		/// <summary>
		/// Slots 0..19 are readable; any other idx, including 20 when taken from the name ID_A_20,
		/// returns -1 instead of throwing.
		/// </summary>
		public int GetAbyIndex(int idx) { if(idx >= 0 && idx < 20) { return m_A[idx]; } return -1; }
		public int Id { get { return m_Id; } }
		#endregion PROPERTY
		/// <summary>
		/// A false result from ReaderPList becomes a thrown TableException, so callers get true or
		/// an exception.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SkillParams>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SkillParams> s_SerializableDelegate;
		public static Tab_SkillParams SerializableTable(string[] valuesList, int skey)
		{
			// Any row without exactly 22 cells throws before parsing, which keeps the reads of
			// cells 0 and 2..21 in range.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SkillParams tabObj = new Tab_SkillParams();
			/*Subclass Logic*/
			{
				// A slot i reads cell i + 2; for example, slot 0 reads cell 2 and slot 19 reads
				// cell 21.
				int[] intArray = new int[20];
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
				intArray[10] = TableManager.ConvertToInt32(valuesList[12]);
				intArray[11] = TableManager.ConvertToInt32(valuesList[13]);
				intArray[12] = TableManager.ConvertToInt32(valuesList[14]);
				intArray[13] = TableManager.ConvertToInt32(valuesList[15]);
				intArray[14] = TableManager.ConvertToInt32(valuesList[16]);
				intArray[15] = TableManager.ConvertToInt32(valuesList[17]);
				intArray[16] = TableManager.ConvertToInt32(valuesList[18]);
				intArray[17] = TableManager.ConvertToInt32(valuesList[19]);
				intArray[18] = TableManager.ConvertToInt32(valuesList[20]);
				intArray[19] = TableManager.ConvertToInt32(valuesList[21]);
				tabObj.m_A = intArray;
			}
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			// Each parsed row owns a new array, which replaces the one from the field initialiser.
			return tabObj;
		}
	}
}
