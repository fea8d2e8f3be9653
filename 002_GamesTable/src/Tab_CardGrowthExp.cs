/*
 * Reads the CardGrowthExp table into records of four integers, Id, CoinCost, Exp and Star, each
 * converted with TableManager.ConvertToInt32. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList and throws if that returns false, so true is the only value it returns.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardGrowthExp
	{
		private const string TAB_FILE_DATA="Table/CardGrowthExp.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_CoinCost;
	
		private int m_Exp;
	
		private int m_Id;
	
		private int m_Star;
	

		public int CoinCost
		{
			get{ return m_CoinCost;}
		}
		public int Exp
		{
			get{ return m_Exp;}
		}
		public int Id
		{
			get{ return m_Id;}
		}
		public int Star
		{
			get{ return m_Star;}
		}
	

		/// <summary>
		/// Exactly 5 cells per row. CoinCost, Exp and Star sit in columns 2, 3 and 4, and column 1
		/// is not read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_COINCOST = 2,
			ID_EXP = 3,
			ID_STAR = 4,
			MAX_RECORD = 5,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardGrowthExp>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardGrowthExp>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardGrowthExp SerializableTable(string[] valuesList, int skey)
		{
			// Checked before construction, so a malformed row yields an exception, not a record
			// with default zeros.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardGrowthExp _instCardGrowthExp = new Tab_CardGrowthExp();
			_instCardGrowthExp.m_CoinCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST]);
			_instCardGrowthExp.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
			_instCardGrowthExp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardGrowthExp.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
			return _instCardGrowthExp;
		}
	}
}
