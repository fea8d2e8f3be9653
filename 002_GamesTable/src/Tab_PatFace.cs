/*
 * Describes one entry made up of conditions and display settings: world, platform, account and
 * channel ids; begin and end dates and times; level, server-open-day, role-creation-day and
 * charge-amount ranges as min/max pairs; a priority; a sprite name; button visibility, position
 * and text; and a go-to URL and id. SerializableTable turns a 26-column row into an instance, and
 * LoadTable runs it over the whole file through TableManager.ReaderPList into the caller's
 * dictionary. The class stores these values only and evaluates none of the conditions itself.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_PatFace
    {
        private const string TAB_FILE_DATA = "Table/PatFace.txt";
        /// <summary>
        /// The begin and end date and time fields are plain integers converted from the row; their
        /// encoding is not interpreted in this class.
        /// </summary>
        private int m_BeginDate;
        private int m_BeginTime;
        private string m_BtnText;
        private float m_BtnX;
        private float m_BtnY;
        private int m_ChannelIds;
        private int m_ChargeAmtMax;
        private int m_ChargeAmtMin;
        private int m_CreateRoleDaysMax;
        private int m_CreateRoleDaysMin;
        private int m_EndDate;
        private int m_EndTime;
        private int m_GoToId;
        private string m_GoToUrl;
        private int m_Id;
        private int m_IsShowBtn;
        private int m_LevelMax;
        private int m_LevelMin;
        private int m_PlateFormAccount;
        private int m_PlatformSys;
        private int m_Priority;
        private int m_SeverOpenDaysMax;
        private int m_SeverOpenDaysMin;
        /// <summary>
        /// The sprite name and the button text and URL below are the only string fields and are
        /// stored exactly as read.
        /// </summary>
        private string m_Sprite;
        private int m_WorldId;
        private static SerializableTable<Tab_PatFace> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int BeginDate =>
            this.m_BeginDate;

        public int BeginTime =>
            this.m_BeginTime;

        public string BtnText =>
            this.m_BtnText;

        public float BtnX =>
            this.m_BtnX;

        public float BtnY =>
            this.m_BtnY;

        public int ChannelIds =>
            this.m_ChannelIds;

        public int ChargeAmtMax =>
            this.m_ChargeAmtMax;

        public int ChargeAmtMin =>
            this.m_ChargeAmtMin;

        public int CreateRoleDaysMax =>
            this.m_CreateRoleDaysMax;

        public int CreateRoleDaysMin =>
            this.m_CreateRoleDaysMin;

        public int EndDate =>
            this.m_EndDate;

        public int EndTime =>
            this.m_EndTime;

        public int GoToId =>
            this.m_GoToId;

        public string GoToUrl =>
            this.m_GoToUrl;

        public int Id =>
            this.m_Id;

        public int IsShowBtn =>
            this.m_IsShowBtn;

        public int LevelMax =>
            this.m_LevelMax;

        public int LevelMin =>
            this.m_LevelMin;

        public int PlateFormAccount =>
            this.m_PlateFormAccount;

        public int PlatformSys =>
            this.m_PlatformSys;

        public int Priority =>
            this.m_Priority;

        public int SeverOpenDaysMax =>
            this.m_SeverOpenDaysMax;

        public int SeverOpenDaysMin =>
            this.m_SeverOpenDaysMin;

        public string Sprite =>
            this.m_Sprite;

        public int WorldId =>
            this.m_WorldId;

        public static bool LoadTable(Dictionary<int, List<Tab_PatFace>> _tab)
        {
            // A failed ReaderPList call throws a TableException with the file path, so a normal
            // return is always true.
            if (!TableManager.ReaderPList<Tab_PatFace>(GetInstanceFile(), new SerializableTable<Tab_PatFace>(Tab_PatFace.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PatFace SerializableTable(string[] valuesList, int skey)
        {
            // 0x1a is 26 fields, equal to MAX_RECORD; any other count throws.
            if (valuesList.Length != 0x1a)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_PatFace._ID.MAX_RECORD, valuesList.Length });
            }
            // Strings at 0x13 (19, Sprite), 0x17 (23, BtnText) and 0x18 (24, GoToUrl) are kept
            // unconverted. BtnX and BtnY at 0x15 and 0x16 go through ConvertToSingle. Every other
            // column except the unread column 1 goes through ConvertToInt32. Each Min field takes
            // the column just before its Max, for example LevelMin 10 and LevelMax 11, or
            // ChargeAmtMin 0x10 and ChargeAmtMax 0x11. The loader does not compare min with max.
            return new Tab_PatFace { 
                m_BeginDate = TableManager.ConvertToInt32(valuesList[6]), m_BeginTime = TableManager.ConvertToInt32(valuesList[7]), m_BtnText = valuesList[0x17], m_BtnX = TableManager.ConvertToSingle(valuesList[0x15]), m_BtnY = TableManager.ConvertToSingle(valuesList[0x16]), m_ChannelIds = TableManager.ConvertToInt32(valuesList[5]), m_ChargeAmtMax = TableManager.ConvertToInt32(valuesList[0x11]), m_ChargeAmtMin = TableManager.ConvertToInt32(valuesList[0x10]), m_CreateRoleDaysMax = TableManager.ConvertToInt32(valuesList[15]), m_CreateRoleDaysMin = TableManager.ConvertToInt32(valuesList[14]), m_EndDate = TableManager.ConvertToInt32(valuesList[8]), m_EndTime = TableManager.ConvertToInt32(valuesList[9]), m_GoToId = TableManager.ConvertToInt32(valuesList[0x19]), m_GoToUrl = valuesList[0x18], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_IsShowBtn = TableManager.ConvertToInt32(valuesList[20]), m_LevelMax = TableManager.ConvertToInt32(valuesList[11]), m_LevelMin = TableManager.ConvertToInt32(valuesList[10]), m_PlateFormAccount = TableManager.ConvertToInt32(valuesList[4]), m_PlatformSys = TableManager.ConvertToInt32(valuesList[3]), m_Priority = TableManager.ConvertToInt32(valuesList[0x12]), m_SeverOpenDaysMax = TableManager.ConvertToInt32(valuesList[13]), m_SeverOpenDaysMin = TableManager.ConvertToInt32(valuesList[12]), m_Sprite = valuesList[0x13], m_WorldId = TableManager.ConvertToInt32(valuesList[2])
             };
        }

        /// <summary>
        /// Column position of each field; the min/max and begin/end pairs sit in adjacent columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_WORLDID = 2,
            ID_PLATFORMSYS = 3,
            ID_PLATEFORMACCOUNT = 4,
            ID_CHANNELIDS = 5,
            ID_BEGINDATE = 6,
            ID_BEGINTIME = 7,
            ID_ENDDATE = 8,
            ID_ENDTIME = 9,
            ID_LEVELMIN = 10,
            ID_LEVELMAX = 11,
            ID_SEVEROPENDAYSMIN = 12,
            ID_SEVEROPENDAYSMAX = 13,
            ID_CREATEROLEDAYSMIN = 14,
            ID_CREATEROLEDAYSMAX = 15,
            ID_CHARGEAMTMIN = 0x10,
            ID_CHARGEAMTMAX = 0x11,
            ID_PRIORITY = 0x12,
            ID_SPRITE = 0x13,
            ID_ISSHOWBTN = 20,
            ID_BTNX = 0x15,
            ID_BTNY = 0x16,
            ID_BTNTEXT = 0x17,
            ID_GOTOURL = 0x18,
            ID_GOTOID = 0x19,
            MAX_RECORD = 0x1a
        }
    }
}
