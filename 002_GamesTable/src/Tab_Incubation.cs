/*
 * Turns rows of the Incubation table file into read-only Tab_Incubation records. LoadTable hands
 * the file path and SerializableTable to TableManager.ReaderPList, which fills the caller's
 * dictionary. SerializableTable checks that a row has exactly 24 values, then copies each column,
 * found by its _ID position, into a field. Callers then read the fields through getters; the
 * grouped award and need values are reached by index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// Incubation.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_Incubation

	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList and quoted in both load error messages.
		/// </summary>
		private const string TAB_FILE_DATA				 = "Table/Incubation.txt";
		/// <summary>
		/// The three award arrays run in parallel: slot i of m_AwardType, m_AwardId and
		/// m_AwardCount all come from the same award group in the row.
		/// </summary>
		private int[] m_AwardCount = new int[3];
		private int[] m_AwardId = new int[3];
		private int[] m_AwardType = new int[3];
		private int m_ClassId;
		private int m_Day;
		private int m_DayDicId;
		private int m_DescDicId;
		private int m_DropId;
		private int m_Id;
		private int m_ItemGainId;
		private int m_NameDicId;
		/// <summary>
		/// Holds the four need values from columns 9 to 12, in column order.
		/// </summary>
		private int[] m_NeedParam = new int[4];
		private int m_Point;
		private int m_TypeId;
		private static SerializableTable<Tab_Incubation> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int 					getAwardCountCount()						{ return 3; }
		/// <summary>
		/// Indexes outside 0 to 2 give -1 instead of throwing. For example, index 3 returns -1,
		/// while index 0 returns the value read from column 15.
		/// </summary>
		public int 					GetAwardCountbyIndex(int idx)				{ if(idx >= 0 && idx <3) return m_AwardCount[idx]; else return -1;}
		public int 					getAwardIdCount()							{ return 3; }
		public int 					GetAwardIdbyIndex(int idx)					{ if(idx >= 0 && idx <3) return m_AwardId[idx]; else return -1;}
		public int 					getAwardTypeCount()							{ return 3; }
		public int 					GetAwardTypebyIndex(int idx)				{ if(idx >= 0 && idx <3) return m_AwardType[idx]; else return -1;}
		public int     				ClassId										{get {return m_ClassId;}}
		public int     				Day											{get {return m_Day;}}
		public int     				DayDicId									{get {return m_DayDicId;}}
		public int     				DescDicId									{get {return m_DescDicId;}}
		public int     				DropId										{get {return m_DropId;}}
		public int     				Id											{get {return m_Id;}}
		public int     				ItemGainId									{get {return m_ItemGainId;}}
		public int     				NameDicId									{get {return m_NameDicId;}}
		public int 					getNeedParamCount()							{ return 4; }
		public int 					GetNeedParambyIndex(int idx)				{ if(idx >= 0 && idx <4) return m_NeedParam[idx]; else return -1;}
		public int     				Point										{get {return m_Point;}}
		public int     				TypeId										{get {return m_TypeId;}}
		/// <summary>
		/// Returns true on success; a false result from ReaderPList is turned into an exception, so
		/// callers never see false.
		/// </summary>
		public static bool			LoadTable(Dictionary<int, List<Tab_Incubation>> _tab){
			if(!TableManager.ReaderPList<Tab_Incubation>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		/// <summary>
		/// Column positions in a row. Position 1 has no entry, so it is never read, yet MAX_RECORD
		/// still counts it, so a row must carry it.
		/// </summary>
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CLASSID = 2,
			ID_TYPEID = 3,
			ID_POINT = 4,
			ID_DAY = 5,
			ID_DAYDICID = 6,
			ID_NAMEDICID = 7,
			ID_DESCDICID = 8,
			ID_NEEDPARAM1 = 9,
			ID_NEEDPARAM2 = 10,
			ID_NEEDPARAM3 = 11,
			ID_NEEDPARAM4 = 12,
			/// <summary>
			/// Awards sit in groups of three columns (type, id, count). Award slot i uses columns
			/// 13+3i, 14+3i and 15+3i, so slot 2 reads 19, 20 and 21.
			/// </summary>
			ID_AWARDTYPE1 = 13,
			ID_AWARDID1 = 14,
			ID_AWARDCOUNT1 = 15,
			ID_AWARDTYPE2 = 16,
			ID_AWARDID2 = 17,
			ID_AWARDCOUNT2 = 18,
			ID_AWARDTYPE3 = 19,
			ID_AWARDID3 = 20,
			ID_AWARDCOUNT3 = 21,
			ID_DROPID = 22,
			ID_ITEMGAINID = 23,
			MAX_RECORD	= 24// max field
			
		};

		public static Tab_Incubation SerializableTable(string[] valuesList,int skey){
			// Rejects any row whose value count differs from 24 and puts the expected and actual
			// counts in the message; a row of 23 or 25 values stops the load.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_Incubation tmp = new Tab_Incubation();
			// Fields are filled in name order, not column order. Each reads a fixed position, so
			// the order of these lines has no effect on the result.
			tmp.m_AwardCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT1]);
			tmp.m_AwardCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT2]);
			tmp.m_AwardCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT3]);
			tmp.m_AwardId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID1]);
			tmp.m_AwardId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID2]);
			tmp.m_AwardId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID3]);
			tmp.m_AwardType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE1]);
			tmp.m_AwardType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE2]);
			tmp.m_AwardType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE3]);
			tmp.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tmp.m_Day = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAY]);
			tmp.m_DayDicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYDICID]);
			tmp.m_DescDicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DESCDICID]);
			tmp.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_ItemGainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMGAINID]);
			tmp.m_NameDicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NAMEDICID]);
			tmp.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
			tmp.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
			tmp.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
			tmp.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
			tmp.m_Point = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POINT]);
			tmp.m_TypeId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPEID]);
			return tmp;
		}
	}
}
