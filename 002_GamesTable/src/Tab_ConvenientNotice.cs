/*
 * Maps each row of the ConvenientNotice text table to a record of fifteen integers, one per
 * column: column 0 and columns 2 through 15. LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary. SerializableTable enforces the
 * column count before converting anything. Fields are set once there and exposed only through
 * getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ConvenientNotice
    {
        /// <summary>
        /// Path handed to ReaderPList and quoted in both exception messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ConvenientNotice.txt";
        
        /// <summary>
        /// Each of these fields comes from one column listed in _ID, and none is set outside
        /// SerializableTable.
        /// </summary>
        private int m_AsyncPVP;
        private int m_Battle;
        private int m_Fair;
        private int m_GuidRoom;
        private int m_Guild;
        private int m_HeLuo;
        private int m_House;
        private int m_Id;
        private int m_IsFiltered;
        private int m_JiSi;
        private int m_Lobby;
        private int m_Map;
        private int m_Story;
        private int m_StoryCS;
        private int m_TimeOut;
        
        /// <summary>
        /// Parameterless constructor that the object initializer in SerializableTable calls.
        /// </summary>
        public Tab_ConvenientNotice () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_ConvenientNotice.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions in the file. Column 1 is absent here and never read, so a row must have
        /// 16 cells even though only 15 are converted. The literal indices in SerializableTable
        /// repeat these numbers rather than using the enum.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_LOBBY = 2,
            ID_BATTLE = 3,
            ID_MAP = 4,
            ID_GUILD = 5,
            ID_JISI = 6,
            ID_HELUO = 7,
            ID_STORYCS = 8,
            ID_ASYNCPVP = 9,
            ID_HOUSE = 10,
            ID_GUIDROOM = 11,
            ID_STORY = 12,
            ID_FAIR = 13,
            ID_TIMEOUT = 14,
            ID_ISFILTERED = 15,
            MAX_RECORD = 16
        }
        
        public int AsyncPVP
        {
            get
            {
                return m_AsyncPVP;
            }
        }
        
        public int Battle
        {
            get
            {
                return m_Battle;
            }
        }
        
        public int Fair
        {
            get
            {
                return m_Fair;
            }
        }
        
        public int GuidRoom
        {
            get
            {
                return m_GuidRoom;
            }
        }
        
        public int Guild
        {
            get
            {
                return m_Guild;
            }
        }
        
        public int HeLuo
        {
            get
            {
                return m_HeLuo;
            }
        }
        
        public int House
        {
            get
            {
                return m_House;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int IsFiltered
        {
            get
            {
                return m_IsFiltered;
            }
        }
        
        public int JiSi
        {
            get
            {
                return m_JiSi;
            }
        }
        
        public int Lobby
        {
            get
            {
                return m_Lobby;
            }
        }
        
        public int Map
        {
            get
            {
                return m_Map;
            }
        }
        
        public int Story
        {
            get
            {
                return m_Story;
            }
        }
        
        public int StoryCS
        {
            get
            {
                return m_StoryCS;
            }
        }
        
        public int TimeOut
        {
            get
            {
                return m_TimeOut;
            }
        }
        
        /// <summary>
        /// Throws TableException naming the file when ReaderPList returns false; otherwise returns
        /// true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ConvenientNotice>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ConvenientNotice>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// A row of any length other than 16 throws before any conversion, so a partial record is
        /// never returned. The initializer lists fields alphabetically, not by column: for example,
        /// m_AsyncPVP reads column 9 and m_Battle reads column 3. Each cell goes through
        /// TableManager.ConvertToInt32, so how blank or non-numeric cells turn out depends on that
        /// method.
        /// </summary>
        public static Tab_ConvenientNotice SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_ConvenientNotice._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_ConvenientNotice._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_ConvenientNotice{m_AsyncPVP = TableManager.ConvertToInt32(valuesList[9]), m_Battle = TableManager.ConvertToInt32(valuesList[3]), m_Fair = TableManager.ConvertToInt32(valuesList[13]), m_GuidRoom = TableManager.ConvertToInt32(valuesList[11]), m_Guild = TableManager.ConvertToInt32(valuesList[5]), m_HeLuo = TableManager.ConvertToInt32(valuesList[7]), m_House = TableManager.ConvertToInt32(valuesList[10]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_IsFiltered = TableManager.ConvertToInt32(valuesList[15]), m_JiSi = TableManager.ConvertToInt32(valuesList[6]), m_Lobby = TableManager.ConvertToInt32(valuesList[2]), m_Map = TableManager.ConvertToInt32(valuesList[4]), m_Story = TableManager.ConvertToInt32(valuesList[12]), m_StoryCS = TableManager.ConvertToInt32(valuesList[8]), m_TimeOut = TableManager.ConvertToInt32(valuesList[14])};
        }
    }
    
}
