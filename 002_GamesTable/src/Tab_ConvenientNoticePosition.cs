/*
 * Parses each row of the ConvenientNoticePosition text table into a record with three integers,
 * two floats and one string. LoadTable passes SerializableTable to TableManager.ReaderPList to
 * fill the caller's dictionary. After that, the values are exposed through getters only.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ConvenientNoticePosition
    {
        private const string TAB_FILE_DATA = "Table/ConvenientNoticePosition.txt";
        
        private int m_Id;
        private int m_IsActive;
        private int m_Layer;
        private float m_OffsetX;
        private float m_OffsetY;
        /// <summary>
        /// Stored exactly as the cell string that SerializableTable receives.
        /// </summary>
        private string m_Tip;
        
        public Tab_ConvenientNoticePosition () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_ConvenientNoticePosition.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions. Column 1 is skipped, so a row must carry 7 cells while only 6 are
        /// read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_OFFSETX = 2,
            ID_OFFSETY = 3,
            ID_TIP = 4,
            ID_ISACTIVE = 5,
            ID_LAYER = 6,
            MAX_RECORD = 7
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int IsActive
        {
            get
            {
                return m_IsActive;
            }
        }
        
        public int Layer
        {
            get
            {
                return m_Layer;
            }
        }
        
        public float OffsetX
        {
            get
            {
                return m_OffsetX;
            }
        }
        
        public float OffsetY
        {
            get
            {
                return m_OffsetY;
            }
        }
        
        public string Tip
        {
            get
            {
                return m_Tip;
            }
        }
        
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList never reaches the caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ConvenientNoticePosition>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ConvenientNoticePosition>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Row length must be exactly 7, or a TableException is thrown. OffsetX and OffsetY
        /// (columns 2 and 3) go through ConvertToSingle, while Tip (column 4) is stored as the raw
        /// cell text. The @ prefix on valuesList is only C# verbatim-identifier syntax and changes
        /// nothing.
        /// </summary>
        public static Tab_ConvenientNoticePosition SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_ConvenientNoticePosition._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_ConvenientNoticePosition._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_ConvenientNoticePosition{m_Id = TableManager.ConvertToInt32(valuesList[0]), m_IsActive = TableManager.ConvertToInt32(valuesList[5]), m_Layer = TableManager.ConvertToInt32(valuesList[6]), m_OffsetX = TableManager.ConvertToSingle(valuesList[2]), m_OffsetY = TableManager.ConvertToSingle(valuesList[3]), m_Tip = @valuesList[4]};
        }
    }
    
}
