/*
 * Loads the guild core table, where each row holds scalar values plus four parallel three-slot
 * arrays: Item, Count, LevelQuest and SubType. SerializableTable checks that a row has exactly 27
 * fields, fills the scalar fields, then fills the arrays from interleaved columns. Callers read
 * each array through a pair of accessors: a get...Count method that returns the constant 3 and a
 * Get...byIndex method that checks the index bounds. LoadTable drives the parse through
 * TableManager.ReaderPList and throws when the read fails.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildCore
    {
        private const string TAB_FILE_DATA = @"Table/GuildCore.txt";
        private int m_Attribute;
        private int m_CoreExp;
        private string m_CoreFrame;
        private string m_CoreLevelIcon;
        private int m_CoreType;
        /// <summary>
        /// The arrays are allocated at construction with length 3, so the parser writes slots
        /// directly. The literal 3 in every accessor must stay equal to these lengths.
        /// </summary>
        private int[] m_Count = new int[3];
        private int m_Id;
        private int[] m_Item = new int[3];
        private int m_Level;
        private string m_LevelDesc;
        private int[] m_LevelQuest = new int[3];
        private int m_ModelID;
        private string m_Name;
        private int m_SceneNightNpcID;
        private int m_SceneNpcID;
        private int[] m_SubType = new int[3];
        private int m_UnityAttribute;
        private string m_UpLevelCondition;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Attribute =>
            this.m_Attribute;

        public int CoreExp =>
            this.m_CoreExp;

        public string CoreFrame =>
            this.m_CoreFrame;

        public string CoreLevelIcon =>
            this.m_CoreLevelIcon;

        public int CoreType =>
            this.m_CoreType;

        /// <summary>
        /// Fixed at 3, the size of m_Count. A loop from 0 up to this value stays inside the range
        /// GetCountbyIndex accepts.
        /// </summary>
        public int getCountCount() => 
            3;

        /// <summary>
        /// Returns -1 for any index outside 0 to 2, such as 3 or -1. A stored -1 cannot be told
        /// apart from that result.
        /// </summary>
        public int GetCountbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Count[idx];
            }
            return -1;
        }

        public int Id =>
            this.m_Id;

        public int getItemCount() => 
            3;

        /// <summary>
        /// Follows the same bounds rule as GetCountbyIndex. Item slot i pairs with Count slot i,
        /// and the two are read from neighbouring columns.
        /// </summary>
        public int GetItembyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Item[idx];
            }
            return -1;
        }

        public int Level =>
            this.m_Level;

        public string LevelDesc =>
            this.m_LevelDesc;

        /// <summary>
        /// Returns true or throws. The dictionary's values are lists, so one int key can map to
        /// several records.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildCore>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildCore>(GetInstanceFile(), new SerializableTable<Tab_GuildCore>(Tab_GuildCore.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public int getLevelQuestCount() => 
            3;

        /// <summary>
        /// Out-of-range indices give -1, as in the other index accessors.
        /// </summary>
        public int GetLevelQuestbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_LevelQuest[idx];
            }
            return -1;
        }

        public int ModelID =>
            this.m_ModelID;

        public string Name =>
            this.m_Name;

        public int SceneNightNpcID =>
            this.m_SceneNightNpcID;

        public int SceneNpcID =>
            this.m_SceneNpcID;

        /// <summary>
        /// 0x1b is 27 fields. Columns 15 to 20 interleave item and count: Item slot i comes from
        /// column 15 + 2i and Count slot i from column 16 + 2i, so slot 2 reads columns 19 and 20.
        /// Columns 21 to 26 interleave LevelQuest (21 + 2i) and SubType (22 + 2i). Column 1 is
        /// never read.
        /// </summary>
        public static Tab_GuildCore SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 0x1b)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildCore core1 = new Tab_GuildCore();
            core1.m_Attribute = TableManager.ConvertToInt32(valuesList[7]);
            core1.m_CoreExp = TableManager.ConvertToInt32(valuesList[9]);
            core1.m_CoreFrame = valuesList[13];
            core1.m_CoreLevelIcon = valuesList[14];
            core1.m_CoreType = TableManager.ConvertToInt32(valuesList[3]);
            // Count slots come from the even columns 16, 18 and 20, which sit between the Item
            // columns.
            core1.m_Count[0] = TableManager.ConvertToInt32(valuesList[0x10]);
            core1.m_Count[1] = TableManager.ConvertToInt32(valuesList[0x12]);
            core1.m_Count[2] = TableManager.ConvertToInt32(valuesList[20]);
            core1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            core1.m_Item[0] = TableManager.ConvertToInt32(valuesList[15]);
            core1.m_Item[1] = TableManager.ConvertToInt32(valuesList[0x11]);
            core1.m_Item[2] = TableManager.ConvertToInt32(valuesList[0x13]);
            core1.m_Level = TableManager.ConvertToInt32(valuesList[4]);
            core1.m_LevelDesc = valuesList[5];
            // LevelQuest uses the odd columns 21, 23 and 25. SubType fills the even columns
            // between them.
            core1.m_LevelQuest[0] = TableManager.ConvertToInt32(valuesList[0x15]);
            core1.m_LevelQuest[1] = TableManager.ConvertToInt32(valuesList[0x17]);
            core1.m_LevelQuest[2] = TableManager.ConvertToInt32(valuesList[0x19]);
            core1.m_ModelID = TableManager.ConvertToInt32(valuesList[10]);
            core1.m_Name = valuesList[2];
            core1.m_SceneNightNpcID = TableManager.ConvertToInt32(valuesList[12]);
            core1.m_SceneNpcID = TableManager.ConvertToInt32(valuesList[11]);
            core1.m_SubType[0] = TableManager.ConvertToInt32(valuesList[0x16]);
            core1.m_SubType[1] = TableManager.ConvertToInt32(valuesList[0x18]);
            core1.m_SubType[2] = TableManager.ConvertToInt32(valuesList[0x1a]);
            core1.m_UnityAttribute = TableManager.ConvertToInt32(valuesList[8]);
            core1.m_UpLevelCondition = valuesList[6];
            return core1;
        }

        public int getSubTypeCount() => 
            3;

        /// <summary>
        /// Returns -1 outside 0 to 2, like the other three index accessors.
        /// </summary>
        public int GetSubTypebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_SubType[idx];
            }
            return -1;
        }

        public int UnityAttribute =>
            this.m_UnityAttribute;

        public string UpLevelCondition =>
            this.m_UpLevelCondition;

        /// <summary>
        /// Column layout of the file. These values equal the literal indices in SerializableTable,
        /// so reordering columns means updating both. MAX_RECORD of 27 is the checked field count.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_CORETYPE = 3,
            ID_LEVEL = 4,
            ID_LEVELDESC = 5,
            ID_UPLEVELCONDITION = 6,
            ID_ATTRIBUTE = 7,
            ID_UNITYATTRIBUTE = 8,
            ID_COREEXP = 9,
            ID_MODELID = 10,
            ID_SCENENPCID = 11,
            ID_SCENENIGHTNPCID = 12,
            ID_COREFRAME = 13,
            ID_CORELEVELICON = 14,
            ID_ITEM0 = 15,
            ID_COUNT0 = 0x10,
            ID_ITEM1 = 0x11,
            ID_COUNT1 = 0x12,
            ID_ITEM2 = 0x13,
            ID_COUNT2 = 20,
            ID_LEVELQUEST0 = 0x15,
            ID_SUBTYPE0 = 0x16,
            ID_LEVELQUEST1 = 0x17,
            ID_SUBTYPE1 = 0x18,
            ID_LEVELQUEST2 = 0x19,
            ID_SUBTYPE2 = 0x1a,
            MAX_RECORD = 0x1b
        }
    }
}
