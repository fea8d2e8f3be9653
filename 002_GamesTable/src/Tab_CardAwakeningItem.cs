/*
 * Maps each row of the CardAwakeningItem table to three integers, Id, ClassId and Level, all
 * converted with TableManager.ConvertToInt32. Loading follows the same path as the other table
 * classes here, through LoadTable and the row parser SerializableTable.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardAwakeningItem
	{
		private const string TAB_FILE_DATA="Table/CardAwakeningItem.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_ClassId;
	
		private int m_Id;
	
		private int m_Level;
	

		public int ClassId
		{
			get{ return m_ClassId;}
		}
		public int Id
		{
			get{ return m_Id;}
		}
		public int Level
		{
			get{ return m_Level;}
		}
	

		/// <summary>
		/// Four cells per row are required. Column 1 is skipped, so ClassId is read from column 2
		/// and Level from column 3.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CLASSID = 2,
			ID_LEVEL = 3,
			MAX_RECORD = 4,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardAwakeningItem>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardAwakeningItem>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		/// <summary>
		/// The length check runs before any cell is indexed, so a short row throws a TableException
		/// rather than an index error.
		/// </summary>
		public static Tab_CardAwakeningItem SerializableTable(string[] valuesList, int skey)
		{
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardAwakeningItem _instCardAwakeningItem = new Tab_CardAwakeningItem();
			_instCardAwakeningItem.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			_instCardAwakeningItem.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardAwakeningItem.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
			return _instCardAwakeningItem;
		}
	}
}
