/*
 * Parses rows of the GatherPoint text table into records holding seven int values, all converted
 * with TableManager.ConvertToInt32. LoadTable gives ReaderPList the path and SerializableTable as
 * the row parser, and turns a false result into a TableException. SerializableTable rejects any
 * row whose column count is not exactly 8.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GatherPoint
    {
        private const string TAB_FILE_DATA = "Table/GatherPoint.txt";
        
        /// <summary>
        /// Zero-based column positions. Column 1 is skipped, so the seven fields occupy positions 0
        /// and 2 to 7, and a row needs 8 columns in all.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POOLID = 2,
            ID_MODLEID = 3,
            ID_COSTVIGOUR = 4,
            ID_DROPID = 5,
            ID_LUCKYRATE = 6,
            ID_LUCKYDROPID = 7,
            MAX_RECORD = 8,
        }
        
        private int m_CostVigour;
        
        private int m_DropId;
        
        private int m_Id;
        
        private int m_LuckyDropId;
        
        private int m_LuckyRate;
        
        private int m_ModleId;
        
        private int m_PoolId;
        
        private static SerializableTable<Tab_GatherPoint> s_SerializableTable;
        
        public Tab_GatherPoint()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int CostVigour
        {
            get
            {
                return this.m_CostVigour;
            }
        }
        
        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int LuckyDropId
        {
            get
            {
                return this.m_LuckyDropId;
            }
        }
        
        public int LuckyRate
        {
            get
            {
                return this.m_LuckyRate;
            }
        }
        
        public int ModleId
        {
            get
            {
                return this.m_ModleId;
            }
        }
        
        public int PoolId
        {
            get
            {
                return this.m_PoolId;
            }
        }
        
        /// <summary>
        /// Throws instead of returning false, so true is the only value it gives back.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GatherPoint>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GatherPoint>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Checks the column count before reading anything. A 7-column row throws with the file
        /// name in the message rather than failing on an index past the end of the array.
        /// </summary>
        public static Tab_GatherPoint SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GatherPoint a = new Tab_GatherPoint();
            // Every value in this table goes through ConvertToInt32; none is stored as raw text.
            // Assignments are in field-name order, while each read uses its enum position.
            a.m_CostVigour = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_COSTVIGOUR))]);
            a.m_DropId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_DROPID))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_LuckyDropId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_LUCKYDROPID))]);
            a.m_LuckyRate = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_LUCKYRATE))]);
            a.m_ModleId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_MODLEID))]);
            a.m_PoolId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_POOLID))]);
            return a;
        }
    }
}
