/*
 * Turns one 50-cell row of the card intimacy sound table into an id plus four arrays. After the
 * first two columns, the row repeats six groups of eight cells. SerializableTable unpacks each
 * group into one IntimacyAnimation, one IntroduceAni and three IntimacySound/IntroduceSound pairs.
 * LoadTable hands that parser to TableManager.ReaderPList with the caller's dictionary and throws
 * if reading fails. Callers read each array through its count and by-index methods, which return
 * -1 or string.Empty outside the range.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacySound
    {
        private int m_Id;
        /// <summary>
        /// One entry per group. Index k comes from column 2 + 8k; for example, k = 3 reads column
        /// 26 (0x1a).
        /// </summary>
        private int[] m_IntimacyAnimation = new int[6];
        /// <summary>
        /// Three entries per group, eighteen in all. Entry i = 3k + j (group k, slot j from 0 to 2)
        /// comes from column 4 + 8k + 2j.
        /// </summary>
        private int[] m_IntimacySound = new int[0x12];
        /// <summary>
        /// Index k reads column 3 + 8k, the cell right after the matching IntimacyAnimation.
        /// </summary>
        private string[] m_IntroduceAni = new string[6];
        /// <summary>
        /// Parallel to m_IntimacySound: entry i sits one column to the right of IntimacySound entry
        /// i, at column 5 + 8k + 2j.
        /// </summary>
        private string[] m_IntroduceSound = new string[0x12];
        private const string TAB_FILE_DATA = "Table/CardIntimacySound.txt";
        private static SerializableTable<Tab_CardIntimacySound> s_TableHandle;

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacySound.txt";
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        /// <summary>
        /// Returns a literal 6 that must match the array size and the bound in
        /// GetIntimacyAnimationbyIndex.
        /// </summary>
        public int getIntimacyAnimationCount()
        {
            return 6;
        }

        public int GetIntimacyAnimationbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 6))
            {
                return this.m_IntimacyAnimation[idx];
            }
            return -1;
        }

        public int getIntimacySoundCount()
        {
            return 0x12;
        }

        /// <summary>
        /// Accepts indices 0 to 17 (0x12 entries); any other index returns -1.
        /// </summary>
        public int GetIntimacySoundbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 0x12))
            {
                return this.m_IntimacySound[idx];
            }
            return -1;
        }

        public int getIntroduceAniCount()
        {
            return 6;
        }

        public string GetIntroduceAnibyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 6))
            {
                return this.m_IntroduceAni[idx];
            }
            return string.Empty;
        }

        public int getIntroduceSoundCount()
        {
            return 0x12;
        }

        /// <summary>
        /// Same bounds as GetIntimacySoundbyIndex, 0 to 17, but returns string.Empty outside them.
        /// </summary>
        public string GetIntroduceSoundbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 0x12))
            {
                return this.m_IntroduceSound[idx];
            }
            return string.Empty;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacySound>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacySound>("Table/CardIntimacySound.txt", new SerializableTable<Tab_CardIntimacySound>(Tab_CardIntimacySound.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacySound.txt" });
            }
            return true;
        }

        /// <summary>
        /// The row must have exactly 50 cells: 2 leading columns plus 6 groups of 8. Column 0 is
        /// the id and column 1 is not read.
        /// </summary>
        public static Tab_CardIntimacySound SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 50)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacySound.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            // Worked example for sound index 7: k = 2 and j = 1, so the number comes from column 4
            // + 16 + 2 = 22 (0x16) and IntroduceSound[7] from column 23 (0x17). The last group, k
            // = 5, covers columns 42 to 49.
            Tab_CardIntimacySound sound = new Tab_CardIntimacySound {
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_IntimacyAnimation = { [0] = TableManager.ConvertToInt32(valuesList[2]), [1] = TableManager.ConvertToInt32(valuesList[10]), [2] = TableManager.ConvertToInt32(valuesList[0x12]), [3] = TableManager.ConvertToInt32(valuesList[0x1a]), [4] = TableManager.ConvertToInt32(valuesList[0x22]), [5] = TableManager.ConvertToInt32(valuesList[0x2a]) },
                m_IntimacySound = { [0] = TableManager.ConvertToInt32(valuesList[4]), [1] = TableManager.ConvertToInt32(valuesList[6]), [2] = TableManager.ConvertToInt32(valuesList[8]), [3] = TableManager.ConvertToInt32(valuesList[12]), [4] = TableManager.ConvertToInt32(valuesList[14]), [5] = TableManager.ConvertToInt32(valuesList[0x10]), [6] = TableManager.ConvertToInt32(valuesList[20]), [7] = TableManager.ConvertToInt32(valuesList[0x16]), [8] = TableManager.ConvertToInt32(valuesList[0x18]), [9] = TableManager.ConvertToInt32(valuesList[0x1c]), [10] = TableManager.ConvertToInt32(valuesList[30]), [11] = TableManager.ConvertToInt32(valuesList[0x20]), [12] = TableManager.ConvertToInt32(valuesList[0x24]), [13] = TableManager.ConvertToInt32(valuesList[0x26]), [14] = TableManager.ConvertToInt32(valuesList[40]), [15] = TableManager.ConvertToInt32(valuesList[0x2c]), [0x10] = TableManager.ConvertToInt32(valuesList[0x2e]), [0x11] = TableManager.ConvertToInt32(valuesList[0x30]) },
                m_IntroduceAni = { [0] = valuesList[3], [1] = valuesList[11], [2] = valuesList[0x13], [3] = valuesList[0x1b], [4] = valuesList[0x23], [5] = valuesList[0x2b] },
                m_IntroduceSound = { [0] = valuesList[5], [1] = valuesList[7], [2] = valuesList[9], [3] = valuesList[13], [4] = valuesList[15], [5] = valuesList[0x11], [6] = valuesList[0x15], [7] = valuesList[0x17], [8] = valuesList[0x19], [9] = valuesList[0x1d], [10] = valuesList[0x1f], [11] = valuesList[0x21], [12] = valuesList[0x25], [13] = valuesList[0x27], [14] = valuesList[0x29], [15] = valuesList[0x2d], [0x10] = valuesList[0x2f], [0x11] = valuesList[0x31] }
            };
            return sound;
        }

        /// <summary>
        /// Named column positions that spell out the same group layout. INVLAID_INDEX and
        /// MAX_RECORD are not column positions, and MAX_RECORD is the only member referenced, in
        /// the error message.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_INTIMACYANIMATION1 = 2,
            ID_INTIMACYANIMATION2 = 10,
            ID_INTIMACYANIMATION3 = 0x12,
            ID_INTIMACYANIMATION4 = 0x1a,
            ID_INTIMACYANIMATION5 = 0x22,
            ID_INTIMACYANIMATION6 = 0x2a,
            ID_INTIMACYSOUND1 = 4,
            ID_INTIMACYSOUND10 = 0x1c,
            ID_INTIMACYSOUND11 = 30,
            ID_INTIMACYSOUND12 = 0x20,
            ID_INTIMACYSOUND13 = 0x24,
            ID_INTIMACYSOUND14 = 0x26,
            ID_INTIMACYSOUND15 = 40,
            ID_INTIMACYSOUND16 = 0x2c,
            ID_INTIMACYSOUND17 = 0x2e,
            ID_INTIMACYSOUND18 = 0x30,
            ID_INTIMACYSOUND2 = 6,
            ID_INTIMACYSOUND3 = 8,
            ID_INTIMACYSOUND4 = 12,
            ID_INTIMACYSOUND5 = 14,
            ID_INTIMACYSOUND6 = 0x10,
            ID_INTIMACYSOUND7 = 20,
            ID_INTIMACYSOUND8 = 0x16,
            ID_INTIMACYSOUND9 = 0x18,
            ID_INTRODUCEANI1 = 3,
            ID_INTRODUCEANI2 = 11,
            ID_INTRODUCEANI3 = 0x13,
            ID_INTRODUCEANI4 = 0x1b,
            ID_INTRODUCEANI5 = 0x23,
            ID_INTRODUCEANI6 = 0x2b,
            ID_INTRODUCESOUND1 = 5,
            ID_INTRODUCESOUND10 = 0x1d,
            ID_INTRODUCESOUND11 = 0x1f,
            ID_INTRODUCESOUND12 = 0x21,
            ID_INTRODUCESOUND13 = 0x25,
            ID_INTRODUCESOUND14 = 0x27,
            ID_INTRODUCESOUND15 = 0x29,
            ID_INTRODUCESOUND16 = 0x2d,
            ID_INTRODUCESOUND17 = 0x2f,
            ID_INTRODUCESOUND18 = 0x31,
            ID_INTRODUCESOUND2 = 7,
            ID_INTRODUCESOUND3 = 9,
            ID_INTRODUCESOUND4 = 13,
            ID_INTRODUCESOUND5 = 15,
            ID_INTRODUCESOUND6 = 0x11,
            ID_INTRODUCESOUND7 = 0x15,
            ID_INTRODUCESOUND8 = 0x17,
            ID_INTRODUCESOUND9 = 0x19,
            INVLAID_INDEX = -1,
            /// <summary>
            /// 50 = 2 + 6 * 8, one more than the highest column read, 49 (0x31).
            /// </summary>
            MAX_RECORD = 50
        }
    }
}
