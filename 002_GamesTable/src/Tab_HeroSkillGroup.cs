/*
 * Reads Table/HeroSkillGroup.txt into Tab_HeroSkillGroup rows, each pairing an Id with three
 * integer skill values: MainSkill, SupportSkill and FinalSkill. LoadTable hands the path and
 * SerializableTable to TableManager.ReaderPList and throws TableException when that returns false.
 * The values are exposed through get-only properties.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HeroSkillGroup
    {
        private int m_FinalSkill;
        private int m_Id;
        private int m_MainSkill;
        private int m_SupportSkill;
        private const string TAB_FILE_DATA="Table/HeroSkillGroup.txt";
        /// <summary>
        /// Columns 0 and 2 to 4 are named. MAX_RECORD 5 includes column 1, which SerializableTable
        /// skips.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MAINSKILL = 2,
            ID_SUPPORTSKILL = 3,
            ID_FINALSKILL = 4,
            MAX_RECORD = 5,
        }
        
        private static SerializableTable<Tab_HeroSkillGroup> s_SerializableDelegate;
        
        public Tab_HeroSkillGroup()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int FinalSkill
        {
            get
            {
                return this.m_FinalSkill;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int MainSkill
        {
            get
            {
                return this.m_MainSkill;
            }
        }
        
        public int SupportSkill
        {
            get
            {
                return this.m_SupportSkill;
            }
        }
        
        public static bool LoadTable(Dictionary<int, List<Tab_HeroSkillGroup>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroSkillGroup>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Checks for exactly 5 cells, the same count Tab_HeroSkill uses, so a row from either file
        /// passes the other's length check. It then converts cell 2 to MainSkill, cell 3 to
        /// SupportSkill, cell 4 to FinalSkill and cell 0 to Id.
        /// </summary>
        public static Tab_HeroSkillGroup SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != 5))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroSkillGroup SerializableClass = new Tab_HeroSkillGroup();
            SerializableClass.m_FinalSkill = TableManager.ConvertToInt32(valuesList[4]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_MainSkill = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_SupportSkill = TableManager.ConvertToInt32(valuesList[3]);
            return SerializableClass;
        }
    }
}
