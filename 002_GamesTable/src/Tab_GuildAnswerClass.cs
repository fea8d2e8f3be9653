/*
 * Parses rows of the GuildAnswerClass text table into records of an Id, a Name string and seven
 * int values, one per weekday. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList and throws a TableException if that returns false. SerializableTable
 * accepts only 10-column rows and converts every column except Name with ConvertToInt32. Values
 * are read through get-only properties, one per day, rather than by a day index.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GuildAnswerClass
    {
        private const string TAB_FILE_DATA = "Table/GuildAnswerClass.txt";
        
        /// <summary>
        /// Column 1 is skipped. The day columns run from Sunday at 3 through Saturday at 9, so a
        /// day's column is 3 plus its distance from Sunday; for example, Wednesday is at 3 + 3 = 6.
        /// MAX_RECORD, 10, is one past Saturday.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_SUNDAYOPEN = 3,
            ID_MONDAYOPEN = 4,
            ID_TUESDAYOPEN = 5,
            ID_WEDNESDAYOPEN = 6,
            ID_THURSDAYOPEN = 7,
            ID_FRIDAYOPEN = 8,
            ID_SATURDAYOPEN = 9,
            MAX_RECORD = 10,
        }
        
        /// <summary>
        /// The seven day fields are declared and assigned in name order, Friday first, which
        /// differs from their Sunday-to-Saturday column order. Each still reads its own column by
        /// enum position.
        /// </summary>
        private int m_FridayOpen;
        
        private int m_Id;
        
        private int m_MondayOpen;
        
        private string m_Name;
        
        private int m_SaturdayOpen;
        
        private int m_SundayOpen;
        
        private int m_ThursdayOpen;
        
        private int m_TuesdayOpen;
        
        private int m_WednesdayOpen;
        
        private static SerializableTable<Tab_GuildAnswerClass> s_SerializableTable;
        
        public Tab_GuildAnswerClass()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int FridayOpen
        {
            get
            {
                return this.m_FridayOpen;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int MondayOpen
        {
            get
            {
                return this.m_MondayOpen;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public int SaturdayOpen
        {
            get
            {
                return this.m_SaturdayOpen;
            }
        }
        
        public int SundayOpen
        {
            get
            {
                return this.m_SundayOpen;
            }
        }
        
        public int ThursdayOpen
        {
            get
            {
                return this.m_ThursdayOpen;
            }
        }
        
        public int TuesdayOpen
        {
            get
            {
                return this.m_TuesdayOpen;
            }
        }
        
        public int WednesdayOpen
        {
            get
            {
                return this.m_WednesdayOpen;
            }
        }
        
        /// <summary>
        /// Returns true on success; every failure path throws, naming the file in the message.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildAnswerClass>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GuildAnswerClass>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// A row of any length other than 10 throws before any field is read, so a 9-column row
        /// cannot fail later on the SaturdayOpen read at position 9.
        /// </summary>
        public static Tab_GuildAnswerClass SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GuildAnswerClass a = new Tab_GuildAnswerClass();
            a.m_FridayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_FRIDAYOPEN))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_MondayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_MONDAYOPEN))]);
            // Name is the only column kept as raw text. A record built with the public constructor
            // has Name null and every day value 0.
            a.m_Name = valuesList[((int)(_ID.ID_NAME))];
            a.m_SaturdayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SATURDAYOPEN))]);
            a.m_SundayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SUNDAYOPEN))]);
            a.m_ThursdayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_THURSDAYOPEN))]);
            a.m_TuesdayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_TUESDAYOPEN))]);
            a.m_WednesdayOpen = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_WEDNESDAYOPEN))]);
            return a;
        }
    }
}
