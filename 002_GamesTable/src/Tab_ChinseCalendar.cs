/*
 * Maps rows of the lunar calendar text table to read-only Tab_ChinseCalendar records: LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList, which fills the caller's
 * dictionary, and SerializableTable builds one record from one row of string fields by reading
 * each column at its _ID position.
 */
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_ChinseCalendar
    {
        private static SerializableTable<Tab_ChinseCalendar> _ins;
        
    private const string TAB_FILE_DATA = "Table/ChinseCalendar.txt";
        #region Fields

        #endregion

        #region Field Properties
		///<summary>
		/// 生肖
		///</summary>
        public string AnimalYear { get { return m_AnimalYear; } } 
		private string m_AnimalYear;
		///<summary>
		/// 农历日
		///</summary>
        public string ChineseDay { get { return m_ChineseDay; } } 
		private string m_ChineseDay;
		///<summary>
		/// 农历月
		///</summary>
        public string ChineseMonth { get { return m_ChineseMonth; } } 
		private string m_ChineseMonth;
		///<summary>
		/// ID
		///</summary>
        public int Id { get { return m_Id; } } 
		private int m_Id;
		///<summary>
		/// 纪日
		///</summary>
        public string JiaZiDay { get { return m_JiaZiDay; } } 
		private string m_JiaZiDay;
		///<summary>
		/// 纪月
		///</summary>
        public string JiaZiMonth { get { return m_JiaZiMonth; } } 
		private string m_JiaZiMonth;
		///<summary>
		/// 纪年
		///</summary>
        public string JiaZiYear { get { return m_JiaZiYear; } } 
		private string m_JiaZiYear;
        #endregion

        /// <summary>
        /// Each member's value is a column position in a row. ID_ID is 0 and ID_CHINESEMONTH is set
        /// to 2, so no field reads column 1. The members after it count up 3 to 7, which makes
        /// MAX_RECORD 8, the exact number of fields a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ///<summary>
			/// ID
			///</summary>
            ID_ID,
			///<summary>
			/// 农历月
			///</summary>
            ID_CHINESEMONTH = 2,
			///<summary>
			/// 农历日
			///</summary>
            ID_CHINESEDAY,
			///<summary>
			/// 生肖
			///</summary>
            ID_ANIMALYEAR,
			///<summary>
			/// 纪年
			///</summary>
            ID_JIAZIYEAR,
			///<summary>
			/// 纪月
			///</summary>
            ID_JIAZIMONTH,
			///<summary>
			/// 纪日
			///</summary>
            ID_JIAZIDAY,

            MAX_RECORD,
        }
		///<summary>
		/// 文件名
		///</summary>
        public static string GetInstanceFile()
        {
			return TAB_FILE_DATA;
		}

        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ChinseCalendar>> _tab)
        {
            // A false result from the reader is turned into an exception, so true is the only
            // value this method returns.
            if (!TableManager.ReaderPList<Tab_ChinseCalendar>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            
            return true;
        }

        public static Tab_ChinseCalendar SerializableTable(string[] valuesList, int skey)
        {
            // Any row whose field count is not MAX_RECORD (8) is rejected before indexing. This
            // keeps every valuesList index below in range, and the message reports both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            // Only Id is converted to a number; the other six values are stored as the row's
            // strings.
            return new Tab_ChinseCalendar
            {
				//vo 和 对象基础数据赋值
				m_AnimalYear = valuesList[(int)_ID.ID_ANIMALYEAR],
				m_ChineseDay = valuesList[(int)_ID.ID_CHINESEDAY],
				m_ChineseMonth = valuesList[(int)_ID.ID_CHINESEMONTH],
				m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
				m_JiaZiDay = valuesList[(int)_ID.ID_JIAZIDAY],
				m_JiaZiMonth = valuesList[(int)_ID.ID_JIAZIMONTH],
				m_JiaZiYear = valuesList[(int)_ID.ID_JIAZIYEAR],

            }; 
        }

        #region VOCreator

        #endregion

    }
}
