/*
 * Parses each row of the ContributeRate text table into a record of four integers: day, give type,
 * id and rate. LoadTable passes SerializableTable to TableManager.ReaderPList to fill the caller's
 * dictionary, whose list values allow several rows under one key. The rows are read-only
 * afterwards.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ContributeRate
    {
        private const string TAB_FILE_DATA = "Table/ContributeRate.txt";
        
        private int m_Day;
        private int m_GiveType;
        private int m_Id;
        private int m_Rate;
        
        public Tab_ContributeRate () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_ContributeRate.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions. Column 1 is skipped and never read, yet it counts toward MAX_RECORD,
        /// so a row needs exactly 5 cells.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DAY = 2,
            ID_GIVETYPE = 3,
            ID_RATE = 4,
            MAX_RECORD = 5
        }
        
        public int Day
        {
            get
            {
                return m_Day;
            }
        }
        
        public int GiveType
        {
            get
            {
                return m_GiveType;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int Rate
        {
            get
            {
                return m_Rate;
            }
        }
        
        /// <summary>
        /// A false result from ReaderPList becomes an exception here, so the returned true carries
        /// no information.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ContributeRate>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ContributeRate>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Rejects any row whose cell count is not 5, then builds the record with an object
        /// initializer. The initializer can set the private fields because it runs inside the
        /// class.
        /// </summary>
        public static Tab_ContributeRate SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_ContributeRate._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_ContributeRate._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_ContributeRate{m_Day = TableManager.ConvertToInt32(valuesList[2]), m_GiveType = TableManager.ConvertToInt32(valuesList[3]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Rate = TableManager.ConvertToInt32(valuesList[4])};
        }
    }
    
}
