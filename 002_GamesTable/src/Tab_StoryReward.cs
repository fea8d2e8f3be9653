/*
 * Parses rows of the story reward table file into Tab_StoryReward records holding five integers.
 * LoadTable drives TableManager.ReaderPList with SerializableTable as the row converter, and
 * throws TableException on a false result. SerializableTable requires exactly 6 fields per row.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryReward
    {
        const string TAB_FILE_DATA = "Table/StoryReward.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryReward> ru;

        private int m_DropID;
        public int DropID { get { return m_DropID; } }

        private int m_FlagID;
        public int FlagID { get { return m_FlagID; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_LineID;
        public int LineID { get { return m_LineID; } }

        private int m_LineValue;
        public int LineValue { get { return m_LineValue; } }


        #region ITabParam
        /// <summary>
        /// Positions 0 and 2..5 are read and position 1 is not. MAX_RECORD gives the required row
        /// length.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DROPID = 2,
            ID_FLAGID = 3,
            ID_LINEID = 4,
            ID_LINEVALUE = 5,
            MAX_RECORD = 6,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_StoryReward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryReward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryReward SerializableTable(string[] valuesList, int skey)
        {
            // Guards the fixed indices below. A 5-field row, for example, would otherwise fail
            // when column 5, LineValue, is read.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // Every column here is numeric, so each one passes through
            // TableManager.ConvertToInt32.
            return new Tab_StoryReward
            { 
                    m_DropID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DROPID]), 
                    m_FlagID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_FLAGID]), 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_LineID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_LINEID]), 
                    m_LineValue = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_LINEVALUE])
 
            };

        }


        #endregion
    }
}
