/*
 * Turns each ten-value row of the IncubationCardAwardPhase table into a record holding two point
 * percentages, four draw-card values, an award id and a text id. LoadTable passes
 * SerializableTable to TableManager.ReaderPList and throws if the read fails. SerializableTable
 * checks the row length, then converts each column to an int.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// IncubationCardAwardPhase.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_IncubationCardAwardPhase

	{
		private const string TAB_FILE_DATA				 = "Table/IncubationCardAwardPhase.txt";
		private int m_AwardID;
		private int m_DescDicID;
		private int m_DrawCardR;
		private int m_DrawCardSR;
		private int m_DrawCardSSR;
		private int m_DrawCardUR;
		private int m_Id;
		private int m_MaxPointPercent;
		/// <summary>
		/// Read from column 2, ahead of MaxPointPercent in column 3; the code does not check how
		/// the two compare.
		/// </summary>
		private int m_MixPointPercent;
		private static SerializableTable<Tab_IncubationCardAwardPhase> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				AwardID										{get {return m_AwardID;}}
		public int     				DescDicID									{get {return m_DescDicID;}}
		public int     				DrawCardR									{get {return m_DrawCardR;}}
		public int     				DrawCardSR									{get {return m_DrawCardSR;}}
		public int     				DrawCardSSR									{get {return m_DrawCardSSR;}}
		public int     				DrawCardUR									{get {return m_DrawCardUR;}}
		public int     				Id											{get {return m_Id;}}
		public int     				MaxPointPercent								{get {return m_MaxPointPercent;}}
		public int     				MixPointPercent								{get {return m_MixPointPercent;}}
		/// <summary>
		/// Throws instead of returning false when ReaderPList fails, so true is the only result a
		/// caller gets.
		/// </summary>
		public static bool			LoadTable(Dictionary<int, List<Tab_IncubationCardAwardPhase>> _tab){
			if(!TableManager.ReaderPList<Tab_IncubationCardAwardPhase>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_MIXPOINTPERCENT = 2,
			ID_MAXPOINTPERCENT = 3,
			/// <summary>
			/// The four draw-card values sit in adjacent columns 4 to 7, in the order R, SR, SSR,
			/// UR.
			/// </summary>
			ID_DRAWCARDR = 4,
			ID_DRAWCARDSR = 5,
			ID_DRAWCARDSSR = 6,
			ID_DRAWCARDUR = 7,
			ID_AWARDID = 8,
			ID_DESCDICID = 9,
			MAX_RECORD	= 10// max field
			
		};

		public static Tab_IncubationCardAwardPhase SerializableTable(string[] valuesList,int skey){
			// A row must hold exactly 10 values, including the unread position 1. Otherwise
			// loading stops and reports the expected and actual counts.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_IncubationCardAwardPhase tmp = new Tab_IncubationCardAwardPhase();
			tmp.m_AwardID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID]);
			tmp.m_DescDicID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DESCDICID]);
			tmp.m_DrawCardR = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWCARDR]);
			tmp.m_DrawCardSR = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWCARDSR]);
			tmp.m_DrawCardSSR = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWCARDSSR]);
			tmp.m_DrawCardUR = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWCARDUR]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_MaxPointPercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXPOINTPERCENT]);
			tmp.m_MixPointPercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIXPOINTPERCENT]);
			return tmp;
		}
	}
}
