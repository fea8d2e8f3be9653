/*
 * Parses rows of the CardAwakeningEx table into records holding an id, a title, a description and
 * an integer Mission value. LoadTable passes GetInstanceFile's path and SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary. It turns a false result into a
 * TableException, so it either returns true or throws.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardAwakeningEx
	{
		private const string TAB_FILE_DATA="Table/CardAwakeningEx.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private string m_Desc;
	
		private int m_Id;
	
		private int m_Mission;
	
		private string m_Title;
	

		public string Desc
		{
			get{ return m_Desc;}
		}
		public int Id
		{
			get{ return m_Id;}
		}
		public int Mission
		{
			get{ return m_Mission;}
		}
		public string Title
		{
			get{ return m_Title;}
		}
	

		/// <summary>
		/// A row must have exactly 5 cells: the id in column 0, then title, description and mission
		/// in columns 2 to 4. Column 1 is not read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_TITLE = 2,
			ID_DESC = 3,
			ID_MISSION = 4,
			MAX_RECORD = 5,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardAwakeningEx>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardAwakeningEx>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardAwakeningEx SerializableTable(string[] valuesList, int skey)
		{
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardAwakeningEx _instCardAwakeningEx = new Tab_CardAwakeningEx();
			_instCardAwakeningEx.m_Desc = valuesList[(int)_ID.ID_DESC];
			_instCardAwakeningEx.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardAwakeningEx.m_Mission = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSION]);
			_instCardAwakeningEx.m_Title = valuesList[(int)_ID.ID_TITLE];
			return _instCardAwakeningEx;
		}
	}
}
