/*
 * Reads Table/HeroLevel.txt into Tab_HeroLevel rows, each holding two integers, Id and ExpNeed.
 * LoadTable hands the path and SerializableTable to TableManager.ReaderPList and throws
 * TableException instead of returning false.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HeroLevel
    {
        private int m_ExpNeed;
        private int m_Id;
        private const string TAB_FILE_DATA="Table/HeroLevel.txt";
        /// <summary>
        /// Only columns 0 and 2 are named. MAX_RECORD 3 also counts column 1, which is skipped.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EXPNEED = 2,
            MAX_RECORD = 3,
        }
        
        private static SerializableTable<Tab_HeroLevel> s_SerializableDelegate;
        
        public Tab_HeroLevel()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int ExpNeed
        {
            get
            {
                return this.m_ExpNeed;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public static bool LoadTable(Dictionary<int, List<Tab_HeroLevel>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroLevel>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        public static Tab_HeroLevel SerializableTable(string[] valuesList, int skey)
        {
            // Rows must have exactly 3 cells. A 2-cell row throws even though only two values are
            // kept, because column 1 is still expected in the file.
            if ((valuesList.Length != 3))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroLevel SerializableClass = new Tab_HeroLevel();
            // ExpNeed comes from cell 2 and Id from cell 0; both are converted with
            // ConvertToInt32.
            SerializableClass.m_ExpNeed = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            return SerializableClass;
        }
    }
}
