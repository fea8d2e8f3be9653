/*
 * Describes one wave row of Table/StoryLevelWave.txt. LoadTable sends TableManager.ReaderPList the
 * file path, the target dictionary and SerializableTable, which is called for each row. The parser
 * checks that the row has 17 cells. It then builds the object with an initializer that converts
 * every mapped cell through TableManager.ConvertToInt32. Each of the sixteen fields has a
 * getter-only property and nothing else, so the data is fixed once parsed.
 */
using Pandora;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryLevelWave
    {
        private const String TAB_FILE_DATA = "Table/StoryLevelWave.txt";
        private int m_BattleBossDropId;
        private int m_BattleIdExp;
        private int m_BattleIdGold;
        private int m_DataId;
        private int m_DieRandBubble;
        private int m_FixedMovePlayAnimId;
        private int m_GatherPlayAnimId;
        private int m_GatherType;
        private int m_Id;
        private int m_ModelId;
        private int m_MonsterGatherBubble;
        private int m_MonsterProvokeBubble;
        private int m_SelectRandBubble;
        private int m_SpawnRandBubble;
        private int m_Tag;
        private int m_Type;
        private static SerializableTable<Tab_StoryLevelWave> s_SerializableTable;

        public Tab_StoryLevelWave()
        {
        }

        public static String GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public Int32 BattleBossDropId
        {
            get
            {
                return this.m_BattleBossDropId;
            }

        }

        public Int32 BattleIdExp
        {
            get
            {
                return this.m_BattleIdExp;
            }

        }

        public Int32 BattleIdGold
        {
            get
            {
                return this.m_BattleIdGold;
            }

        }

        public Int32 DataId
        {
            get
            {
                return this.m_DataId;
            }

        }

        public Int32 DieRandBubble
        {
            get
            {
                return this.m_DieRandBubble;
            }

        }

        public Int32 FixedMovePlayAnimId
        {
            get
            {
                return this.m_FixedMovePlayAnimId;
            }

        }

        public Int32 GatherPlayAnimId
        {
            get
            {
                return this.m_GatherPlayAnimId;
            }

        }

        public Int32 GatherType
        {
            get
            {
                return this.m_GatherType;
            }

        }

        public Int32 Id
        {
            get
            {
                return this.m_Id;
            }

        }

        public Int32 ModelId
        {
            get
            {
                return this.m_ModelId;
            }

        }

        public Int32 MonsterGatherBubble
        {
            get
            {
                return this.m_MonsterGatherBubble;
            }

        }

        public Int32 MonsterProvokeBubble
        {
            get
            {
                return this.m_MonsterProvokeBubble;
            }

        }

        public Int32 SelectRandBubble
        {
            get
            {
                return this.m_SelectRandBubble;
            }

        }

        public Int32 SpawnRandBubble
        {
            get
            {
                return this.m_SpawnRandBubble;
            }

        }

        public Int32 Tag
        {
            get
            {
                return this.m_Tag;
            }

        }

        public Int32 Type
        {
            get
            {
                return this.m_Type;
            }

        }

        /// <summary>
        /// A false result from ReaderPList is turned into an exception naming the file, so callers
        /// see either true or an exception.
        /// </summary>
        public static bool LoadTable(Dictionary<Int32, List<Tab_StoryLevelWave>> _tab)
        {
            bool retval = TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab);
            if ((retval == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// A row must hold exactly MAX_RECORD (17) cells, or the method throws before any field is
        /// set.
        /// </summary>
        public static Tab_StoryLevelWave SerializableTable(String[] valuesList, int skey)
        {
            if ((valuesList.Length != (int)Tab_StoryLevelWave._ID.MAX_RECORD))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_StoryLevelWave._ID.MAX_RECORD, valuesList.Length);
            }
            // The initializer lists fields alphabetically, not by column, so check the enum before
            // editing a line. For example, m_BattleBossDropId reads the last column (16) while
            // m_Type reads column 2. There are no text fields here, and column 1 is never used.
            return new Tab_StoryLevelWave
            {
                m_BattleBossDropId = TableManager.ConvertToInt32(valuesList[16]),
                m_BattleIdExp = TableManager.ConvertToInt32(valuesList[14]),
                m_BattleIdGold = TableManager.ConvertToInt32(valuesList[15]),
                m_DataId = TableManager.ConvertToInt32(valuesList[3]),
                m_DieRandBubble = TableManager.ConvertToInt32(valuesList[8]),
                m_FixedMovePlayAnimId = TableManager.ConvertToInt32(valuesList[9]),
                m_GatherPlayAnimId = TableManager.ConvertToInt32(valuesList[12]),
                m_GatherType = TableManager.ConvertToInt32(valuesList[11]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_ModelId = TableManager.ConvertToInt32(valuesList[4]),
                m_MonsterGatherBubble = TableManager.ConvertToInt32(valuesList[13]),
                m_MonsterProvokeBubble = TableManager.ConvertToInt32(valuesList[10]),
                m_SelectRandBubble = TableManager.ConvertToInt32(valuesList[7]),
                m_SpawnRandBubble = TableManager.ConvertToInt32(valuesList[6]),
                m_Tag = TableManager.ConvertToInt32(valuesList[5]),
                m_Type = TableManager.ConvertToInt32(valuesList[2])
            };
        }
        /// <summary>
        /// Column map for the initializer above. Only MAX_RECORD is read in code, and the other
        /// values must agree with the literal indexes there.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TYPE = 2,
            ID_DATAID = 3,
            ID_MODELID = 4,
            ID_TAG = 5,
            ID_SPAWNRANDBUBBLE = 6,
            ID_SELECTRANDBUBBLE = 7,
            ID_DIERANDBUBBLE = 8,
            ID_FIXEDMOVEPLAYANIMID = 9,
            ID_MONSTERPROVOKEBUBBLE = 10,
            ID_GATHERTYPE = 11,
            ID_GATHERPLAYANIMID = 12,
            ID_MONSTERGATHERBUBBLE = 13,
            ID_BATTLEIDEXP = 14,
            ID_BATTLEIDGOLD = 15,
            ID_BATTLEBOSSDROPID = 16,
            MAX_RECORD = 17,
        }
    }
}
