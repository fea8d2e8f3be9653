/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SkillHit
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
	/// Holds one parsed row of the SkillHit table: three scalar columns and four five-slot int
	/// arrays. Rows are built by SerializableTable during LoadTable. An instance made with the
	/// constructor alone has zero scalars and arrays of zeros.
	/// </summary>
	[Serializable]
	public class Tab_SkillHit
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList; GetInstanceFile returns it so the load
		/// call and its error message name the same file.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/SkillHit.txt";          //Instance File path

		#region FIELD
		private int m_Id;
		private int m_IsAnimHit;
		private int m_TargetType;
		#endregion FIELD

		/// <summary>
		/// Maps each column to its zero-based cell index in a row. Index 1 has no entry and is not
		/// read, but it still counts toward MAX_RECORD = 24, the exact cell count a row must have.
		/// From index 9 on, cells come in triples per slot k: Impact at 9+3k, Chance at 10+3k,
		/// IsChanceRefix at 11+3k. For k = 2 that gives 15, 16 and 17.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ISANIMHIT = 2,
			ID_TARGETTYPE = 3,
			ID_TARGETPARAM_0 = 4,
			ID_TARGETPARAM_1 = 5,
			ID_TARGETPARAM_2 = 6,
			ID_TARGETPARAM_3 = 7,
			ID_TARGETPARAM_4 = 8,
			ID_IMPACT_0 = 9,
			ID_CHANCE_0 = 10,
			ID_ISCHANCEREFIX_0 = 11,
			ID_IMPACT_1 = 12,
			ID_CHANCE_1 = 13,
			ID_ISCHANCEREFIX_1 = 14,
			ID_IMPACT_2 = 15,
			ID_CHANCE_2 = 16,
			ID_ISCHANCEREFIX_2 = 17,
			ID_IMPACT_3 = 18,
			ID_CHANCE_3 = 19,
			ID_ISCHANCEREFIX_3 = 20,
			ID_IMPACT_4 = 21,
			ID_CHANCE_4 = 22,
			ID_ISCHANCEREFIX_4 = 23,
			MAX_RECORD = 24,
		}

		public Tab_SkillHit()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		/// <summary>
		/// Each of the four arrays has five slots, and each count method returns the constant 5
		/// rather than reading the array length.
		/// </summary>
		public int getChanceCount() { return 5; }
		private int[] m_Chance = new int[5];
		/// <summary>
		/// An idx outside 0..4 returns -1 instead of throwing, so a cell that stores -1 reads the
		/// same as an out-of-range request.
		/// </summary>
		public int GetChancebyIndex(int idx) { if(idx >= 0 && idx < 5) { return m_Chance[idx]; } return -1; }
		public int Id { get { return m_Id; } }
		public int getImpactCount() { return 5; }
		private int[] m_Impact = new int[5];
		public int GetImpactbyIndex(int idx) { if(idx >= 0 && idx < 5) { return m_Impact[idx]; } return -1; }
		public int IsAnimHit { get { return m_IsAnimHit; } }
		public int getIsChanceRefixCount() { return 5; }
		private int[] m_IsChanceRefix = new int[5];
		public int GetIsChanceRefixbyIndex(int idx) { if(idx >= 0 && idx < 5) { return m_IsChanceRefix[idx]; } return -1; }
		public int getTargetParamCount() { return 5; }
		private int[] m_TargetParam = new int[5];
		public int GetTargetParambyIndex(int idx) { if(idx >= 0 && idx < 5) { return m_TargetParam[idx]; } return -1; }
		public int TargetType { get { return m_TargetType; } }
		#endregion PROPERTY
		/// <summary>
		/// Passes the row parser and the caller's dictionary to TableManager.ReaderPList; a false
		/// result is turned into a thrown TableException, so the method either returns true or
		/// throws.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SkillHit>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SkillHit> s_SerializableDelegate;
		public static Tab_SkillHit SerializableTable(string[] valuesList, int skey)
		{
			// Rejects a row whose cell count differs from 24 before any field is set. This
			// guarantees that every index read below, up to 23, exists, and a file with an added
			// or dropped column fails instead of shifting values.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SkillHit tabObj = new Tab_SkillHit();
			/*Subclass Logic*/
			{
				// Chance takes the middle cell of each triple: 10, 13, 16, 19 and 22.
				int[] intArray = new int[5];
				intArray[0] = TableManager.ConvertToInt32(valuesList[10]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[13]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[16]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[19]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[22]);
				tabObj.m_Chance = intArray;
			}
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			/*Subclass Logic*/
			{
				int[] intArray = new int[5];
				// Impact takes the first cell of each triple, stepping by 3 from index 9.
				intArray[0] = TableManager.ConvertToInt32(valuesList[9]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[12]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[15]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[18]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[21]);
				tabObj.m_Impact = intArray;
			}
			/*Default Logic*/
			tabObj.m_IsAnimHit = TableManager.ConvertToInt32(valuesList[2]); //Defined By Column:3
			/*Subclass Logic*/
			{
				int[] intArray = new int[5];
				// IsChanceRefix takes the last cell of each triple, 11 through 23, so slot k of
				// Impact, Chance and IsChanceRefix all come from the same triple.
				intArray[0] = TableManager.ConvertToInt32(valuesList[11]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[14]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[17]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[20]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[23]);
				tabObj.m_IsChanceRefix = intArray;
			}
			/*Subclass Logic*/
			{
				int[] intArray = new int[5];
				// TargetParam, unlike the triples, reads five adjacent cells, 4 through 8.
				intArray[0] = TableManager.ConvertToInt32(valuesList[4]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[5]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[6]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[7]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[8]);
				tabObj.m_TargetParam = intArray;
			}
			/*Default Logic*/
			tabObj.m_TargetType = TableManager.ConvertToInt32(valuesList[3]); //Defined By Column:4
			// Each parsed row gets its own newly built arrays, which replace the ones from the
			// field initialisers.
			return tabObj;
		}
	}
}
