/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SmallMap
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
	/// One mini-map marker per row: an NPC, a label, a position, a sprite and a sort key.
	/// </summary>
	[Serializable]
	public class Tab_SmallMap
	{
		private const string TAB_FILE_DATA = "Table/SmallMap.txt";          //Instance File path

		#region FIELD
		private int m_Id;
		private string m_Name;
		private int m_NpcId;
		private float m_PosX;
		private float m_PosY;
		private int m_SortID;
		private string m_SpriteName;
		#endregion FIELD

		/// <summary>
		/// Index 1 is skipped. Name comes after NpcId in the sheet.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NPCID = 2,
			ID_NAME = 3,
			ID_POSX = 4,
			ID_POSY = 5,
			ID_SPRITENAME = 6,
			ID_SORTID = 7,
			/// <summary>
			/// A row must have exactly 8 columns, or it is rejected.
			/// </summary>
			MAX_RECORD = 8,
		}

		public Tab_SmallMap()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		public int Id { get { return m_Id; } }
		public string Name { get { return m_Name; } }
		public int NpcId { get { return m_NpcId; } }
		public float PosX { get { return m_PosX; } }
		public float PosY { get { return m_PosY; } }
		public int SortID { get { return m_SortID; } }
		public string SpriteName { get { return m_SpriteName; } }
		#endregion PROPERTY
		/// <summary>
		/// Throws when the file cannot be read, so it never returns false.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SmallMap>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SmallMap> s_SerializableDelegate;
		/// <summary>
		/// Fills a marker from one row. The string fields are the raw cell text, without
		/// conversion.
		/// </summary>
		public static Tab_SmallMap SerializableTable(string[] valuesList, int skey)
		{
			// Checked before any cell is read, so a short row fails here and does not run past the
			// end.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SmallMap tabObj = new Tab_SmallMap();
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			/*Default Logic*/
			tabObj.m_Name = valuesList[3]; //Defined By Column:4
			/*Default Logic*/
			tabObj.m_NpcId = TableManager.ConvertToInt32(valuesList[2]); //Defined By Column:3
			/*Default Logic*/
			tabObj.m_PosX = TableManager.ConvertToSingle(valuesList[4]); //Defined By Column:5
			/*Default Logic*/
			tabObj.m_PosY = TableManager.ConvertToSingle(valuesList[5]); //Defined By Column:6
			/*Default Logic*/
			tabObj.m_SortID = TableManager.ConvertToInt32(valuesList[7]); //Defined By Column:8
			/*Default Logic*/
			tabObj.m_SpriteName = valuesList[6]; //Defined By Column:7
			return tabObj;
		}
	}
}
