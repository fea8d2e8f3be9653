/*
 * Parses the guild treasure table into records with a name, type, condition, weight id and an
 * eleven-slot TreasurePos array. SerializableTable requires exactly 17 fields per row and copies
 * columns 6 to 16 into TreasurePos in order. getTreasurePosCount and GetTreasurePosbyIndex expose
 * that array with bounds checking. LoadTable runs the parser over the file through
 * TableManager.ReaderPList and throws on failure.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildTreasure
    {
        private const string TAB_FILE_DATA = @"Table/GuildTreasure.txt";
        private int m_Condition;
        private int m_Id;
        private string m_Name;
        /// <summary>
        /// The length of 11 must match both getTreasurePosCount (0xb) and the range check of 11 in
        /// GetTreasurePosbyIndex.
        /// </summary>
        private int[] m_TreasurePos = new int[11];
        private int m_TreasureType;
        private int m_WeigetID;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Condition =>
            this.m_Condition;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Returns true or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildTreasure>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildTreasure>(GetInstanceFile(), new SerializableTable<Tab_GuildTreasure>(Tab_GuildTreasure.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Name =>
            this.m_Name;

        /// <summary>
        /// 0xb is 11, the number of TreasurePos slots.
        /// </summary>
        public int getTreasurePosCount() => 
            0xb;

        /// <summary>
        /// Indices 0 to 10 return the stored value. Any other index, such as 11 or -1, returns -1,
        /// which looks the same as a stored -1.
        /// </summary>
        public int GetTreasurePosbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 11))
            {
                return this.m_TreasurePos[idx];
            }
            return -1;
        }

        public int TreasureType =>
            this.m_TreasureType;

        /// <summary>
        /// 0x11 is 17 fields. TreasurePos slot i reads column 6 + i, so slot 0 is column 6 and slot
        /// 10 is column 16 (0x10). Column 1 is never read, and the weight id comes from column 5,
        /// just before the position block.
        /// </summary>
        public static Tab_GuildTreasure SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 0x11)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildTreasure treasure1 = new Tab_GuildTreasure();
            treasure1.m_Condition = TableManager.ConvertToInt32(valuesList[4]);
            treasure1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            treasure1.m_Name = valuesList[2];
            treasure1.m_TreasurePos[0] = TableManager.ConvertToInt32(valuesList[6]);
            treasure1.m_TreasurePos[1] = TableManager.ConvertToInt32(valuesList[7]);
            treasure1.m_TreasurePos[2] = TableManager.ConvertToInt32(valuesList[8]);
            treasure1.m_TreasurePos[3] = TableManager.ConvertToInt32(valuesList[9]);
            treasure1.m_TreasurePos[4] = TableManager.ConvertToInt32(valuesList[10]);
            treasure1.m_TreasurePos[5] = TableManager.ConvertToInt32(valuesList[11]);
            treasure1.m_TreasurePos[6] = TableManager.ConvertToInt32(valuesList[12]);
            treasure1.m_TreasurePos[7] = TableManager.ConvertToInt32(valuesList[13]);
            treasure1.m_TreasurePos[8] = TableManager.ConvertToInt32(valuesList[14]);
            treasure1.m_TreasurePos[9] = TableManager.ConvertToInt32(valuesList[15]);
            treasure1.m_TreasurePos[10] = TableManager.ConvertToInt32(valuesList[0x10]);
            treasure1.m_TreasureType = TableManager.ConvertToInt32(valuesList[3]);
            treasure1.m_WeigetID = TableManager.ConvertToInt32(valuesList[5]);
            return treasure1;
        }

        public int WeigetID =>
            this.m_WeigetID;

        /// <summary>
        /// Column layout shared with the literal indices in SerializableTable. MAX_RECORD of 17 is
        /// the checked field count.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_TREASURETYPE = 3,
            ID_CONDITION = 4,
            ID_WEIGETID = 5,
            ID_TREASUREPOS0 = 6,
            ID_TREASUREPOS1 = 7,
            ID_TREASUREPOS2 = 8,
            ID_TREASUREPOS3 = 9,
            ID_TREASUREPOS4 = 10,
            ID_TREASUREPOS5 = 11,
            ID_TREASUREPOS6 = 12,
            ID_TREASUREPOS7 = 13,
            ID_TREASUREPOS8 = 14,
            ID_TREASUREPOS9 = 15,
            ID_TREASUREPOS10 = 0x10,
            MAX_RECORD = 0x11
        }
    }
}
