/*
 * Reads Table/HeroSkill.txt into Tab_HeroSkill rows of four integers: Id, HeroId, GetLevel and
 * Slot. Loading follows the same path as the other table classes: LoadTable calls
 * TableManager.ReaderPList with SerializableTable as the row parser, and throws TableException on
 * failure instead of returning false.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HeroSkill
    {
        private int m_GetLevel;
        private int m_HeroId;
        private int m_Id;
        private int m_Slot;
        private const string TAB_FILE_DATA="Table/HeroSkill.txt";
        /// <summary>
        /// The named columns are 0, 2, 3 and 4. Together with the skipped column 1, each row needs
        /// MAX_RECORD, that is 5, cells.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_HEROID = 2,
            ID_GETLEVEL = 3,
            ID_SLOT = 4,
            MAX_RECORD = 5,
        }
        
        private static SerializableTable<Tab_HeroSkill> s_SerializableDelegate;
        
        public Tab_HeroSkill()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        /// <summary>
        /// GetLevel is a property that reads m_GetLevel, not a method, despite its Get prefix.
        /// </summary>
        public int GetLevel
        {
            get
            {
                return this.m_GetLevel;
            }
        }
        
        public int HeroId
        {
            get
            {
                return this.m_HeroId;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int Slot
        {
            get
            {
                return this.m_Slot;
            }
        }
        
        public static bool LoadTable(Dictionary<int, List<Tab_HeroSkill>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroSkill>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Throws for any row that is not exactly 5 cells long. Otherwise cell 3 becomes GetLevel,
        /// cell 2 HeroId, cell 0 Id and cell 4 Slot, each through ConvertToInt32.
        /// </summary>
        public static Tab_HeroSkill SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != 5))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroSkill SerializableClass = new Tab_HeroSkill();
            SerializableClass.m_GetLevel = TableManager.ConvertToInt32(valuesList[3]);
            SerializableClass.m_HeroId = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_Slot = TableManager.ConvertToInt32(valuesList[4]);
            return SerializableClass;
        }
    }
}
