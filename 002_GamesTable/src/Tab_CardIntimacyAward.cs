/*
 * Turns one row of the card intimacy award table into a read-only record. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row parser, together with the caller's
 * dictionary, and throws if the read fails. For each row, SerializableTable checks the cell count
 * and then copies cells from fixed columns into fields. Callers read single values through the
 * properties and the grouped values (awards, level awards, story lines) through count and by-index
 * methods, which return -1 outside their range.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyAward
    {
        /// <summary>
        /// Ten award ids, taken in order from columns 4 to 13. The size must stay equal to the 10
        /// returned by getAwardIdCount and the bound checked in GetAwardIdbyIndex.
        /// </summary>
        private int[] m_AwardId = new int[10];
        private int m_AnimationID;
        private int m_Attr;
        private int m_CardLetterSound;
        private int m_EffectID;
        private int m_Id;
        private string m_LetterContent;
        private int m_LetterID;
        private int m_LetterSoundID;
        /// <summary>
        /// Six level awards, taken from columns 30 to 35.
        /// </summary>
        private int[] m_LevelAward = new int[6];
        private int m_PaintCfgID;
        private string m_PaintName;
        private int m_SoundID;
        private int m_SpecialTitle;
        private string m_SpecialTitleName;
        /// <summary>
        /// Three story line ids from the even columns 22, 24 and 26. Each one pairs with the
        /// UnLockStoryLine entry at the same index, which sits in the next column.
        /// </summary>
        private int[] m_StoryLineID = new int[3];
        /// <summary>
        /// Read from the odd columns 23, 25 and 27, so index i here and index i in m_StoryLineID
        /// come from neighbouring cells of the same row.
        /// </summary>
        private int[] m_UnLockStoryLine = new int[3];
        private const string TAB_FILE_DATA = "Table/CardIntimacyAward.txt";
        private static SerializableTable<Tab_CardIntimacyAward> s_TableHandle;

        public int AnimationID
        {
            get
            {
                return this.m_AnimationID;
            }
        }

        public int Attr
        {
            get
            {
                return this.m_Attr;
            }
        }

        /// <summary>
        /// Returns a literal 10 rather than m_AwardId.Length. If the array size changes, this value
        /// and the bound in GetAwardIdbyIndex must change with it.
        /// </summary>
        public int getAwardIdCount()
        {
            return 10;
        }

        /// <summary>
        /// Returns -1 for any index outside 0 to 9, such as 10 or -1. A cell that holds -1 returns
        /// the same value as a bad index.
        /// </summary>
        public int GetAwardIdbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 10))
            {
                return this.m_AwardId[idx];
            }
            return -1;
        }

        public int CardLetterSound
        {
            get
            {
                return this.m_CardLetterSound;
            }
        }

        public int EffectID
        {
            get
            {
                return this.m_EffectID;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string LetterContent
        {
            get
            {
                return this.m_LetterContent;
            }
        }

        public int LetterID
        {
            get
            {
                return this.m_LetterID;
            }
        }

        public int LetterSoundID
        {
            get
            {
                return this.m_LetterSoundID;
            }
        }

        public int getLevelAwardCount()
        {
            return 6;
        }

        /// <summary>
        /// The six level awards follow the same pattern: idx 0 reads the value from column 30, idx
        /// 5 the one from column 35, and any other index gives -1.
        /// </summary>
        public int GetLevelAwardbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 6))
            {
                return this.m_LevelAward[idx];
            }
            return -1;
        }

        public int PaintCfgID
        {
            get
            {
                return this.m_PaintCfgID;
            }
        }

        public string PaintName
        {
            get
            {
                return this.m_PaintName;
            }
        }

        public int SoundID
        {
            get
            {
                return this.m_SoundID;
            }
        }

        public int SpecialTitle
        {
            get
            {
                return this.m_SpecialTitle;
            }
        }

        public string SpecialTitleName
        {
            get
            {
                return this.m_SpecialTitleName;
            }
        }

        public int getStoryLineIDCount()
        {
            return 3;
        }

        public int GetStoryLineIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_StoryLineID[idx];
            }
            return -1;
        }

        public int getUnLockStoryLineCount()
        {
            return 3;
        }

        public int GetUnLockStoryLinebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_UnLockStoryLine[idx];
            }
            return -1;
        }

        /// <summary>
        /// Returns the same path literal that LoadTable and the error messages use, so a renamed
        /// file must be updated in all of them.
        /// </summary>
        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyAward.txt";
        }

        /// <summary>
        /// A false result from TableManager.ReaderPList becomes a thrown TableException, so
        /// whenever this method returns, it returns true.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyAward>("Table/CardIntimacyAward.txt", new SerializableTable<Tab_CardIntimacyAward>(Tab_CardIntimacyAward.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyAward.txt" });
            }
            return true;
        }

        /// <summary>
        /// Builds one record from the cells of one row. The row must have exactly 36 cells (0x24,
        /// equal to MAX_RECORD), and any other count throws before a field is set. Column 1 is not
        /// read here.
        /// </summary>
        public static Tab_CardIntimacyAward SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 0x24)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyAward.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_CardIntimacyAward award = new Tab_CardIntimacyAward();
            award.m_AnimationID = TableManager.ConvertToInt32(valuesList[2]);
            // Attr comes from column 14, between the award ids and the special title. The
            // assignments below follow the field names, not the column order.
            award.m_Attr = TableManager.ConvertToInt32(valuesList[0xe]);
            award.m_AwardId[0] = TableManager.ConvertToInt32(valuesList[4]);
            award.m_AwardId[1] = TableManager.ConvertToInt32(valuesList[5]);
            award.m_AwardId[2] = TableManager.ConvertToInt32(valuesList[6]);
            award.m_AwardId[3] = TableManager.ConvertToInt32(valuesList[7]);
            award.m_AwardId[4] = TableManager.ConvertToInt32(valuesList[8]);
            award.m_AwardId[5] = TableManager.ConvertToInt32(valuesList[9]);
            award.m_AwardId[6] = TableManager.ConvertToInt32(valuesList[10]);
            award.m_AwardId[7] = TableManager.ConvertToInt32(valuesList[11]);
            award.m_AwardId[8] = TableManager.ConvertToInt32(valuesList[12]);
            award.m_AwardId[9] = TableManager.ConvertToInt32(valuesList[13]);
            award.m_CardLetterSound = TableManager.ConvertToInt32(valuesList[20]);
            award.m_EffectID = TableManager.ConvertToInt32(valuesList[0x15]);
            award.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // LetterContent, PaintName and SpecialTitleName keep the raw cell strings with no
            // conversion. All other fields go through TableManager.ConvertToInt32.
            award.m_LetterContent = valuesList[0x12];
            award.m_LetterID = TableManager.ConvertToInt32(valuesList[0x11]);
            award.m_LetterSoundID = TableManager.ConvertToInt32(valuesList[0x13]);
            // Level awards start at column 30, after the paint columns 28 and 29. For example,
            // m_LevelAward[3] takes column 0x21, which is 33.
            award.m_LevelAward[0] = TableManager.ConvertToInt32(valuesList[30]);
            award.m_LevelAward[1] = TableManager.ConvertToInt32(valuesList[0x1f]);
            award.m_LevelAward[2] = TableManager.ConvertToInt32(valuesList[0x20]);
            award.m_LevelAward[3] = TableManager.ConvertToInt32(valuesList[0x21]);
            award.m_LevelAward[4] = TableManager.ConvertToInt32(valuesList[0x22]);
            award.m_LevelAward[5] = TableManager.ConvertToInt32(valuesList[0x23]);
            award.m_PaintCfgID = TableManager.ConvertToInt32(valuesList[0x1d]);
            award.m_PaintName = valuesList[0x1c];
            award.m_SoundID = TableManager.ConvertToInt32(valuesList[3]);
            award.m_SpecialTitle = TableManager.ConvertToInt32(valuesList[15]);
            award.m_SpecialTitleName = valuesList[0x10];
            // Story line ids and unlock values alternate in column pairs 22/23, 24/25 and 26/27.
            award.m_StoryLineID[0] = TableManager.ConvertToInt32(valuesList[0x16]);
            award.m_StoryLineID[1] = TableManager.ConvertToInt32(valuesList[0x18]);
            award.m_StoryLineID[2] = TableManager.ConvertToInt32(valuesList[0x1a]);
            award.m_UnLockStoryLine[0] = TableManager.ConvertToInt32(valuesList[0x17]);
            award.m_UnLockStoryLine[1] = TableManager.ConvertToInt32(valuesList[0x19]);
            award.m_UnLockStoryLine[2] = TableManager.ConvertToInt32(valuesList[0x1b]);
            return award;
        }

        /// <summary>
        /// Column position of each field. The only member referenced here is MAX_RECORD, in the
        /// error message; SerializableTable repeats these numbers as literals, so a moved column
        /// must be changed in both places.
        /// </summary>
        private enum _ID
        {
            ID_ANIMATIONID = 2,
            ID_ATTR = 14,
            ID_AWARDID1 = 4,
            ID_AWARDID10 = 13,
            ID_AWARDID2 = 5,
            ID_AWARDID3 = 6,
            ID_AWARDID4 = 7,
            ID_AWARDID5 = 8,
            ID_AWARDID6 = 9,
            ID_AWARDID7 = 10,
            ID_AWARDID8 = 11,
            ID_AWARDID9 = 12,
            ID_CARDLETTERSOUND = 20,
            ID_EFFECTID = 0x15,
            ID_ID = 0,
            ID_LETTERCONTENT = 0x12,
            ID_LETTERID = 0x11,
            ID_LETTERSOUNDID = 0x13,
            ID_LEVELAWARD1 = 30,
            ID_LEVELAWARD2 = 0x1f,
            ID_LEVELAWARD3 = 0x20,
            ID_LEVELAWARD4 = 0x21,
            ID_LEVELAWARD5 = 0x22,
            ID_LEVELAWARD6 = 0x23,
            ID_PAINTCFGID = 0x1d,
            ID_PAINTNAME = 0x1c,
            ID_SOUNDID = 3,
            ID_SPECIALTITLE = 15,
            ID_SPECIALTITLENAME = 0x10,
            ID_STORYLINEID_1 = 0x16,
            ID_STORYLINEID_2 = 0x18,
            ID_STORYLINEID_3 = 0x1a,
            ID_UNLOCKSTORYLINE1 = 0x17,
            ID_UNLOCKSTORYLINE2 = 0x19,
            ID_UNLOCKSTORYLINE3 = 0x1b,
            INVLAID_INDEX = -1,
            /// <summary>
            /// Total of 36 columns, one more than the highest column read (35, 0x23).
            /// </summary>
            MAX_RECORD = 0x24
        }
    }
}
