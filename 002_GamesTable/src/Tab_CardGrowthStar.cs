/*
 * Parses the CardGrowthStar table, whose rows carry only an Id and a Star integer. LoadTable and
 * SerializableTable follow the same load path as the other table classes in this namespace.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardGrowthStar
	{
		private const string TAB_FILE_DATA="Table/CardGrowthStar.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_Id;
	
		private int m_Star;
	

		public int Id
		{
			get{ return m_Id;}
		}
		public int Star
		{
			get{ return m_Star;}
		}
	

		/// <summary>
		/// Three cells per row: the id in column 0 and Star in column 2. Column 1 is counted in
		/// MAX_RECORD but never read, so a two-cell row is rejected.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_STAR = 2,
			MAX_RECORD = 3,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardGrowthStar>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardGrowthStar>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardGrowthStar SerializableTable(string[] valuesList, int skey)
		{
			// A mismatched width throws instead of leaving Star at its default of 0.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardGrowthStar _instCardGrowthStar = new Tab_CardGrowthStar();
			_instCardGrowthStar.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardGrowthStar.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
			return _instCardGrowthStar;
		}
	}
}
