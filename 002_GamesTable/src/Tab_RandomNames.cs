/*
 * Holds one id-and-name row of the RandomNames table. LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which uses it to turn each 3-column row into an instance stored in the
 * caller's dictionary.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RandomNames
    {
        private const string TAB_FILE_DATA = "Table/RandomNames.txt";
        private int m_Id;
        private string m_Name;
        private static SerializableTable<Tab_RandomNames> s_TableSerializer;

        public Tab_RandomNames()
        {
        }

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

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        /// <summary>
        /// Returns true on success; a failed read throws a TableException naming the file instead
        /// of returning false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RandomNames>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RandomNames>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RandomNames SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 3 columns are required, equal to _ID.MAX_RECORD; any other count aborts the
            // load with an exception.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The name is column 2, kept as the raw string; column 1 is never read.
            return new Tab_RandomNames { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Name = valuesList[2] };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            MAX_RECORD = 3
        }
    }
}
