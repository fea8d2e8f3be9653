/*
 * Turns each row of the TeamUniteEntry table into a read-only record tying an id to an entry group
 * id, a copy scene id and one int parameter. LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which reads the file and fills the caller's dictionary, and throws if
 * the reader fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_TeamUniteEntry
    {
        private const string TAB_FILE_DATA = "Table/TeamUniteEntry.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_CopySceneId;
        public int CopySceneId { get { return m_CopySceneId; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_Param0;
        public int Param0 { get { return m_Param0; } }

        private int m_TeamUniteEntryGroupId;
        public int TeamUniteEntryGroupId { get { return m_TeamUniteEntryGroupId; } }

        /// <summary>
        /// Five columns: group id at 2, copy scene id at 3 and ID_PARAM_0 at 4, which is read into
        /// Param0. Column 1 counts toward MAX_RECORD but is not read.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_TEAMUNITEENTRYGROUPID = 2,
            ID_COPYSCENEID = 3,
            ID_PARAM_0 = 4,
            MAX_RECORD = 5
        }

        public static bool LoadTable(Dictionary<int, List<Tab_TeamUniteEntry>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TeamUniteEntry>(Tab_TeamUniteEntry.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_TeamUniteEntry.GetInstanceFile());
            }
            return true;
        }

        public static Tab_TeamUniteEntry SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly five values. For example, a six-value row throws and reports
            // CodeSize 5 and DataSize 6.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_TeamUniteEntry.GetInstanceFile(), Tab_TeamUniteEntry._ID.MAX_RECORD, valuesList.Length);
            }
            // All four fields go through ConvertToInt32. No column is kept as a string.
            return new Tab_TeamUniteEntry()
            {
                m_CopySceneId = TableManager.ConvertToInt32(valuesList[3]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Param0 = TableManager.ConvertToInt32(valuesList[4]),
                m_TeamUniteEntryGroupId = TableManager.ConvertToInt32(valuesList[2])
            };
        }
    }
}
