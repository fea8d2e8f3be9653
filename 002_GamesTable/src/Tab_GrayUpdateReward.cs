/*
 * Parses rows of the GrayUpdateReward text table into an int Id, an int SystemMail and a Version
 * string. SerializableTable is the row parser that LoadTable hands to TableManager.ReaderPList.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GrayUpdateReward
    {
        private const string TAB_FILE_DATA = "Table/GrayUpdateReward.txt";
        
        /// <summary>
        /// Four columns per row: Id at 0, Version at 2 and SystemMail at 3; column 1 is not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_VERSION = 2,
            ID_SYSTEMMAIL = 3,
            MAX_RECORD = 4,
        }
        
        private int m_Id;
        
        private int m_SystemMail;
        
        /// <summary>
        /// Version is kept exactly as the row text. Nothing here parses or compares it, so
        /// comparing versions is not done by this class.
        /// </summary>
        private string m_Version;
        
        private static SerializableTable<Tab_GrayUpdateReward> s_SerializableTable;
        
        public Tab_GrayUpdateReward()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int SystemMail
        {
            get
            {
                return this.m_SystemMail;
            }
        }
        
        public string Version
        {
            get
            {
                return this.m_Version;
            }
        }
        
        /// <summary>
        /// Returns true or throws a TableException; a false result from ReaderPList never reaches
        /// the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GrayUpdateReward>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GrayUpdateReward>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Rejects any row whose length differs from 4 before reading, so a 3-column row never
        /// reaches the SystemMail read at position 3.
        /// </summary>
        public static Tab_GrayUpdateReward SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GrayUpdateReward a = new Tab_GrayUpdateReward();
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_SystemMail = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SYSTEMMAIL))]);
            a.m_Version = valuesList[((int)(_ID.ID_VERSION))];
            return a;
        }
    }
}
