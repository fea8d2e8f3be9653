/*
 * Holds one row of the RecallProcessAward table: four integers named Id, Number, DropId and
 * DropPreviewID. LoadTable passes SerializableTable to TableManager.ReaderPList, which fills the
 * caller's dictionary. Each row is checked for 5 columns before conversion.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RecallProcessAward
    {
        private const string TAB_FILE_DATA = "Table/RecallProcessAward.txt";
        private int m_DropId;
        private int m_DropPreviewID;
        private int m_Id;
        private int m_Number;
        private static SerializableTable<Tab_RecallProcessAward> s_TableSerializer;

        public Tab_RecallProcessAward()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }

        public int DropPreviewID
        {
            get
            {
                return this.m_DropPreviewID;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Number
        {
            get
            {
                return this.m_Number;
            }
        }

        /// <summary>
        /// Returns true or throws a TableException with the file path; false is never returned.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RecallProcessAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RecallProcessAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RecallProcessAward SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 5 columns are required, equal to _ID.MAX_RECORD; any mismatch throws before
            // parsing.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Same layout as Tab_RecallAward without the image column, so DropPreviewID is column
            // 4 here instead of 5. Column 1 is skipped.
            return new Tab_RecallProcessAward { m_DropId = TableManager.ConvertToInt32(valuesList[3]), m_DropPreviewID = TableManager.ConvertToInt32(valuesList[4]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Number = TableManager.ConvertToInt32(valuesList[2]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NUMBER = 2,
            ID_DROPID = 3,
            ID_DROPPREVIEWID = 4,
            MAX_RECORD = 5
        }
    }
}
