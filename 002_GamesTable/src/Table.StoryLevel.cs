/*
 * Describes one row of the story-level table at Table/StoryLevel.txt. LoadTable hands that path,
 * the target dictionary and the SerializableTable callback to TableManager.ReaderPList. The
 * callback checks the cell count and copies each column into a private field. The fields are then
 * read through getter-only properties. Three of the fields are text kept as read, and the other
 * five are integers converted by TableManager.ConvertToInt32.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryLevel
    {
        private const String TAB_FILE_DATA = "Table/StoryLevel.txt";
        private int m_ChapterId;
        private String m_ChapterName;
        private String m_Detail;
        private int m_HardID;
        private int m_Id;
        private int m_NormalID;
        private String m_SectionName;
        private int m_StoryLineId;
        private static SerializableTable<Tab_StoryLevel> s_SerializableTable;

        public Tab_StoryLevel()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public Int32 ChapterId
        {
            get
            {
                return this.m_ChapterId;
            }

        }

        public String ChapterName
        {
            get
            {
                return this.m_ChapterName;
            }

        }

        public String Detail
        {
            get
            {
                return this.m_Detail;
            }

        }

        public Int32 HardID
        {
            get
            {
                return this.m_HardID;
            }

        }

        public Int32 Id
        {
            get
            {
                return this.m_Id;
            }

        }

        public Int32 NormalID
        {
            get
            {
                return this.m_NormalID;
            }

        }

        public String SectionName
        {
            get
            {
                return this.m_SectionName;
            }

        }

        public Int32 StoryLineId
        {
            get
            {
                return this.m_StoryLineId;
            }

        }

        /// <summary>
        /// This returns true or throws: if ReaderPList returns false, the exception carries the
        /// file path.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryLevel>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// The row needs exactly 9 cells, so an 8-cell row throws. Column 1 is skipped. Detail,
        /// ChapterName and SectionName (columns 3, 6 and 7) are stored raw. The integer columns are
        /// not in order: for example, ChapterId comes from the last column, 8.
        /// </summary>
        public static Tab_StoryLevel SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryLevel._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryLevel._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_StoryLevel vo = new Tab_StoryLevel();
            vo.m_ChapterId = TableManager.ConvertToInt32(valuesList[8]);
            vo.m_ChapterName = valuesList[6];
            vo.m_Detail = valuesList[3];
            vo.m_HardID = TableManager.ConvertToInt32(valuesList[5]);
            vo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            vo.m_NormalID = TableManager.ConvertToInt32(valuesList[4]);
            vo.m_SectionName = valuesList[7];
            vo.m_StoryLineId = TableManager.ConvertToInt32(valuesList[2]);
            return vo;
        }
        /// <summary>
        /// Only MAX_RECORD is used in code here. The other members record which column each field
        /// comes from, and they must be edited together with SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_STORYLINEID = 2,
            ID_DETAIL = 3,
            ID_NORMALID = 4,
            ID_HARDID = 5,
            ID_CHAPTERNAME = 6,
            ID_SECTIONNAME = 7,
            ID_CHAPTERID = 8,
            MAX_RECORD = 9,
        }
    }
}
