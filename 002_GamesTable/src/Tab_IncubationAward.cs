/*
 * Turns each four-value row of the IncubationAward table into a record of Id, Point and PieceNum.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser and throws if
 * the read fails.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// IncubationAward.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_IncubationAward

	{
		private const string TAB_FILE_DATA				 = "Table/IncubationAward.txt";
		private int m_Id;
		private int m_PieceNum;
		private int m_Point;
		private static SerializableTable<Tab_IncubationAward> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				Id											{get {return m_Id;}}
		public int     				PieceNum									{get {return m_PieceNum;}}
		public int     				Point										{get {return m_Point;}}
		public static bool			LoadTable(Dictionary<int, List<Tab_IncubationAward>> _tab){
			if(!TableManager.ReaderPList<Tab_IncubationAward>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_POINT = 2,
			ID_PIECENUM = 3,
			/// <summary>
			/// Four values per row: Id at 0, Point at 2, PieceNum at 3. Position 1 is counted but
			/// not read.
			/// </summary>
			MAX_RECORD	= 4// max field
			
		};

		public static Tab_IncubationAward SerializableTable(string[] valuesList,int skey){
			// A row of any length but 4 throws before any field is set, so no partial record is
			// built.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_IncubationAward tmp = new Tab_IncubationAward();
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_PieceNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PIECENUM]);
			tmp.m_Point = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POINT]);
			return tmp;
		}
	}
}
