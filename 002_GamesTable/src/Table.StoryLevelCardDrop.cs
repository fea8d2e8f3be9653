/*
 * Describes one row of the card-drop table at Table/StoryLevelCardDrop.txt. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row parser. That parser takes exactly five
 * cells and keeps an id, a text chapter name and two integer drop values, which are read through
 * getter-only properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryLevelCardDrop
    {
        private const String TAB_FILE_DATA = "Table/StoryLevelCardDrop.txt";
        private String m_ChapterName;
        private int m_HardDrop;
        private int m_Id;
        private int m_NormalDrop;
        private static SerializableTable<Tab_StoryLevelCardDrop> s_SerializableTable;

        public Tab_StoryLevelCardDrop()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public String ChapterName
        {
            get
            {
                return this.m_ChapterName;
            }

        }

        public Int32 HardDrop
        {
            get
            {
                return this.m_HardDrop;
            }

        }

        public Int32 Id
        {
            get
            {
                return this.m_Id;
            }

        }

        public Int32 NormalDrop
        {
            get
            {
                return this.m_NormalDrop;
            }

        }

        /// <summary>
        /// A false result from ReaderPList becomes an exception naming the file, so a normal return
        /// is always true.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryLevelCardDrop>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// Rows must have exactly 5 cells. Column 1 is ignored and column 2 is kept as raw text.
        /// NormalDrop comes from column 3 and HardDrop from column 4.
        /// </summary>
        public static Tab_StoryLevelCardDrop SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryLevelCardDrop._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryLevelCardDrop._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_StoryLevelCardDrop vo = new Tab_StoryLevelCardDrop();
            vo.m_ChapterName = valuesList[2];
            vo.m_HardDrop = TableManager.ConvertToInt32(valuesList[4]);
            vo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            vo.m_NormalDrop = TableManager.ConvertToInt32(valuesList[3]);
            return vo;
        }
        /// <summary>
        /// Apart from MAX_RECORD, these members only document the column positions used in
        /// SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CHAPTERNAME = 2,
            ID_NORMALDROP = 3,
            ID_HARDDROP = 4,
            MAX_RECORD = 5,
        }
    }
}
