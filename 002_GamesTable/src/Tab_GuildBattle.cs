/*
 * Parses rows of the GuildBattle text table into records of four int values, Id, BattleType,
 * BattleMapID and BattleMapFriend, each converted with ConvertToInt32. LoadTable passes
 * SerializableTable to TableManager.ReaderPList and throws a TableException if the reader returns
 * false.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GuildBattle
    {
        private const string TAB_FILE_DATA = "Table/GuildBattle.txt";
        
        /// <summary>
        /// A row needs 5 columns: Id at 0, BattleType at 2, BattleMapID at 3 and BattleMapFriend at
        /// 4, with column 1 unread.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BATTLETYPE = 2,
            ID_BATTLEMAPID = 3,
            ID_BATTLEMAPFRIEND = 4,
            MAX_RECORD = 5,
        }
        
        /// <summary>
        /// All four fields are plain ints with get-only properties. A record made with the public
        /// constructor reports 0 for each.
        /// </summary>
        private int m_BattleMapFriend;
        
        private int m_BattleMapID;
        
        private int m_BattleType;
        
        private int m_Id;
        
        private static SerializableTable<Tab_GuildBattle> s_SerializableTable;
        
        public Tab_GuildBattle()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int BattleMapFriend
        {
            get
            {
                return this.m_BattleMapFriend;
            }
        }
        
        public int BattleMapID
        {
            get
            {
                return this.m_BattleMapID;
            }
        }
        
        public int BattleType
        {
            get
            {
                return this.m_BattleType;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// Success returns true and failure throws, so callers never receive false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildBattle>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GuildBattle>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// A row shorter or longer than 5 columns throws, with the file name, before any field is
        /// set. For example, a 4-column row never reaches the BattleMapFriend read at position 4.
        /// </summary>
        public static Tab_GuildBattle SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GuildBattle a = new Tab_GuildBattle();
            a.m_BattleMapFriend = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_BATTLEMAPFRIEND))]);
            a.m_BattleMapID = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_BATTLEMAPID))]);
            a.m_BattleType = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_BATTLETYPE))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            return a;
        }
    }
}
