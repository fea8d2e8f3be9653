/*
 * Holds one row of the RandomMonsterBubble table: an id, a chance, a time and five text entries.
 * LoadTable hands SerializableTable to TableManager.ReaderPList, which builds each instance from a
 * 9-column row. The texts have no property; callers read them through getTextCount and
 * GetTextbyIndex.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RandomMonsterBubble
    {
        private const string TAB_FILE_DATA = "Table/RandomMonsterBubble.txt";
        private int m_Chance;
        private int m_Id;
        private string[] m_Text;
        private float m_Time;
        private static SerializableTable<Tab_RandomMonsterBubble> s_TableSerializer;

        public Tab_RandomMonsterBubble()
        {
            // The array is sized here so SerializableTable can write slots 0 to 4 directly; the
            // count stays 5 whatever the file holds.
            this.m_Text = new string[5];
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

        /// <summary>
        /// Always 5, since the array is created at that size in the constructor and never replaced.
        /// </summary>
        public int getTextCount()
        {
            return this.m_Text.Length;
        }

        /// <summary>
        /// An out-of-range index returns string.Empty instead of throwing, e.g. GetTextbyIndex(5)
        /// or GetTextbyIndex(-1) gives "". Callers therefore cannot tell a bad index from a slot
        /// that holds an empty string.
        /// </summary>
        public string GetTextbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < this.m_Text.Length))
            {
                return this.m_Text[idx];
            }
            return string.Empty;
        }

        public float Time
        {
            get
            {
                return this.m_Time;
            }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_RandomMonsterBubble>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RandomMonsterBubble>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RandomMonsterBubble SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 9 columns, the value of _ID.MAX_RECORD; columns 4 to 8 feed
            // the five text slots.
            if (valuesList.Length != 9)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The object initializer runs the constructor first, so m_Text already exists before
            // the indexed writes below.
            Tab_RandomMonsterBubble bubble = new Tab_RandomMonsterBubble {
                m_Chance = TableManager.ConvertToInt32(valuesList[2]),
                m_Id = TableManager.ConvertToInt32(valuesList[0])
            };
            // Text slot i comes from column i + 4, e.g. slot 0 from column 4 and slot 4 from
            // column 8.
            bubble.m_Text[0] = valuesList[4];
            bubble.m_Text[1] = valuesList[5];
            bubble.m_Text[2] = valuesList[6];
            bubble.m_Text[3] = valuesList[7];
            bubble.m_Text[4] = valuesList[8];
            // Time sits in column 3, before the texts. In Tab_RandomBubble it is the last column.
            bubble.m_Time = TableManager.ConvertToSingle(valuesList[3]);
            return bubble;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CHANCE = 2,
            ID_TIME = 3,
            ID_TEXT_0 = 4,
            ID_TEXT_1 = 5,
            ID_TEXT_2 = 6,
            ID_TEXT_3 = 7,
            ID_TEXT_4 = 8,
            MAX_RECORD = 9
        }
    }
}
