/*
 * Loads the guild treasure box event table. Each row holds an event type, several drop IDs,
 * descriptive strings, a four-slot card name array and a role level range. SerializableTable
 * rejects any row that does not have exactly 23 fields, then maps columns to fields by fixed
 * position. Card names are read back through getCardNameCount and GetCardNamebyIndex. LoadTable
 * drives the whole parse through TableManager.ReaderPList and throws when the read fails.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildTreasureBoxEvent
    {
        private const string TAB_FILE_DATA = @"Table/GuildTreasureBoxEvent.txt";
        private int m_Answer;
        private int m_BattleID;
        /// <summary>
        /// Allocated with length 4, so the parser can fill slots 0 to 3 directly. The accessors
        /// hard-code the same 4.
        /// </summary>
        private string[] m_CardName = new string[4];
        private int m_DropID;
        private string m_ErrorDesc;
        private int m_ErrorDropID;
        private int m_EventSelectAnswer;
        private int m_EventSelectErrorDropID;
        private int m_EventSelectRightDropID;
        private int m_EventType;
        private int m_Id;
        private string m_Name;
        private string m_NpcName;
        private string m_RightDesc;
        private int m_RightDropID;
        private int m_RoleLevelMax;
        private int m_RoleLevelMin;
        private int m_SceneNpcID;
        private string m_ShodowName;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Answer =>
            this.m_Answer;

        public int BattleID =>
            this.m_BattleID;

        public int getCardNameCount() => 
            4;

        /// <summary>
        /// Out-of-range indices, such as 4 or -1, return string.Empty rather than null, so callers
        /// can use the result without a null check.
        /// </summary>
        public string GetCardNamebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 4))
            {
                return this.m_CardName[idx];
            }
            return string.Empty;
        }

        public int DropID =>
            this.m_DropID;

        public string ErrorDesc =>
            this.m_ErrorDesc;

        public int ErrorDropID =>
            this.m_ErrorDropID;

        public int EventSelectAnswer =>
            this.m_EventSelectAnswer;

        public int EventSelectErrorDropID =>
            this.m_EventSelectErrorDropID;

        public int EventSelectRightDropID =>
            this.m_EventSelectRightDropID;

        public int EventType =>
            this.m_EventType;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Returns true on success. Any read failure surfaces as a TableException carrying the file
        /// path.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildTreasureBoxEvent>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildTreasureBoxEvent>(GetInstanceFile(), new SerializableTable<Tab_GuildTreasureBoxEvent>(Tab_GuildTreasureBoxEvent.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Name =>
            this.m_Name;

        public string NpcName =>
            this.m_NpcName;

        public string RightDesc =>
            this.m_RightDesc;

        public int RightDropID =>
            this.m_RightDropID;

        public int RoleLevelMax =>
            this.m_RoleLevelMax;

        public int RoleLevelMin =>
            this.m_RoleLevelMin;

        public int SceneNpcID =>
            this.m_SceneNpcID;

        public string ShodowName =>
            this.m_ShodowName;

        /// <summary>
        /// 0x17 is 23 fields. Card name slot i reads column 7 + i, covering columns 7 to 10, and
        /// column 1 is never read. Some pairs are assigned out of column order: RoleLevelMin comes
        /// from column 21 (0x15) and RoleLevelMax from 22, and EventSelectRightDropID comes from 19
        /// and EventSelectErrorDropID from 20.
        /// </summary>
        public static Tab_GuildTreasureBoxEvent SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 0x17)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildTreasureBoxEvent event1 = new Tab_GuildTreasureBoxEvent();
            event1.m_Answer = TableManager.ConvertToInt32(valuesList[11]);
            event1.m_BattleID = TableManager.ConvertToInt32(valuesList[5]);
            // Card names are kept as raw strings, with no conversion run on columns 7 to 10.
            event1.m_CardName[0] = valuesList[7];
            event1.m_CardName[1] = valuesList[8];
            event1.m_CardName[2] = valuesList[9];
            event1.m_CardName[3] = valuesList[10];
            event1.m_DropID = TableManager.ConvertToInt32(valuesList[4]);
            event1.m_ErrorDesc = valuesList[15];
            event1.m_ErrorDropID = TableManager.ConvertToInt32(valuesList[14]);
            // Column 18 (0x12) holds the select answer. Its right drop follows at column 19 and
            // its error drop at column 20.
            event1.m_EventSelectAnswer = TableManager.ConvertToInt32(valuesList[0x12]);
            event1.m_EventSelectErrorDropID = TableManager.ConvertToInt32(valuesList[20]);
            event1.m_EventSelectRightDropID = TableManager.ConvertToInt32(valuesList[0x13]);
            event1.m_EventType = TableManager.ConvertToInt32(valuesList[3]);
            event1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            event1.m_Name = valuesList[2];
            event1.m_NpcName = valuesList[0x11];
            event1.m_RightDesc = valuesList[13];
            event1.m_RightDropID = TableManager.ConvertToInt32(valuesList[12]);
            // Max is read from column 22 and min from column 21. Swapping these two literals would
            // invert the level range without raising any error.
            event1.m_RoleLevelMax = TableManager.ConvertToInt32(valuesList[0x16]);
            event1.m_RoleLevelMin = TableManager.ConvertToInt32(valuesList[0x15]);
            event1.m_SceneNpcID = TableManager.ConvertToInt32(valuesList[0x10]);
            event1.m_ShodowName = valuesList[6];
            return event1;
        }

        /// <summary>
        /// Column positions matching the parser's indices. MAX_RECORD of 23 is the field count the
        /// parser enforces.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_EVENTTYPE = 3,
            ID_DROPID = 4,
            ID_BATTLEID = 5,
            ID_SHODOWNAME = 6,
            ID_CARDNAME0 = 7,
            ID_CARDNAME1 = 8,
            ID_CARDNAME2 = 9,
            ID_CARDNAME3 = 10,
            ID_ANSWER = 11,
            ID_RIGHTDROPID = 12,
            ID_RIGHTDESC = 13,
            ID_ERRORDROPID = 14,
            ID_ERRORDESC = 15,
            ID_SCENENPCID = 0x10,
            ID_NPCNAME = 0x11,
            ID_EVENTSELECTANSWER = 0x12,
            ID_EVENTSELECTRIGHTDROPID = 0x13,
            ID_EVENTSELECTERRORDROPID = 0x14,
            ID_ROLELEVELMIN = 0x15,
            ID_ROLELEVELMAX = 0x16,
            MAX_RECORD = 0x17
        }
    }
}
