/*
 * Holds one row of the PieceDonate table as six read-only integers. LoadTable passes the file
 * path, SerializableTable as the per-row callback and the caller's dictionary to
 * TableManager.ReaderPList. SerializableTable gets each row's split values, requires exactly seven
 * of them and converts six; column 1 is never read.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PieceDonate
    {
        private const string TAB_FILE_DATA = "Table/PieceDonate.txt";
        private int m_AskLevel;
        private int m_ClassID;
        private int m_DonateLevel;
        private int m_GuildGold;
        private int m_Id;
        private int m_Num;
        private static SerializableTable<Tab_PieceDonate> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/PieceDonate.txt";
        }

        public int AskLevel
        {
            get
            {
                return this.m_AskLevel;
            }
        }

        public int ClassID
        {
            get
            {
                return this.m_ClassID;
            }
        }

        public int DonateLevel
        {
            get
            {
                return this.m_DonateLevel;
            }
        }

        public int GuildGold
        {
            get
            {
                return this.m_GuildGold;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Num
        {
            get
            {
                return this.m_Num;
            }
        }

        /// <summary>
        /// Returns true whenever it returns at all, because a false result from ReaderPList is
        /// turned into a TableException naming the file; callers see failure only as an exception.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_PieceDonate>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_PieceDonate>(GetInstanceFile(), new SerializableTable<Tab_PieceDonate>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PieceDonate SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly seven fields, the value of _ID.MAX_RECORD. A six- or
            // eight-field row throws instead of being read with shifted columns.
            if (valuesList.Length != 7)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The literal indices here must match the _ID values. For example, DonateLevel comes
            // from index 6 and AskLevel from index 5, so moving a column in the file means
            // changing both places.
            return new Tab_PieceDonate { 
                m_AskLevel = TableManager.ConvertToInt32(valuesList[5]), 
                m_ClassID = TableManager.ConvertToInt32(valuesList[2]), 
                m_DonateLevel = TableManager.ConvertToInt32(valuesList[6]), 
                m_GuildGold = TableManager.ConvertToInt32(valuesList[4]), 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_Num = TableManager.ConvertToInt32(valuesList[3])
             };
        }

        /// <summary>
        /// Gives the position of each field within a row, and MAX_RECORD is the field count that
        /// SerializableTable checks for.
        /// </summary>
        private enum _ID
        {
            ID_ASKLEVEL = 5,
            ID_CLASSID = 2,
            ID_DONATELEVEL = 6,
            ID_GUILDGOLD = 4,
            ID_ID = 0,
            ID_NUM = 3,
            INVLAID_INDEX = -1,
            MAX_RECORD = 7
        }
    }
}
