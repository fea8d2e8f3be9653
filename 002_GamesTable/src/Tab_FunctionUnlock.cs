/*
 * Parses each row of the FunctionUnlock text table into a record of 23 values, 20 ints and 3
 * strings, reachable only through getters. LoadTable passes the file path to
 * TableManager.ReaderPList, with SerializableTable as the row parser, and turns a false result
 * into a TableException. SerializableTable accepts only rows of exactly 24 columns. It converts
 * every column to int with TableManager.ConvertToInt32 except Icon, Name and Desc, which it keeps
 * as text. The Req and PreReq values are stored side by side, but the class itself only stores
 * them and never compares or combines them.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    /// <summary>
    /// Fields are assigned only inside SerializableTable and exposed through get-only properties. A
    /// record made with the public constructor has every int at 0 and Desc, Icon and Name null.
    /// </summary>
    [System.Serializable()]
    public class Tab_FunctionUnlock
    {
        /// <summary>
        /// Relative path handed to ReaderPList and repeated in both error messages through
        /// GetInstanceFile.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/FunctionUnlock.txt";
        
        /// <summary>
        /// Column positions within a row, starting at 0 for Id; position 1 has no member and is
        /// skipped. The members run in column order, so ReqLevel sits at 5 while PreReqLevel sits
        /// at 13. MAX_RECORD, 24, is one past the last column, ReqCopySceneGroupLv at 23.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ENTRYTYPE = 2,
            ID_ICON = 3,
            ID_NAME = 4,
            ID_REQLEVEL = 5,
            ID_REQFUNCTION = 6,
            ID_REQTUTORIALID = 7,
            ID_REQSTORY = 8,
            ID_REQYARDLEVEL = 9,
            ID_NEEDEFFECT = 10,
            ID_ISPREUNLOCK = 11,
            ID_DESC = 12,
            ID_PREREQLEVEL = 13,
            ID_PREREQFUNCTION = 14,
            ID_PREREQSTORY = 15,
            ID_ICONWIDTH = 16,
            ID_ICONHEIGHT = 17,
            ID_REQCHANNEL = 18,
            ID_REQCREDIT = 19,
            ID_REQSOULSTARTBASEID = 20,
            ID_REQSOULSTARLV = 21,
            ID_REQCOPYSCENEGROUPID = 22,
            ID_REQCOPYSCENEGROUPLV = 23,
            MAX_RECORD = 24,
        }
        
        /// <summary>
        /// Desc, Icon and Name are the only string fields; every other field is an int parsed from
        /// its column.
        /// </summary>
        private string m_Desc;
        
        private int m_EntryType;
        
        private string m_Icon;
        
        /// <summary>
        /// IconHeight and IconWidth come from columns 17 and 16 respectively, the reverse of their
        /// field order here.
        /// </summary>
        private int m_IconHeight;
        
        private int m_IconWidth;
        
        private int m_Id;
        
        private int m_IsPreUnLock;
        
        private string m_Name;
        
        private int m_NeedEffect;
        
        /// <summary>
        /// The three PreReq values come from columns 13 to 15, after Desc. The matching Req values
        /// for level, function and story come from columns 5, 6 and 8.
        /// </summary>
        private int m_PreReqFunction;
        
        private int m_PreReqLevel;
        
        private int m_PreReqStory;
        
        private int m_ReqChannel;
        
        private int m_ReqCopySceneGroupId;
        
        private int m_ReqCopySceneGroupLv;
        
        private int m_ReqCredit;
        
        private int m_ReqFunction;
        
        private int m_ReqLevel;
        
        /// <summary>
        /// ReqSoulStartBaseId reads column 20 and ReqSoulStarLv reads column 21;
        /// ReqCopySceneGroupId and ReqCopySceneGroupLv follow at 22 and 23.
        /// </summary>
        private int m_ReqSoulStarLv;
        
        private int m_ReqSoulStartBaseId;
        
        private int m_ReqStory;
        
        private int m_ReqTutorialID;
        
        private int m_ReqYardLevel;
        
        private static SerializableTable<Tab_FunctionUnlock> s_SerializableTable;
        
        public Tab_FunctionUnlock()
        {
        }
        
        /// <summary>
        /// Single source for the table path, used by LoadTable and by both TableException messages.
        /// </summary>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public string Desc
        {
            get
            {
                return this.m_Desc;
            }
        }
        
        public int EntryType
        {
            get
            {
                return this.m_EntryType;
            }
        }
        
        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }
        
        public int IconHeight
        {
            get
            {
                return this.m_IconHeight;
            }
        }
        
        public int IconWidth
        {
            get
            {
                return this.m_IconWidth;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int IsPreUnLock
        {
            get
            {
                return this.m_IsPreUnLock;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public int NeedEffect
        {
            get
            {
                return this.m_NeedEffect;
            }
        }
        
        public int PreReqFunction
        {
            get
            {
                return this.m_PreReqFunction;
            }
        }
        
        public int PreReqLevel
        {
            get
            {
                return this.m_PreReqLevel;
            }
        }
        
        public int PreReqStory
        {
            get
            {
                return this.m_PreReqStory;
            }
        }
        
        public int ReqChannel
        {
            get
            {
                return this.m_ReqChannel;
            }
        }
        
        public int ReqCopySceneGroupId
        {
            get
            {
                return this.m_ReqCopySceneGroupId;
            }
        }
        
        public int ReqCopySceneGroupLv
        {
            get
            {
                return this.m_ReqCopySceneGroupLv;
            }
        }
        
        public int ReqCredit
        {
            get
            {
                return this.m_ReqCredit;
            }
        }
        
        public int ReqFunction
        {
            get
            {
                return this.m_ReqFunction;
            }
        }
        
        public int ReqLevel
        {
            get
            {
                return this.m_ReqLevel;
            }
        }
        
        public int ReqSoulStarLv
        {
            get
            {
                return this.m_ReqSoulStarLv;
            }
        }
        
        public int ReqSoulStartBaseId
        {
            get
            {
                return this.m_ReqSoulStartBaseId;
            }
        }
        
        public int ReqStory
        {
            get
            {
                return this.m_ReqStory;
            }
        }
        
        public int ReqTutorialID
        {
            get
            {
                return this.m_ReqTutorialID;
            }
        }
        
        public int ReqYardLevel
        {
            get
            {
                return this.m_ReqYardLevel;
            }
        }
        
        /// <summary>
        /// Returns true or throws. If ReaderPList returns false, that becomes a TableException
        /// naming the file, so callers never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FunctionUnlock>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_FunctionUnlock>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Turns one split row into a record. The length check runs first, so a 23-column row
        /// throws before any index is read instead of surfacing as an IndexOutOfRangeException on
        /// the last column.
        /// </summary>
        public static Tab_FunctionUnlock SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FunctionUnlock a = new Tab_FunctionUnlock();
            // Assignments follow field-name order, not column order; each reads its column by enum
            // position rather than by sequence. Adding a column needs a new enum member, a raised
            // MAX_RECORD and a new line here; otherwise every row of a widened file fails the
            // length check.
            a.m_Desc = valuesList[((int)(_ID.ID_DESC))];
            a.m_EntryType = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ENTRYTYPE))]);
            a.m_Icon = valuesList[((int)(_ID.ID_ICON))];
            a.m_IconHeight = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ICONHEIGHT))]);
            a.m_IconWidth = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ICONWIDTH))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_IsPreUnLock = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ISPREUNLOCK))]);
            a.m_Name = valuesList[((int)(_ID.ID_NAME))];
            a.m_NeedEffect = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_NEEDEFFECT))]);
            a.m_PreReqFunction = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_PREREQFUNCTION))]);
            a.m_PreReqLevel = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_PREREQLEVEL))]);
            a.m_PreReqStory = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_PREREQSTORY))]);
            a.m_ReqChannel = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQCHANNEL))]);
            a.m_ReqCopySceneGroupId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQCOPYSCENEGROUPID))]);
            a.m_ReqCopySceneGroupLv = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQCOPYSCENEGROUPLV))]);
            a.m_ReqCredit = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQCREDIT))]);
            a.m_ReqFunction = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQFUNCTION))]);
            a.m_ReqLevel = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQLEVEL))]);
            a.m_ReqSoulStarLv = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQSOULSTARLV))]);
            a.m_ReqSoulStartBaseId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQSOULSTARTBASEID))]);
            a.m_ReqStory = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQSTORY))]);
            a.m_ReqTutorialID = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQTUTORIALID))]);
            a.m_ReqYardLevel = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_REQYARDLEVEL))]);
            return a;
        }
    }
}
