/*
 * Turns each four-value row of the IncubationDrawCard table into a record of Id, CardID and Attr.
 * SerializableTable parses the rows when LoadTable hands it to TableManager.ReaderPList.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// IncubationDrawCard.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_IncubationDrawCard

	{
		private const string TAB_FILE_DATA				 = "Table/IncubationDrawCard.txt";
		private int m_Attr;
		private int m_CardID;
		private int m_Id;
		private static SerializableTable<Tab_IncubationDrawCard> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				Attr										{get {return m_Attr;}}
		public int     				CardID										{get {return m_CardID;}}
		public int     				Id											{get {return m_Id;}}
		public static bool			LoadTable(Dictionary<int, List<Tab_IncubationDrawCard>> _tab){
			if(!TableManager.ReaderPList<Tab_IncubationDrawCard>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		/// <summary>
		/// Id sits at 0, CardID at 2 and Attr at 3. Position 1 is counted in MAX_RECORD but never
		/// read.
		/// </summary>
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CARDID = 2,
			ID_ATTR = 3,
			MAX_RECORD	= 4// max field
			
		};

		public static Tab_IncubationDrawCard SerializableTable(string[] valuesList,int skey){
			// Any row without exactly four values throws, naming the file and both counts.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_IncubationDrawCard tmp = new Tab_IncubationDrawCard();
			tmp.m_Attr = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTR]);
			tmp.m_CardID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			return tmp;
		}
	}
}
