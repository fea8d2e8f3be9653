/*
 * Parses CardThemeHire rows into an id, a cost and a battle count. LoadTable passes the table path
 * and SerializableTable to TableManager.ReaderPList and throws a TableException on a false result.
 * SerializableTable checks the field count and fills all three ints in one object initializer.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardThemeHire
	{
		private const string TAB_FILE_DATA = "Table/CardThemeHire.txt";
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// 卡牌标示
			ID_COST = 2,	// 费用
			ID_BATTLETIMES = 3,	// 对战次数
			/// <summary>
			/// Equals 4, so a row needs four fields, including column 1, which is never read.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_BattleTimes;
		public int BattleTimes{ get { return m_BattleTimes;} }
		private int m_Cost;
		public int Cost{ get { return m_Cost;} }
		private int m_Id;
		public int Id{ get { return m_Id;} }
		private static SerializableTable<Tab_CardThemeHire> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardThemeHire>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardThemeHire>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardThemeHire SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			return new Tab_CardThemeHire() 
				{
				m_BattleTimes = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLETIMES]),
				m_Cost = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COST]),
				m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]),
				};
		}
	}
}
