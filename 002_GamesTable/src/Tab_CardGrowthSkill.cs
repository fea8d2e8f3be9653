/*
 * Turns each row of the CardGrowthSkill table into an Id, a Rare value and a Star value, all
 * integers. Loading runs through LoadTable, which throws a TableException when
 * TableManager.ReaderPList returns false, and through SerializableTable, which parses one row.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardGrowthSkill
	{
		private const string TAB_FILE_DATA="Table/CardGrowthSkill.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_Id;
	
		private int m_Rare;
	
		private int m_Star;
	

		public int Id
		{
			get{ return m_Id;}
		}
		public int Rare
		{
			get{ return m_Rare;}
		}
		public int Star
		{
			get{ return m_Star;}
		}
	

		/// <summary>
		/// Rows must have 4 cells. Rare is column 2 and Star is column 3, with column 1 skipped.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_RARE = 2,
			ID_STAR = 3,
			MAX_RECORD = 4,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardGrowthSkill>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardGrowthSkill>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardGrowthSkill SerializableTable(string[] valuesList, int skey)
		{
			// The message reports MAX_RECORD, which is 4, beside the row's actual length.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardGrowthSkill _instCardGrowthSkill = new Tab_CardGrowthSkill();
			_instCardGrowthSkill.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardGrowthSkill.m_Rare = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RARE]);
			_instCardGrowthSkill.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
			return _instCardGrowthSkill;
		}
	}
}
