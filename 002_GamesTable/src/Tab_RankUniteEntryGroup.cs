/*
 * Holds one row of the RankUniteEntryGroup table: an integer id, a group name, a sub name and an
 * integer type id. LoadTable passes SerializableTable to TableManager.ReaderPList.
 * SerializableTable requires a 5-column row and builds an instance from it.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RankUniteEntryGroup
    {
        private const string TAB_FILE_DATA = "Table/RankUniteEntryGroup.txt";
        /// <summary>
        /// Column 2 of the row, stored as the raw string without trimming or conversion.
        /// </summary>
        private string m_GroupName;
        private int m_Id;
        /// <summary>
        /// Column 3 of the row, stored as the raw string.
        /// </summary>
        private string m_SubName;
        private int m_TypeID;
        private static SerializableTable<Tab_RankUniteEntryGroup> s_TableSerializer;

        public Tab_RankUniteEntryGroup()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string GroupName
        {
            get
            {
                return this.m_GroupName;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string SubName
        {
            get
            {
                return this.m_SubName;
            }
        }

        public int TypeID
        {
            get
            {
                return this.m_TypeID;
            }
        }

        /// <summary>
        /// Returns true or throws a TableException naming the file when the reader reports failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RankUniteEntryGroup>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RankUniteEntryGroup>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RankUniteEntryGroup SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 5 columns are required, equal to _ID.MAX_RECORD; a short or long row aborts
            // the load.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Only Id and TypeID go through ConvertToInt32; the two names are taken as they stand.
            // Column 1 is skipped.
            return new Tab_RankUniteEntryGroup { m_GroupName = valuesList[2], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_SubName = valuesList[3], m_TypeID = TableManager.ConvertToInt32(valuesList[4]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GROUPNAME = 2,
            ID_SUBNAME = 3,
            ID_TYPEID = 4,
            MAX_RECORD = 5
        }
    }
}
