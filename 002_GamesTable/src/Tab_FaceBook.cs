/*
 * Loads the FaceBook.txt table into a caller-supplied dictionary through TableManager.ReaderPList
 * and throws on a failed read instead of returning false; each row holds an int id in column 0 and
 * an int priority in column 2.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_FaceBook
    {
        private const string TAB_FILE_DATA = "Table/FaceBook.txt";

        private int m_Id;
        private int m_Priority;

        private static SerializableTable<Tab_FaceBook> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Priority
        {
            get
            {
                return this.m_Priority;
            }
        }

        /// <summary>
        /// Returns true or throws.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FaceBook>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FaceBook>(GetInstanceFile(), new SerializableTable<Tab_FaceBook>(Tab_FaceBook.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_FaceBook SerializableTable(string[] valuesList, int skey)
        {
            // Rows must have exactly three columns; column 1 is never read, so its contents do not
            // matter to this class.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Both values go through ConvertToInt32, so the priority is stored as an int.
            return new Tab_FaceBook { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Priority = TableManager.ConvertToInt32(valuesList[2]) };
        }

        /// <summary>
        /// Positions match the indexes read in SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_PRIORITY = 2,
            MAX_RECORD = 3
        }
    }
}
