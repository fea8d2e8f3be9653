/*
 * Describes one storyline row of Table/StoryLine.txt. LoadTable passes the file path, the caller's
 * dictionary and SerializableTable to TableManager.ReaderPList, which uses SerializableTable to
 * turn each row into a Tab_StoryLine. The parser requires 38 cells. It keeps five text columns (2
 * to 6) as read and converts every other mapped column to an integer. The five award slots come
 * from interleaved type/value columns and are held in two parallel arrays, read through
 * index-checked getters. All the other fields are exposed through getter-only properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryLine
    {
        private const String TAB_FILE_DATA = "Table/StoryLine.txt";
        private int m_AutoSendAward;
        private int m_AwakeCardID;
        private int m_BeginID;
        private int m_CardAwakeLevel;
        private int m_CardIntimacy;
        private int m_CardIntimacyID;
        private int m_CardLevel;
        private int m_CardLevelID;
        private int m_CardStar;
        private int m_CardStarID;
        private String m_ChapterTexture;
        private int m_CollectCardID;
        private String m_FinTexture;
        private int m_FinishFlagID;
        private int m_FirstFinishAward;
        private int m_Id;
        private int m_Level;
        private String m_LineDesc;
        private String m_LineName;
        private String m_LineNum;
        private int m_LuckyGiftType;
        private int m_NextLineID;
        private int m_ShowFinish;
        private int m_StoryFlag;
        private int m_StoryMemoryID;
        private int m_TriggerVisiting;
        private int m_TutorialIDAwardFin;
        /// <summary>
        /// Five award types, paired by index with m_AwardValue. The parser replaces this array with
        /// its own five-element array.
        /// </summary>
        private int[] m_AwardType = new int[5];
        /// <summary>
        /// Holds the amount for each award slot, so that m_AwardType[i] and m_AwardValue[i]
        /// describe the same award.
        /// </summary>
        private int[] m_AwardValue = new int[5];
        private static SerializableTable<Tab_StoryLine> s_SerializableTable;

        public Tab_StoryLine()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public Int32 AutoSendAward
        {
            get
            {
                return this.m_AutoSendAward;
            }

        }

        public Int32 AwakeCardID
        {
            get
            {
                return this.m_AwakeCardID;
            }

        }

        /// <summary>
        /// A fixed 5 that must match both array sizes and the bound in the indexed getters.
        /// </summary>
        public Int32 getAwardTypeCount()
        {
            return 5;
        }

        /// <summary>
        /// Any idx outside 0 to 4 gives -1, so -1 serves as the out-of-range result.
        /// </summary>
        public Int32 GetAwardTypebyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 5)))
            {
                return this.m_AwardType[idx];
            }
            return -1;
        }

        public Int32 getAwardValueCount()
        {
            return 5;
        }

        /// <summary>
        /// Read this with the same idx as GetAwardTypebyIndex to get one award's type and amount.
        /// An out-of-range idx gives -1.
        /// </summary>
        public Int32 GetAwardValuebyIndex(int idx)
        {
            if (((idx >= 0) && (idx < 5)))
            {
                return this.m_AwardValue[idx];
            }
            return -1;
        }

        public Int32 BeginID
        {
            get
            {
                return this.m_BeginID;
            }

        }

        public Int32 CardAwakeLevel
        {
            get
            {
                return this.m_CardAwakeLevel;
            }

        }

        public Int32 CardIntimacy
        {
            get
            {
                return this.m_CardIntimacy;
            }

        }

        public Int32 CardIntimacyID
        {
            get
            {
                return this.m_CardIntimacyID;
            }

        }

        public Int32 CardLevel
        {
            get
            {
                return this.m_CardLevel;
            }

        }

        public Int32 CardLevelID
        {
            get
            {
                return this.m_CardLevelID;
            }

        }

        public Int32 CardStar
        {
            get
            {
                return this.m_CardStar;
            }

        }

        public Int32 CardStarID
        {
            get
            {
                return this.m_CardStarID;
            }

        }

        public String ChapterTexture
        {
            get
            {
                return this.m_ChapterTexture;
            }

        }

        public Int32 CollectCardID
        {
            get
            {
                return this.m_CollectCardID;
            }

        }

        public String FinTexture
        {
            get
            {
                return this.m_FinTexture;
            }

        }

        public Int32 FinishFlagID
        {
            get
            {
                return this.m_FinishFlagID;
            }

        }

        public Int32 FirstFinishAward
        {
            get
            {
                return this.m_FirstFinishAward;
            }

        }

        public Int32 Id
        {
            get
            {
                return this.m_Id;
            }

        }

        public Int32 Level
        {
            get
            {
                return this.m_Level;
            }

        }

        public String LineDesc
        {
            get
            {
                return this.m_LineDesc;
            }

        }

        public String LineName
        {
            get
            {
                return this.m_LineName;
            }

        }

        public String LineNum
        {
            get
            {
                return this.m_LineNum;
            }

        }

        public Int32 LuckyGiftType
        {
            get
            {
                return this.m_LuckyGiftType;
            }

        }

        public Int32 NextLineID
        {
            get
            {
                return this.m_NextLineID;
            }

        }

        public Int32 ShowFinish
        {
            get
            {
                return this.m_ShowFinish;
            }

        }

        public Int32 StoryFlag
        {
            get
            {
                return this.m_StoryFlag;
            }

        }

        public Int32 StoryMemoryID
        {
            get
            {
                return this.m_StoryMemoryID;
            }

        }

        public Int32 TriggerVisiting
        {
            get
            {
                return this.m_TriggerVisiting;
            }

        }

        public Int32 TutorialIDAwardFin
        {
            get
            {
                return this.m_TutorialIDAwardFin;
            }

        }

        /// <summary>
        /// If ReaderPList returns false, this throws with the file path instead of returning false.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryLine>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// The row must have exactly 38 cells. Any other length throws, and the message gives the
        /// file, the expected count and the actual count. Column 1 is not mapped to any field.
        /// </summary>
        public static Tab_StoryLine SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryLine._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryLine._ID.MAX_RECORD, valuesList.Length);
            }
            // The object initializer runs after the field initializers, so the two arrays assigned
            // here replace the ones created with the fields. Award slot i takes its type from
            // column 25+2i and its value from column 26+2i. For example, slot 4 uses columns 33
            // and 34.
            return new Tab_StoryLine
            {
                m_AutoSendAward = TableManager.ConvertToInt32(valuesList[23]),
                m_AwakeCardID = TableManager.ConvertToInt32(valuesList[12]),
                m_AwardType = new int[5]
                {
                    TableManager.ConvertToInt32(valuesList[25]),
                    TableManager.ConvertToInt32(valuesList[27]),
                    TableManager.ConvertToInt32(valuesList[29]),
                    TableManager.ConvertToInt32(valuesList[31]),
                    TableManager.ConvertToInt32(valuesList[33])
                },
                m_AwardValue = new int[5]
                {
                    TableManager.ConvertToInt32(valuesList[26]),
                    TableManager.ConvertToInt32(valuesList[28]),
                    TableManager.ConvertToInt32(valuesList[30]),
                    TableManager.ConvertToInt32(valuesList[32]),
                    TableManager.ConvertToInt32(valuesList[34])
                },
                m_BeginID = TableManager.ConvertToInt32(valuesList[8]),
                m_CardAwakeLevel = TableManager.ConvertToInt32(valuesList[13]),
                m_CardIntimacy = TableManager.ConvertToInt32(valuesList[17]),
                m_CardIntimacyID = TableManager.ConvertToInt32(valuesList[16]),
                m_CardLevel = TableManager.ConvertToInt32(valuesList[15]),
                m_CardLevelID = TableManager.ConvertToInt32(valuesList[14]),
                m_CardStar = TableManager.ConvertToInt32(valuesList[19]),
                m_CardStarID = TableManager.ConvertToInt32(valuesList[18]),
                m_ChapterTexture = valuesList[5],
                m_CollectCardID = TableManager.ConvertToInt32(valuesList[11]),
                m_FinTexture = valuesList[6],
                m_FinishFlagID = TableManager.ConvertToInt32(valuesList[37]),
                m_FirstFinishAward = TableManager.ConvertToInt32(valuesList[24]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Level = TableManager.ConvertToInt32(valuesList[10]),
                m_LineDesc = valuesList[4],
                m_LineName = valuesList[2],
                m_LineNum = valuesList[3],
                m_LuckyGiftType = TableManager.ConvertToInt32(valuesList[36]),
                m_NextLineID = TableManager.ConvertToInt32(valuesList[7]),
                m_ShowFinish = TableManager.ConvertToInt32(valuesList[22]),
                m_StoryFlag = TableManager.ConvertToInt32(valuesList[9]),
                m_StoryMemoryID = TableManager.ConvertToInt32(valuesList[21]),
                m_TriggerVisiting = TableManager.ConvertToInt32(valuesList[35]),
                m_TutorialIDAwardFin = TableManager.ConvertToInt32(valuesList[20])
            };
        }
        /// <summary>
        /// Column positions for SerializableTable. In code only MAX_RECORD (38) is used, and the
        /// other values must be kept equal to the literal indexes in the parser.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_LINENAME = 2,
            ID_LINENUM = 3,
            ID_LINEDESC = 4,
            ID_CHAPTERTEXTURE = 5,
            ID_FINTEXTURE = 6,
            ID_NEXTLINEID = 7,
            ID_BEGINID = 8,
            ID_STORYFLAG = 9,
            ID_LEVEL = 10,
            ID_COLLECTCARDID = 11,
            ID_AWAKECARDID = 12,
            ID_CARDAWAKELEVEL = 13,
            ID_CARDLEVELID = 14,
            ID_CARDLEVEL = 15,
            ID_CARDINTIMACYID = 16,
            ID_CARDINTIMACY = 17,
            ID_CARDSTARID = 18,
            ID_CARDSTAR = 19,
            ID_TUTORIALIDAWARDFIN = 20,
            ID_STORYMEMORYID = 21,
            ID_SHOWFINISH = 22,
            ID_AUTOSENDAWARD = 23,
            ID_FIRSTFINISHAWARD = 24,
            ID_AWARDTYPE1 = 25,
            ID_AWARDVALUE1 = 26,
            ID_AWARDTYPE2 = 27,
            ID_AWARDVALUE2 = 28,
            ID_AWARDTYPE3 = 29,
            ID_AWARDVALUE3 = 30,
            ID_AWARDTYPE4 = 31,
            ID_AWARDVALUE4 = 32,
            ID_AWARDTYPE5 = 33,
            ID_AWARDVALUE5 = 34,
            ID_TRIGGERVISITING = 35,
            ID_LUCKYGIFTTYPE = 36,
            ID_FINISHFLAGID = 37,
            MAX_RECORD = 38,
        }
    }
}
