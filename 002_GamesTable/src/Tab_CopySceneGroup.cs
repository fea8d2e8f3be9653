/*
 * Parses each row of the CopySceneGroup text table into a record of ten integers, a name string
 * and a fixed array of 21 copy-scene ids. LoadTable passes SerializableTable to
 * TableManager.ReaderPList to fill the caller's dictionary. SerializableTable checks for exactly
 * 33 cells, then copies scalars from column 0 and columns 2 to 11, and the array from columns 12
 * to 32. The array is read through getCopySceneCount and the bounds-checked GetCopyScenebyIndex,
 * and every other value through a getter.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CopySceneGroup
    {
        private const string TAB_FILE_DATA = "Table/CopySceneGroup.txt";
        
        /// <summary>
        /// Slot i holds column 12 + i, so slot 0 is column 12 and slot 20 is column 32. The length
        /// 21 is also hard-coded in getCopySceneCount and GetCopyScenebyIndex, and all three must
        /// change together.
        /// </summary>
        private int[]  m_CopyScene = new int[21];
        private int m_BaseGroup;
        private int m_CopySceneOpenId;
        private int m_Cycle;
        private int m_FightCount;
        private int m_FightCountClearType;
        private int m_Id;
        private int m_IsMustPassPre;
        private int m_IsOpen;
        private string m_Name;
        private int m_QuitBattleTips;
        private int m_TeamEntryGroupId;
        
        /// <summary>
        /// Constructing an instance also allocates its own 21-slot m_CopyScene array through the
        /// field initializer, which SerializableTable then fills.
        /// </summary>
        public Tab_CopySceneGroup () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_CopySceneGroup.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions, with ID_COPYSCENE_i at 12 + i; column 1 has no entry and is never
        /// read. MAX_RECORD of 33 is one past the last array column, and it is the only member
        /// SerializableTable reads.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_ISOPEN = 3,
            ID_BASEGROUP = 4,
            ID_QUITBATTLETIPS = 5,
            ID_FIGHTCOUNT = 6,
            ID_FIGHTCOUNTCLEARTYPE = 7,
            ID_CYCLE = 8,
            ID_TEAMENTRYGROUPID = 9,
            ID_COPYSCENEOPENID = 10,
            ID_ISMUSTPASSPRE = 11,
            ID_COPYSCENE_0 = 12,
            ID_COPYSCENE_1 = 13,
            ID_COPYSCENE_2 = 14,
            ID_COPYSCENE_3 = 15,
            ID_COPYSCENE_4 = 16,
            ID_COPYSCENE_5 = 17,
            ID_COPYSCENE_6 = 18,
            ID_COPYSCENE_7 = 19,
            ID_COPYSCENE_8 = 20,
            ID_COPYSCENE_9 = 21,
            ID_COPYSCENE_10 = 22,
            ID_COPYSCENE_11 = 23,
            ID_COPYSCENE_12 = 24,
            ID_COPYSCENE_13 = 25,
            ID_COPYSCENE_14 = 26,
            ID_COPYSCENE_15 = 27,
            ID_COPYSCENE_16 = 28,
            ID_COPYSCENE_17 = 29,
            ID_COPYSCENE_18 = 30,
            ID_COPYSCENE_19 = 31,
            ID_COPYSCENE_20 = 32,
            MAX_RECORD = 33
        }
        
        public int BaseGroup
        {
            get
            {
                return m_BaseGroup;
            }
        }
        
        public int CopySceneOpenId
        {
            get
            {
                return m_CopySceneOpenId;
            }
        }
        
        /// <summary>
        /// Returns the fixed slot count, not the number of meaningful ids. Every slot is filled
        /// from the file, whatever the cell holds.
        /// </summary>
        public int getCopySceneCount()
        {
            return 21;
        }
        
        /// <summary>
        /// Returns the id in slot idx, or -1 for idx below 0 or above 20. For example, idx 20
        /// returns the value from column 32, and idx 21 returns -1. A -1 read from the file looks
        /// the same as an out-of-range index.
        /// </summary>
        public int GetCopyScenebyIndex(int idx)
        {
            if (idx >= 0 && idx < 21)
            {
                return m_CopyScene[idx];
            }
            else
            {
                return -1;
            }
        }
        
        public int Cycle
        {
            get
            {
                return m_Cycle;
            }
        }
        
        public int FightCount
        {
            get
            {
                return m_FightCount;
            }
        }
        
        public int FightCountClearType
        {
            get
            {
                return m_FightCountClearType;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int IsMustPassPre
        {
            get
            {
                return m_IsMustPassPre;
            }
        }
        
        public int IsOpen
        {
            get
            {
                return m_IsOpen;
            }
        }
        
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        
        public int QuitBattleTips
        {
            get
            {
                return m_QuitBattleTips;
            }
        }
        
        public int TeamEntryGroupId
        {
            get
            {
                return m_TeamEntryGroupId;
            }
        }
        
        /// <summary>
        /// Returns true or throws with the file path; a false from ReaderPList never reaches the
        /// caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CopySceneGroup>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CopySceneGroup>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Fails with TableException unless the row has exactly 33 cells, so the 21 array reads up
        /// to column 32 never run past the end. Name (column 2) is stored as raw text, and all
        /// other cells go through ConvertToInt32.
        /// </summary>
        public static Tab_CopySceneGroup SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_CopySceneGroup._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_CopySceneGroup._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneGroup ret = new Tab_CopySceneGroup();
            ret.m_BaseGroup = TableManager.ConvertToInt32(valuesList[4]);
            ret.m_CopySceneOpenId = TableManager.ConvertToInt32(valuesList[10]);
            ret.m_CopyScene[0] = TableManager.ConvertToInt32(valuesList[12]);
            ret.m_CopyScene[1] = TableManager.ConvertToInt32(valuesList[13]);
            ret.m_CopyScene[2] = TableManager.ConvertToInt32(valuesList[14]);
            ret.m_CopyScene[3] = TableManager.ConvertToInt32(valuesList[15]);
            ret.m_CopyScene[4] = TableManager.ConvertToInt32(valuesList[16]);
            ret.m_CopyScene[5] = TableManager.ConvertToInt32(valuesList[17]);
            ret.m_CopyScene[6] = TableManager.ConvertToInt32(valuesList[18]);
            ret.m_CopyScene[7] = TableManager.ConvertToInt32(valuesList[19]);
            ret.m_CopyScene[8] = TableManager.ConvertToInt32(valuesList[20]);
            ret.m_CopyScene[9] = TableManager.ConvertToInt32(valuesList[21]);
            ret.m_CopyScene[10] = TableManager.ConvertToInt32(valuesList[22]);
            ret.m_CopyScene[11] = TableManager.ConvertToInt32(valuesList[23]);
            ret.m_CopyScene[12] = TableManager.ConvertToInt32(valuesList[24]);
            ret.m_CopyScene[13] = TableManager.ConvertToInt32(valuesList[25]);
            ret.m_CopyScene[14] = TableManager.ConvertToInt32(valuesList[26]);
            ret.m_CopyScene[15] = TableManager.ConvertToInt32(valuesList[27]);
            ret.m_CopyScene[16] = TableManager.ConvertToInt32(valuesList[28]);
            ret.m_CopyScene[17] = TableManager.ConvertToInt32(valuesList[29]);
            ret.m_CopyScene[18] = TableManager.ConvertToInt32(valuesList[30]);
            ret.m_CopyScene[19] = TableManager.ConvertToInt32(valuesList[31]);
            ret.m_CopyScene[20] = TableManager.ConvertToInt32(valuesList[32]);
            ret.m_Cycle = TableManager.ConvertToInt32(valuesList[8]);
            ret.m_FightCount = TableManager.ConvertToInt32(valuesList[6]);
            ret.m_FightCountClearType = TableManager.ConvertToInt32(valuesList[7]);
            ret.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            ret.m_IsMustPassPre = TableManager.ConvertToInt32(valuesList[11]);
            ret.m_IsOpen = TableManager.ConvertToInt32(valuesList[3]);
            ret.m_Name = @valuesList[2];
            ret.m_QuitBattleTips = TableManager.ConvertToInt32(valuesList[5]);
            ret.m_TeamEntryGroupId = TableManager.ConvertToInt32(valuesList[9]);
            return ret;
        }
    }
    
}
