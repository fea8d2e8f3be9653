/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SoulStarCopyScene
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
	/// Holds one parsed row of the SoulStarCopyScene table: four text columns, three int columns, a
	/// four-slot DropPreview array and a twenty-slot CopyScene array.
	/// </summary>
	[Serializable]
	public class Tab_SoulStarCopyScene
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList and named in load error messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/SoulStarCopyScene.txt";          //Instance File path

		#region FIELD
		private int m_CopySceneOpenId;
		private string m_Detail;
		private string m_HeadIcon;
		private int m_Id;
		private int m_ModelID;
		private string m_Name;
		private string m_OpenTips;
		#endregion FIELD

		enum _ID
		{
			/// <summary>
			/// Cell layout: Id at 0, index 1 unread, scalar columns at 2 through 7, DropPreview at
			/// 8 through 11 and CopyScene at 12 through 31. A row must have exactly MAX_RECORD = 32
			/// cells.
			/// </summary>
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_DETAIL = 3,
			ID_HEADICON = 4,
			ID_MODELID = 5,
			ID_OPENTIPS = 6,
			ID_COPYSCENEOPENID = 7,
			ID_DROPPREVIEW_0 = 8,
			ID_DROPPREVIEW_1 = 9,
			ID_DROPPREVIEW_2 = 10,
			ID_DROPPREVIEW_3 = 11,
			ID_COPYSCENE_0 = 12,
			ID_COPYSCENE_1 = 13,
			ID_COPYSCENE_2 = 14,
			ID_COPYSCENE_3 = 15,
			ID_COPYSCENE_4 = 16,
			ID_COPYSCENE_5 = 17,
			ID_COPYSCENE_6 = 18,
			ID_COPYSCENE_7 = 19,
			ID_COPYSCENE_8 = 20,
			ID_COPYSCENE_9 = 21,
			ID_COPYSCENE_10 = 22,
			ID_COPYSCENE_11 = 23,
			ID_COPYSCENE_12 = 24,
			ID_COPYSCENE_13 = 25,
			ID_COPYSCENE_14 = 26,
			ID_COPYSCENE_15 = 27,
			ID_COPYSCENE_16 = 28,
			ID_COPYSCENE_17 = 29,
			ID_COPYSCENE_18 = 30,
			ID_COPYSCENE_19 = 31,
			MAX_RECORD = 32,
		}

		public Tab_SoulStarCopyScene()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		public int CopySceneOpenId { get { return m_CopySceneOpenId; } }
		/// <summary>
		/// Constant 20, the length of the CopyScene array built in SerializableTable.
		/// </summary>
		public int getCopySceneCount() { return 20; }
		private int[] m_CopyScene = new int[20];
		/// <summary>
		/// An idx outside 0..19 returns -1 rather than throwing, so it reads the same as a cell
		/// that stores -1.
		/// </summary>
		public int GetCopyScenebyIndex(int idx) { if(idx >= 0 && idx < 20) { return m_CopyScene[idx]; } return -1; }
		public string Detail { get { return m_Detail; } }
		/// <summary>
		/// Constant 4, the length of the DropPreview array.
		/// </summary>
		public int getDropPreviewCount() { return 4; }
		private int[] m_DropPreview = new int[4];
		/// <summary>
		/// Valid idx is 0..3; for example, idx 4 returns -1 even though the columns that follow in
		/// the row are CopyScene cells.
		/// </summary>
		public int GetDropPreviewbyIndex(int idx) { if(idx >= 0 && idx < 4) { return m_DropPreview[idx]; } return -1; }
		public string HeadIcon { get { return m_HeadIcon; } }
		public int Id { get { return m_Id; } }
		public int ModelID { get { return m_ModelID; } }
		public string Name { get { return m_Name; } }
		public string OpenTips { get { return m_OpenTips; } }
		#endregion PROPERTY
		/// <summary>
		/// Hands the row parser and the caller's dictionary to TableManager.ReaderPList and
		/// converts a false result into a thrown TableException.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SoulStarCopyScene>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SoulStarCopyScene> s_SerializableDelegate;
		public static Tab_SoulStarCopyScene SerializableTable(string[] valuesList, int skey)
		{
			// Throws on any row length other than 32 before a field is set. The highest index read
			// below is 31, so this check keeps every read in range.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SoulStarCopyScene tabObj = new Tab_SoulStarCopyScene();
			/*Default Logic*/
			tabObj.m_CopySceneOpenId = TableManager.ConvertToInt32(valuesList[7]); //Defined By Column:8
			/*Subclass Logic*/
			{
				// CopyScene slot i reads cell i + 12, so slot 0 reads index 12 and slot 19 reads
				// index 31, the last cell of the row.
				int[] intArray = new int[20];
				intArray[0] = TableManager.ConvertToInt32(valuesList[12]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[13]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[14]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[15]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[16]);
				intArray[5] = TableManager.ConvertToInt32(valuesList[17]);
				intArray[6] = TableManager.ConvertToInt32(valuesList[18]);
				intArray[7] = TableManager.ConvertToInt32(valuesList[19]);
				intArray[8] = TableManager.ConvertToInt32(valuesList[20]);
				intArray[9] = TableManager.ConvertToInt32(valuesList[21]);
				intArray[10] = TableManager.ConvertToInt32(valuesList[22]);
				intArray[11] = TableManager.ConvertToInt32(valuesList[23]);
				intArray[12] = TableManager.ConvertToInt32(valuesList[24]);
				intArray[13] = TableManager.ConvertToInt32(valuesList[25]);
				intArray[14] = TableManager.ConvertToInt32(valuesList[26]);
				intArray[15] = TableManager.ConvertToInt32(valuesList[27]);
				intArray[16] = TableManager.ConvertToInt32(valuesList[28]);
				intArray[17] = TableManager.ConvertToInt32(valuesList[29]);
				intArray[18] = TableManager.ConvertToInt32(valuesList[30]);
				intArray[19] = TableManager.ConvertToInt32(valuesList[31]);
				tabObj.m_CopyScene = intArray;
			}
			/*Default Logic*/
			tabObj.m_Detail = valuesList[3]; //Defined By Column:4
			/*Subclass Logic*/
			{
				// DropPreview slot i reads cell i + 8, covering indices 8 through 11 between the
				// scalar columns and CopyScene.
				int[] intArray = new int[4];
				intArray[0] = TableManager.ConvertToInt32(valuesList[8]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[9]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[10]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[11]);
				tabObj.m_DropPreview = intArray;
			}
			/*Default Logic*/
			tabObj.m_HeadIcon = valuesList[4]; //Defined By Column:5
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			/*Default Logic*/
			tabObj.m_ModelID = TableManager.ConvertToInt32(valuesList[5]); //Defined By Column:6
			/*PreDefine Name Logic*/
			tabObj.m_Name = valuesList[2]; //Defined By Column:3
			/*Default Logic*/
			tabObj.m_OpenTips = valuesList[6]; //Defined By Column:7
			// The text columns Name, Detail, HeadIcon and OpenTips keep the raw cell string, while
			// the int columns and both arrays go through TableManager.ConvertToInt32.
			return tabObj;
		}
	}
}
