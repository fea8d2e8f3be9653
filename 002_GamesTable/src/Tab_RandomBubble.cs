/*
 * Holds one row of the RandomBubble table as read-only values: an id, a text, a chance and a time.
 * LoadTable passes the table path and SerializableTable to TableManager.ReaderPList, which fills
 * the caller's dictionary. SerializableTable turns each row's string columns into an instance
 * after checking the column count.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RandomBubble
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile, used both to read the table and in every load
        /// error message.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/RandomBubble.txt";
        private int m_Chance;
        private int m_Id;
        private string m_Text;
        private float m_Time;
        private static SerializableTable<Tab_RandomBubble> s_TableSerializer;

        public Tab_RandomBubble()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Chance
        {
            get
            {
                return this.m_Chance;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string Text
        {
            get
            {
                return this.m_Text;
            }
        }

        public float Time
        {
            get
            {
                return this.m_Time;
            }
        }

        /// <summary>
        /// Returns true or throws: a false result from the reader becomes a TableException, so
        /// callers never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RandomBubble>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RandomBubble>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RandomBubble SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 5 columns, the value of _ID.MAX_RECORD; adding a column
            // means changing both this literal and the enum.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Column 1 has no _ID entry and is not read, so Text comes from column 2. Chance and
            // Id go through ConvertToInt32 and Time through ConvertToSingle.
            return new Tab_RandomBubble { m_Chance = TableManager.ConvertToInt32(valuesList[3]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Text = valuesList[2], m_Time = TableManager.ConvertToSingle(valuesList[4]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TEXT = 2,
            ID_CHANCE = 3,
            ID_TIME = 4,
            MAX_RECORD = 5
        }
    }
}
