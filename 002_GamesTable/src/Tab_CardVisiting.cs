/*
 * Parses CardVisiting rows into an id, a card id and a misc id. LoadTable passes the table path
 * and SerializableTable to TableManager.ReaderPList and throws a TableException if that call
 * returns false. SerializableTable checks the field count and fills the three ints in one object
 * initializer.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardVisiting
	{
		private const string TAB_FILE_DATA = "Table/CardVisiting.txt";
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// 武将访问信息一览id
			ID_CARDID = 2,	// 武将id
			ID_MISCID = 3,	// 低聊相关信息id
			/// <summary>
			/// Equals 4; column 1 must be present but is never read.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_CardID;
		public int CardID{ get { return m_CardID;} }
		private int m_Id;
		public int Id{ get { return m_Id;} }
		private int m_MiscID;
		public int MiscID{ get { return m_MiscID;} }
		private static SerializableTable<Tab_CardVisiting> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardVisiting>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardVisiting>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardVisiting SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			return new Tab_CardVisiting() 
				{
				m_CardID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDID]),
				m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]),
				m_MiscID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MISCID]),
				};
		}
	}
}
