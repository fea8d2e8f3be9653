/*
 * Turns one row of the card intimacy phiz table into a record with an id, three phiz strings and
 * three tip strings. SerializableTable parses an eight-cell row, LoadTable passes it to
 * TableManager.ReaderPList and throws on failure, and the two by-index getters read the arrays
 * back.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyPhiz
    {
        private int m_Id;
        private string[] m_Phiz = new string[3];
        private string[] m_Tips = new string[3];
        private const string TAB_FILE_DATA = "Table/CardIntimacyPhiz.txt";
        private static SerializableTable<Tab_CardIntimacyPhiz> s_TableHandle;

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyPhiz.txt";
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int getPhizCount()
        {
            return 3;
        }

        /// <summary>
        /// Indices 0 to 2 are valid; any other index returns string.Empty.
        /// </summary>
        public string GetPhizbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Phiz[idx];
            }
            return string.Empty;
        }

        public int getTipsCount()
        {
            return 3;
        }

        /// <summary>
        /// Same bounds as GetPhizbyIndex. Tips entry i comes from the same row as Phiz entry i.
        /// </summary>
        public string GetTipsbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Tips[idx];
            }
            return string.Empty;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyPhiz>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyPhiz>("Table/CardIntimacyPhiz.txt", new SerializableTable<Tab_CardIntimacyPhiz>(Tab_CardIntimacyPhiz.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyPhiz.txt" });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 8 cells. Column 0 is the id, columns 2 to 4 fill m_Phiz and columns 5 to 7
        /// fill m_Tips, so Phiz i and Tips i sit three columns apart (columns 3 and 6 for index 1).
        /// Column 1 is not read.
        /// </summary>
        public static Tab_CardIntimacyPhiz SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 8)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyPhiz.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_CardIntimacyPhiz phiz = new Tab_CardIntimacyPhiz {
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Phiz = { [0] = valuesList[2], [1] = valuesList[3], [2] = valuesList[4] },
                m_Tips = { [0] = valuesList[5], [1] = valuesList[6], [2] = valuesList[7] }
            };
            return phiz;
        }

        private enum _ID
        {
            ID_ID = 0,
            ID_PHIZ1 = 2,
            ID_PHIZ2 = 3,
            ID_PHIZ3 = 4,
            ID_TIPS1 = 5,
            ID_TIPS2 = 6,
            ID_TIPS3 = 7,
            INVLAID_INDEX = -1,
            MAX_RECORD = 8
        }
    }
}
