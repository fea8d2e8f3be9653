/*
 * Defines one read-only record class per data table under Table/, and each turns one row of string
 * values into typed fields. For every class, LoadTable passes the path from GetInstanceFile and
 * the class's own SerializableTable method to TableManager.ReaderPList, together with the caller's
 * dictionary of int keys to record lists. A false result from that call becomes a TableException.
 * SerializableTable rejects any row whose value count differs from the class's MAX_RECORD, then
 * copies values by fixed index. Numeric columns go through TableManager.ConvertToInt32, and text
 * columns are kept as the raw strings. None of the classes reads index 1, and each record exposes
 * its fields only through getters.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One row of AnimationMap.txt, holding an Id and four animation ids. There are no setters, so
    /// after SerializableTable builds an instance its values cannot change.
    /// </summary>
    [Serializable]
    public class Tab_AnimationMap
    {
        /// <summary>
        /// Relative table path. GetInstanceFile returns it, so the same string is used for loading
        /// and for naming the file in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AnimationMap.txt";
        private int m_Id;
        private int m_MainActiveAnimId;
        private int m_MainInactiveAnimiId;
        private int m_PartsActiveAnimId;
        private int m_PartsInactiveAnimiId;

        /// <summary>
        /// Static accessor for the path. Callers and the error paths below go through it rather
        /// than the constant.
        /// </summary>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true on success and throws on failure, so it never returns false. Callers can
        /// rely on the exception alone.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AnimationMap>> _tab)
        {
            // The static SerializableTable method group is converted to the
            // SerializableTable<Tab_AnimationMap> delegate, and this is how ReaderPList turns each
            // row into a record.
            if (!TableManager.ReaderPList<Tab_AnimationMap>(GetInstanceFile(), (SerializableTable<Tab_AnimationMap>) SerializableTable, _tab))
            {
                // The {0} placeholder receives the table path, so the exception names the file
                // that failed.
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Builds one record from a row that has already been split into strings. The row must have
        /// exactly MAX_RECORD (6) values, or the method throws before reading any index.
        /// </summary>
        public static Tab_AnimationMap SerializableTable(string[] valuesList, int skey)
        {
            // 6 equals _ID.MAX_RECORD. For example, a 5-value row throws with CodeSize 6 and
            // DataSize 5, and a 7-value row is rejected the same way, not truncated.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // Index 0 goes to Id, 2 to MainActiveAnimId, 3 to PartsInactiveAnimiId, 4 to
            // PartsActiveAnimId and 5 to MainInactiveAnimiId. The order of the columns does not
            // follow the order of the fields, so check the enum below before changing an index.
            return new Tab_AnimationMap { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_MainActiveAnimId = TableManager.ConvertToInt32(valuesList[2]), m_MainInactiveAnimiId = TableManager.ConvertToInt32(valuesList[5]), m_PartsActiveAnimId = TableManager.ConvertToInt32(valuesList[4]), m_PartsInactiveAnimiId = TableManager.ConvertToInt32(valuesList[3]) };
        }

        /// <summary>
        /// Each getter returns the value parsed at load time without further conversion.
        /// </summary>
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int MainActiveAnimId
        {
            get
            {
                return this.m_MainActiveAnimId;
            }
        }

        public int MainInactiveAnimiId
        {
            get
            {
                return this.m_MainInactiveAnimiId;
            }
        }

        public int PartsActiveAnimId
        {
            get
            {
                return this.m_PartsActiveAnimId;
            }
        }

        public int PartsInactiveAnimiId
        {
            get
            {
                return this.m_PartsInactiveAnimiId;
            }
        }

        /// <summary>
        /// Column indices for this table. The values are explicit, so their declaration order does
        /// not matter. SerializableTable uses literal numbers that must stay equal to these, and
        /// MAX_RECORD doubles as the required value count.
        /// </summary>
        private enum _ID
        {
            ID_MAININACTIVEANIMIID = 5,
            MAX_RECORD = 6,
            ID_PARTSACTIVEANIMID = 4,
            ID_PARTSINACTIVEANIMIID = 3,
            ID_MAINACTIVEANIMID = 2,
            ID_ID = 0,
            INVLAID_INDEX = -1
        }
    }

    /// <summary>
    /// One row of AppearanceShop.txt, holding 18 fields taken from a 19-value row. Integer fields
    /// come from ConvertToInt32, and Texture, Discription, LeftIcon and ShowName are kept as raw
    /// strings.
    /// </summary>
    [Serializable]
    public class Tab_AppearanceShop
    {
        /// <summary>
        /// Relative path used both for reading and in the failure messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AppearanceShop.txt";
        private int m_AppearanceId;
        private int m_BuyLimit;
        private int m_DiscountEndTime;
        private int m_Id;
        private int m_ItemId;
        private int m_ItemNum;
        private string m_LeftIcon;
        private int m_NewTime;
        private int m_PositionIndex;
        private int m_Price;
        private int m_PriceType;
        private int m_ReFreshType;
        private int m_ShopType;
        private string m_ShowName;
        private int m_ShowPrice;
        private int m_StartTime;
        private string m_Texture;
        private string m_Discription;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Either returns true or throws a TableException, so a caller never sees false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AppearanceShop>> _tab)
        {
            // This class's SerializableTable is passed as the row converter, so every row read for
            // this file goes through the 19-value check below.
            if (!TableManager.ReaderPList<Tab_AppearanceShop>(GetInstanceFile(), (SerializableTable<Tab_AppearanceShop>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Requires exactly 19 values; any other count throws before any field is touched.
        /// </summary>
        public static Tab_AppearanceShop SerializableTable(string[] valuesList, int skey)
        {
            // 0x13 is 19, the same as _ID.MAX_RECORD. For example, an 18-value row throws with
            // CodeSize 19 and DataSize 18.
            if (valuesList.Length != 0x13)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // Indices 0x10, 0x11 and 0x12 are 16, 17 and 18, and they go to StartTime,
            // DiscountEndTime and NewTime. Strings come from 3 (Texture), 9 (Discription), 10
            // (LeftIcon) and 11 (ShowName). Price is read from 14 and ShowPrice from 15, so the
            // two are separate columns.
            return new Tab_AppearanceShop { m_AppearanceId = TableManager.ConvertToInt32(valuesList[5]), m_BuyLimit = TableManager.ConvertToInt32(valuesList[8]), m_DiscountEndTime = TableManager.ConvertToInt32(valuesList[0x11]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ItemId = TableManager.ConvertToInt32(valuesList[2]), m_ItemNum = TableManager.ConvertToInt32(valuesList[4]), m_LeftIcon = valuesList[10], m_NewTime = TableManager.ConvertToInt32(valuesList[0x12]), m_PositionIndex = TableManager.ConvertToInt32(valuesList[6]), m_Price = TableManager.ConvertToInt32(valuesList[14]), m_PriceType = TableManager.ConvertToInt32(valuesList[13]), m_ReFreshType = TableManager.ConvertToInt32(valuesList[7]), m_ShopType = TableManager.ConvertToInt32(valuesList[12]), m_ShowName = valuesList[11], m_ShowPrice = TableManager.ConvertToInt32(valuesList[15]), m_StartTime = TableManager.ConvertToInt32(valuesList[0x10]), m_Texture = valuesList[3], m_Discription = valuesList[9] };
        }

        /// <summary>
        /// Read-only view of the value taken from column 5.
        /// </summary>
        public int AppearanceId
        {
            get
            {
                return this.m_AppearanceId;
            }
        }

        public int BuyLimit
        {
            get
            {
                return this.m_BuyLimit;
            }
        }

        /// <summary>
        /// Value converted from column 17. It is an int from ConvertToInt32 and is not parsed as a
        /// date here.
        /// </summary>
        public int DiscountEndTime
        {
            get
            {
                return this.m_DiscountEndTime;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int ItemId
        {
            get
            {
                return this.m_ItemId;
            }
        }

        public int ItemNum
        {
            get
            {
                return this.m_ItemNum;
            }
        }

        public string LeftIcon
        {
            get
            {
                return this.m_LeftIcon;
            }
        }

        public int NewTime
        {
            get
            {
                return this.m_NewTime;
            }
        }

        public int PositionIndex
        {
            get
            {
                return this.m_PositionIndex;
            }
        }

        /// <summary>
        /// Value from column 14; PriceType comes from column 13 and ShowPrice from column 15.
        /// </summary>
        public int Price
        {
            get
            {
                return this.m_Price;
            }
        }

        public int PriceType
        {
            get
            {
                return this.m_PriceType;
            }
        }

        public int ReFreshType
        {
            get
            {
                return this.m_ReFreshType;
            }
        }

        public int ShopType
        {
            get
            {
                return this.m_ShopType;
            }
        }

        public string ShowName
        {
            get
            {
                return this.m_ShowName;
            }
        }

        public int ShowPrice
        {
            get
            {
                return this.m_ShowPrice;
            }
        }

        /// <summary>
        /// Value from column 16, converted the same way as the other integer columns.
        /// </summary>
        public int StartTime
        {
            get
            {
                return this.m_StartTime;
            }
        }

        public string Texture
        {
            get
            {
                return this.m_Texture;
            }
        }

        /// <summary>
        /// Raw string from column 9, returned as read.
        /// </summary>
        public string Discription
        {
            get
            {
                return this.m_Discription;
            }
        }

        /// <summary>
        /// Column indices in ascending order from 0 to 18, with MAX_RECORD at 19 as the row length.
        /// Inserting a column means changing these values, the literal indices in SerializableTable
        /// and the 0x13 length check together.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ITEMID = 2,
            ID_TEXTURE = 3,
            ID_ITEMNUM = 4,
            ID_APPEARANCEID = 5,
            ID_POSITIONINDEX = 6,
            ID_REFRESHTYPE = 7,
            ID_BUYLIMIT = 8,
            ID_DISCRIPTION = 9,
            ID_LEFTICON = 10,
            ID_SHOWNAME = 11,
            ID_SHOPTYPE = 12,
            ID_PRICETYPE = 13,
            ID_PRICE = 14,
            ID_SHOWPRICE = 15,
            ID_STARTTIME = 0x10,
            ID_DISCOUNTENDTIME = 0x11,
            ID_NEWTIME = 0x12,
            MAX_RECORD = 0x13
        }
    }

    /// <summary>
    /// One row of ArenaLevel.txt, holding 17 fields from an 18-value row. Name and LevelPic are raw
    /// strings and the rest are integers.
    /// </summary>
    [Serializable]
    public class Tab_ArenaLevel
    {
        /// <summary>
        /// Path returned by GetInstanceFile and shown in load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ArenaLevel.txt";
        private int m_BattleId;
        private int m_FailBadge;
        private int m_Id;
        private int m_ImpactId;
        private string m_LevelPic;
        private int m_MatchShieldCount;
        private string m_Name;
        private int m_RoomCfgId;
        private int m_RoundCount;
        private int m_RoundStep;
        private int m_ScoreMin;
        private int m_SeasonDropId;
        private int m_SeasonDropPreview;
        private int m_WeekBadgeMax;
        private int m_WeekDecScore;
        private int m_WeekYuanBao;
        private int m_WinBadge;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Hands the file path, the row converter and the caller's dictionary to ReaderPList. It
        /// returns true only when that call succeeds and throws otherwise.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ArenaLevel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ArenaLevel>(GetInstanceFile(), (SerializableTable<Tab_ArenaLevel>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Builds a record only from a row of exactly 18 values.
        /// </summary>
        public static Tab_ArenaLevel SerializableTable(string[] valuesList, int skey)
        {
            // 0x12 is 18, which equals _ID.MAX_RECORD. For example, a row with 19 values throws
            // with CodeSize 18 and DataSize 19.
            if (valuesList.Length != 0x12)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // Index 0x10 (16) goes to SeasonDropId and 0x11 (17) to SeasonDropPreview. Index 2 is
            // Name, 3 is LevelPic, and 4 through 15 run from ScoreMin to MatchShieldCount in enum
            // order.
            return new Tab_ArenaLevel { m_BattleId = TableManager.ConvertToInt32(valuesList[9]), m_FailBadge = TableManager.ConvertToInt32(valuesList[6]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ImpactId = TableManager.ConvertToInt32(valuesList[13]), m_LevelPic = valuesList[3], m_MatchShieldCount = TableManager.ConvertToInt32(valuesList[15]), m_Name = valuesList[2], m_RoomCfgId = TableManager.ConvertToInt32(valuesList[10]), m_RoundCount = TableManager.ConvertToInt32(valuesList[11]), m_RoundStep = TableManager.ConvertToInt32(valuesList[12]), m_ScoreMin = TableManager.ConvertToInt32(valuesList[4]), m_SeasonDropId = TableManager.ConvertToInt32(valuesList[0x10]), m_SeasonDropPreview = TableManager.ConvertToInt32(valuesList[0x11]), m_WeekBadgeMax = TableManager.ConvertToInt32(valuesList[7]), m_WeekDecScore = TableManager.ConvertToInt32(valuesList[14]), m_WeekYuanBao = TableManager.ConvertToInt32(valuesList[8]), m_WinBadge = TableManager.ConvertToInt32(valuesList[5]) };
        }

        public int BattleId
        {
            get
            {
                return this.m_BattleId;
            }
        }

        public int FailBadge
        {
            get
            {
                return this.m_FailBadge;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int ImpactId
        {
            get
            {
                return this.m_ImpactId;
            }
        }

        public string LevelPic
        {
            get
            {
                return this.m_LevelPic;
            }
        }

        public int MatchShieldCount
        {
            get
            {
                return this.m_MatchShieldCount;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int RoomCfgId
        {
            get
            {
                return this.m_RoomCfgId;
            }
        }

        public int RoundCount
        {
            get
            {
                return this.m_RoundCount;
            }
        }

        public int RoundStep
        {
            get
            {
                return this.m_RoundStep;
            }
        }

        /// <summary>
        /// Integer from column 4, parsed once when the row is loaded.
        /// </summary>
        public int ScoreMin
        {
            get
            {
                return this.m_ScoreMin;
            }
        }

        public int SeasonDropId
        {
            get
            {
                return this.m_SeasonDropId;
            }
        }

        public int SeasonDropPreview
        {
            get
            {
                return this.m_SeasonDropPreview;
            }
        }

        public int WeekBadgeMax
        {
            get
            {
                return this.m_WeekBadgeMax;
            }
        }

        public int WeekDecScore
        {
            get
            {
                return this.m_WeekDecScore;
            }
        }

        /// <summary>
        /// Integer from column 8.
        /// </summary>
        public int WeekYuanBao
        {
            get
            {
                return this.m_WeekYuanBao;
            }
        }

        public int WinBadge
        {
            get
            {
                return this.m_WinBadge;
            }
        }

        /// <summary>
        /// Explicit column positions, with MAX_RECORD at 18 serving as the length check. These
        /// values must match the literals used in SerializableTable.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_NAME = 2,
            ID_LEVELPIC = 3,
            ID_SCOREMIN = 4,
            ID_WINBADGE = 5,
            ID_FAILBADGE = 6,
            ID_WEEKBADGEMAX = 7,
            ID_WEEKYUANBAO = 8,
            ID_BATTLEID = 9,
            ID_ROOMCFGID = 10,
            ID_ROUNDCOUNT = 11,
            ID_ROUNDSTEP = 12,
            ID_IMPACTID = 13,
            ID_WEEKDECSCORE = 14,
            ID_MATCHSHIELDCOUNT = 15,
            ID_SEASONDROPID = 0x10,
            ID_SEASONDROPPREVIEW = 0x11,
            INVLAID_INDEX = -1,
            MAX_RECORD = 0x12
        }
    }

    /// <summary>
    /// One row of ArenaLevelChatShow.txt: an integer Id and two text columns, Name and Tag.
    /// </summary>
    [Serializable]
    public class Tab_ArenaLevelChatShow
    {
        /// <summary>
        /// Path for this table, also used in both exception messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ArenaLevelChatShow.txt";
        private int m_Id;
        private string m_Name;
        private string m_Tag;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Throws a TableException when ReaderPList reports failure; otherwise it returns true.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ArenaLevelChatShow>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ArenaLevelChatShow>(GetInstanceFile(), (SerializableTable<Tab_ArenaLevelChatShow>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 4 values. Index 0 becomes Id, and indices 2 and 3 are stored as strings
        /// with no conversion.
        /// </summary>
        public static Tab_ArenaLevelChatShow SerializableTable(string[] valuesList, int skey)
        {
            // 4 equals _ID.MAX_RECORD. For example, a 3-value row throws with CodeSize 4 and
            // DataSize 3.
            if (valuesList.Length != 4)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // Name and Tag reference the row's strings directly, so whatever text the row holds,
            // including an empty string, is kept as is.
            return new Tab_ArenaLevelChatShow { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Name = valuesList[2], m_Tag = valuesList[3] };
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public string Tag
        {
            get
            {
                return this.m_Tag;
            }
        }

        /// <summary>
        /// Column map for this table: Id at 0, Name at 2, Tag at 3, and 4 values per row.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_TAG = 3,
            MAX_RECORD = 4
        }
    }

    /// <summary>
    /// One row of ArenaRankAward.txt with four integer fields.
    /// </summary>
    [Serializable]
    public class Tab_ArenaRankAward
    {
        /// <summary>
        /// Path returned by GetInstanceFile.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ArenaRankAward.txt";
        private int m_DropPreview;
        private int m_Id;
        private int m_MailId;
        private int m_RankPos;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws, so a failed read never yields false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ArenaRankAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ArenaRankAward>(GetInstanceFile(), (SerializableTable<Tab_ArenaRankAward>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Accepts only 5-value rows. The fields come from indices 4, 0, 3 and 2, in the order they
        /// are written in the initializer.
        /// </summary>
        public static Tab_ArenaRankAward SerializableTable(string[] valuesList, int skey)
        {
            // 5 equals _ID.MAX_RECORD. For example, a 6-value row throws with CodeSize 5 and
            // DataSize 6.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // RankPos is read from 2, MailId from 3 and DropPreview from 4. Each goes through
            // ConvertToInt32.
            return new Tab_ArenaRankAward { m_DropPreview = TableManager.ConvertToInt32(valuesList[4]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_MailId = TableManager.ConvertToInt32(valuesList[3]), m_RankPos = TableManager.ConvertToInt32(valuesList[2]) };
        }

        public int DropPreview
        {
            get
            {
                return this.m_DropPreview;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int MailId
        {
            get
            {
                return this.m_MailId;
            }
        }

        public int RankPos
        {
            get
            {
                return this.m_RankPos;
            }
        }

        /// <summary>
        /// Column indices for this table. They are listed out of numeric order but have explicit
        /// values, and MAX_RECORD of 5 is the row length.
        /// </summary>
        private enum _ID
        {
            ID_DROPPREVIEW = 4,
            ID_ID = 0,
            ID_MAILID = 3,
            ID_RANKPOS = 2,
            INVLAID_INDEX = -1,
            MAX_RECORD = 5
        }
    }

    /// <summary>
    /// One row of AsyncPVPBoxAward.txt with five integer fields.
    /// </summary>
    [Serializable]
    public class Tab_AsyncPVPBoxAward
    {
        /// <summary>
        /// Path used to load this table and to name it in errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AsyncPVPBoxAward.txt";
        private int m_DropId;
        private int m_DropPreviewId;
        private int m_Id;
        private int m_ModelID;
        private int m_WinCount;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Passes this class's converter to ReaderPList and turns a false result into a
        /// TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPBoxAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_AsyncPVPBoxAward>(GetInstanceFile(), (SerializableTable<Tab_AsyncPVPBoxAward>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 6 values, and every stored value goes through ConvertToInt32.
        /// </summary>
        public static Tab_AsyncPVPBoxAward SerializableTable(string[] valuesList, int skey)
        {
            // 6 equals _ID.MAX_RECORD. For example, a 4-value row throws with CodeSize 6 and
            // DataSize 4.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // WinCount comes from 2, DropId from 3, ModelID from 4 and DropPreviewId from 5. This
            // matches the enum order below.
            return new Tab_AsyncPVPBoxAward { m_DropId = TableManager.ConvertToInt32(valuesList[3]), m_DropPreviewId = TableManager.ConvertToInt32(valuesList[5]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ModelID = TableManager.ConvertToInt32(valuesList[4]), m_WinCount = TableManager.ConvertToInt32(valuesList[2]) };
        }

        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }

        public int DropPreviewId
        {
            get
            {
                return this.m_DropPreviewId;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int ModelID
        {
            get
            {
                return this.m_ModelID;
            }
        }

        public int WinCount
        {
            get
            {
                return this.m_WinCount;
            }
        }

        /// <summary>
        /// Column positions 0 and 2 to 5, with 6 as the required row length.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_WINCOUNT = 2,
            ID_DROPID = 3,
            ID_MODELID = 4,
            ID_DROPPREVIEWID = 5,
            INVLAID_INDEX = -1,
            MAX_RECORD = 6
        }
    }

    /// <summary>
    /// One row of AsyncPVPBuffs.txt: an Id and a BuffId.
    /// </summary>
    [Serializable]
    public class Tab_AsyncPVPBuffs
    {
        /// <summary>
        /// Path for this table, used by LoadTable and its error message.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AsyncPVPBuffs.txt";
        private int m_BuffId;
        private int m_Id;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true on a successful read and throws otherwise.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPBuffs>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_AsyncPVPBuffs>(GetInstanceFile(), (SerializableTable<Tab_AsyncPVPBuffs>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 3 values. Id comes from index 0 and BuffId from index 2.
        /// </summary>
        public static Tab_AsyncPVPBuffs SerializableTable(string[] valuesList, int skey)
        {
            // 3 equals _ID.MAX_RECORD. For example, a 2-value row throws with CodeSize 3 and
            // DataSize 2, because index 2 would not exist.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            return new Tab_AsyncPVPBuffs { m_BuffId = TableManager.ConvertToInt32(valuesList[2]), m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        public int BuffId
        {
            get
            {
                return this.m_BuffId;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        /// <summary>
        /// Id at 0, BuffId at 2, and 3 values per row.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_BUFFID = 2,
            INVLAID_INDEX = -1,
            MAX_RECORD = 3
        }
    }

    /// <summary>
    /// One row of AsyncPVPBuffsCost.txt: an Id and a Cost. It has the same row shape as
    /// Tab_AsyncPVPBuffs but a different file.
    /// </summary>
    [Serializable]
    public class Tab_AsyncPVPBuffsCost
    {
        /// <summary>
        /// Path for this table.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AsyncPVPBuffsCost.txt";
        private int m_Cost;
        private int m_Id;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true only after a successful ReaderPList call; a failure becomes an exception.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPBuffsCost>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_AsyncPVPBuffsCost>(GetInstanceFile(), (SerializableTable<Tab_AsyncPVPBuffsCost>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Accepts only 3-value rows. Id comes from index 0 and Cost from index 2.
        /// </summary>
        public static Tab_AsyncPVPBuffsCost SerializableTable(string[] valuesList, int skey)
        {
            // 3 equals _ID.MAX_RECORD. For example, a 4-value row throws with CodeSize 3 and
            // DataSize 4.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            return new Tab_AsyncPVPBuffsCost { m_Cost = TableManager.ConvertToInt32(valuesList[2]), m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        public int Cost
        {
            get
            {
                return this.m_Cost;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        /// <summary>
        /// Id at 0, Cost at 2, and 3 values per row.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_COST = 2,
            INVLAID_INDEX = -1,
            MAX_RECORD = 3
        }
    }

    /// <summary>
    /// One row of AsyncPVPRobotAward.txt: five integers and four strings from a 10-value row.
    /// </summary>
    [Serializable]
    public class Tab_AsyncPVPRobotAward
    {
        /// <summary>
        /// Path returned by GetInstanceFile and used in load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AsyncPVPRobotAward.txt";
        private int m_DropPreviewId;
        private string m_HeadAtlas;
        private string m_HeadIcon;
        private int m_Id;
        private int m_MailId;
        private int m_MaxTokens;
        private int m_MinTokens;
        private string m_RankDes;
        private string m_SectionDes;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Throws a TableException rather than returning false when the read fails.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPRobotAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_AsyncPVPRobotAward>(GetInstanceFile(), (SerializableTable<Tab_AsyncPVPRobotAward>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Requires 10 values. MinTokens and MaxTokens come from 2 and 3, and the description and
        /// head strings come from 4, 5, 8 and 9.
        /// </summary>
        public static Tab_AsyncPVPRobotAward SerializableTable(string[] valuesList, int skey)
        {
            // 10 equals _ID.MAX_RECORD. For example, a 9-value row throws with CodeSize 10 and
            // DataSize 9.
            if (valuesList.Length != 10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // RankDes (4), SectionDes (5), HeadAtlas (8) and HeadIcon (9) keep the raw strings.
            // DropPreviewId (6) and MailId (7) are converted to int.
            return new Tab_AsyncPVPRobotAward { m_DropPreviewId = TableManager.ConvertToInt32(valuesList[6]), m_HeadAtlas = valuesList[8], m_HeadIcon = valuesList[9], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_MailId = TableManager.ConvertToInt32(valuesList[7]), m_MaxTokens = TableManager.ConvertToInt32(valuesList[3]), m_MinTokens = TableManager.ConvertToInt32(valuesList[2]), m_RankDes = valuesList[4], m_SectionDes = valuesList[5] };
        }

        public int DropPreviewId
        {
            get
            {
                return this.m_DropPreviewId;
            }
        }

        public string HeadAtlas
        {
            get
            {
                return this.m_HeadAtlas;
            }
        }

        public string HeadIcon
        {
            get
            {
                return this.m_HeadIcon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int MailId
        {
            get
            {
                return this.m_MailId;
            }
        }

        /// <summary>
        /// Integer from column 3, paired with MinTokens from column 2. This class does not check
        /// how the two compare.
        /// </summary>
        public int MaxTokens
        {
            get
            {
                return this.m_MaxTokens;
            }
        }

        public int MinTokens
        {
            get
            {
                return this.m_MinTokens;
            }
        }

        public string RankDes
        {
            get
            {
                return this.m_RankDes;
            }
        }

        public string SectionDes
        {
            get
            {
                return this.m_SectionDes;
            }
        }

        /// <summary>
        /// Column positions 0 and 2 to 9, with 10 values per row.
        /// </summary>
        private enum _ID
        {
            ID_ID = 0,
            ID_MINTOKENS = 2,
            ID_MAXTOKENS = 3,
            ID_RANKDES = 4,
            ID_SECTIONDES = 5,
            ID_DROPPREVIEWID = 6,
            ID_MAILID = 7,
            ID_HEADATLAS = 8,
            ID_HEADICON = 9,
            INVLAID_INDEX = -1,
            MAX_RECORD = 10
        }
    }

    /// <summary>
    /// One row of AsyncPVPRobotsNpc.txt: five integers and four strings from a 10-value row.
    /// </summary>
    [Serializable]
    public class Tab_AsyncPVPRobotsNpc
    {
        /// <summary>
        /// Path for this table.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/AsyncPVPRobotsNpc.txt";
        private int m_Cooling;
        private int m_Grade;
        private string m_HeadAtals;
        private string m_HeadIcon;
        private int m_Id;
        private int m_ModelID;
        private string m_Name;
        private int m_OpenLevel;
        private string m_Recommend;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Loads through ReaderPList using this class's converter and returns true or throws.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_AsyncPVPRobotsNpc>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_AsyncPVPRobotsNpc>(GetInstanceFile(), (SerializableTable<Tab_AsyncPVPRobotsNpc>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Requires 10 values. ModelID comes from 2, Name from 3, Grade from 4, Cooling from 5,
        /// HeadAtals from 6, HeadIcon from 7, Recommend from 8 and OpenLevel from 9.
        /// </summary>
        public static Tab_AsyncPVPRobotsNpc SerializableTable(string[] valuesList, int skey)
        {
            // 10 equals _ID.MAX_RECORD. For example, an 11-value row throws with CodeSize 10 and
            // DataSize 11.
            if (valuesList.Length != 10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), (int) _ID.MAX_RECORD, valuesList.Length });
            }
            // Name, HeadAtals, HeadIcon and Recommend keep the row's strings as read. The other
            // five fields go through ConvertToInt32.
            return new Tab_AsyncPVPRobotsNpc { m_Cooling = TableManager.ConvertToInt32(valuesList[5]), m_Grade = TableManager.ConvertToInt32(valuesList[4]), m_HeadAtals = valuesList[6], m_HeadIcon = valuesList[7], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ModelID = TableManager.ConvertToInt32(valuesList[2]), m_Name = valuesList[3], m_OpenLevel = TableManager.ConvertToInt32(valuesList[9]), m_Recommend = valuesList[8] };
        }

        public int Cooling
        {
            get
            {
                return this.m_Cooling;
            }
        }

        public int Grade
        {
            get
            {
                return this.m_Grade;
            }
        }

        public string HeadAtals
        {
            get
            {
                return this.m_HeadAtals;
            }
        }

        public string HeadIcon
        {
            get
            {
                return this.m_HeadIcon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int ModelID
        {
            get
            {
                return this.m_ModelID;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        /// <summary>
        /// Integer from column 9, the last column in the row.
        /// </summary>
        public int OpenLevel
        {
            get
            {
                return this.m_OpenLevel;
            }
        }

        public string Recommend
        {
            get
            {
                return this.m_Recommend;
            }
        }

        /// <summary>
        /// Column positions 0 and 2 to 9. MAX_RECORD of 10 is the row length that SerializableTable
        /// checks.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MODELID = 2,
            ID_NAME = 3,
            ID_GRADE = 4,
            ID_COOLING = 5,
            ID_HEADATALS = 6,
            ID_HEADICON = 7,
            ID_RECOMMEND = 8,
            ID_OPENLEVEL = 9,
            MAX_RECORD = 10
        }
    }
}
