/*
 * Turns each five-value row of the Level2OfflineMissions table into a record of Id, CanAcceptNum
 * and a begin and end mission id. LoadTable passes SerializableTable to TableManager.ReaderPList
 * as the row parser and throws if the read fails.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// Level2OfflineMissions.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_Level2OfflineMissions

	{
		private const string TAB_FILE_DATA				 = "Table/Level2OfflineMissions.txt";
		private int m_CanAcceptNum;
		private int m_Id;
		private int m_MissionBeginId;
		private int m_MissionEndId;
		private static SerializableTable<Tab_Level2OfflineMissions> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				CanAcceptNum								{get {return m_CanAcceptNum;}}
		public int     				Id											{get {return m_Id;}}
		public int     				MissionBeginId								{get {return m_MissionBeginId;}}
		public int     				MissionEndId								{get {return m_MissionEndId;}}
		/// <summary>
		/// Any failed read becomes an exception, so this method either returns true or does not
		/// return.
		/// </summary>
		public static bool			LoadTable(Dictionary<int, List<Tab_Level2OfflineMissions>> _tab){
			if(!TableManager.ReaderPList<Tab_Level2OfflineMissions>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CANACCEPTNUM = 2,
			ID_MISSIONBEGINID = 3,
			/// <summary>
			/// The begin and end ids come from adjacent columns 3 and 4; nothing here checks their
			/// order.
			/// </summary>
			ID_MISSIONENDID = 4,
			MAX_RECORD	= 5// max field
			
		};

		public static Tab_Level2OfflineMissions SerializableTable(string[] valuesList,int skey){
			// A row must have exactly 5 values, including the unread position 1, or loading stops.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_Level2OfflineMissions tmp = new Tab_Level2OfflineMissions();
			tmp.m_CanAcceptNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANACCEPTNUM]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_MissionBeginId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONBEGINID]);
			tmp.m_MissionEndId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONENDID]);
			return tmp;
		}
	}
}
