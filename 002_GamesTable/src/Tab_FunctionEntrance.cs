/*
 * Turns each row of the FunctionEntrance text table into a record whose values can only be read
 * through getters. LoadTable hands the file path and the static SerializableTable parser to
 * TableManager.ReaderPList, which fills the caller's dictionary. SerializableTable receives one
 * row already split into strings and rejects it unless it has exactly 25 columns. It converts each
 * numeric column with TableManager.ConvertToInt32 and stores text columns unchanged. The two Data
 * columns and the five KeyContent columns are gathered into small arrays, which are read through
 * bounds-checked index methods. Nothing outside SerializableTable writes the fields, so a record's
 * values are fixed once it is parsed.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    /// <summary>
    /// Marked [System.Serializable] so instances can pass through serializers that honour that
    /// attribute. The public constructor leaves every int field at 0 and every string field null
    /// until SerializableTable assigns them.
    /// </summary>
    [System.Serializable()]
    public class Tab_FunctionEntrance
    {
        /// <summary>
        /// Relative path passed to TableManager.ReaderPList and quoted in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/FunctionEntrance.txt";
        
        /// <summary>
        /// Each member's value is the zero-based position of that field's column in a row. Column 1
        /// has no member, so its value is never read. MAX_RECORD is the exact column count a row
        /// must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_PRESENTATION = 3,
            ID_DROPPREVIEW = 4,
            ID_ATLASNAME = 5,
            ID_SPRITENAME = 6,
            ID_UITABINDEX = 7,
            ID_SORTID = 8,
            ID_MAINUIICONSORT = 9,
            ID_OPENMASK = 10,
            ID_CLOSESHOWGOBTN = 11,
            ID_CLOSEOPENRED = 12,
            ID_DATA1 = 13,
            ID_DATA2 = 14,
            ID_KEYCONTENT1 = 15,
            ID_KEYCONTENT2 = 16,
            ID_KEYCONTENT3 = 17,
            ID_KEYCONTENT4 = 18,
            ID_KEYCONTENT5 = 19,
            ID_FUNCTIONUNLOCKID = 20,
            ID_ISGUILD = 21,
            ID_HELPID = 22,
            ID_AWARDEXTRASINGLE = 23,
            ID_AWARDEXTRATEAM = 24,
            MAX_RECORD = 25,
        }
        
        /// <summary>
        /// Holds the Data1 and Data2 columns in that order. The entries stay null until
        /// SerializableTable fills them, so a record built with the public constructor returns null
        /// from GetDatabyIndex.
        /// </summary>
        private string[] m_Data = new string[2];
        
        /// <summary>
        /// Holds KeyContent1 through KeyContent5 at indexes 0 to 4, copied from columns 15 to 19.
        /// Like m_Data, it is allocated per instance, so records never share an array.
        /// </summary>
        private string[] m_KeyContent = new string[5];
        
        private int m_AwardExtraSingle;
        
        private int m_AwardExtraTeam;
        
        private int m_CloseOpenRed;
        
        private int m_CloseShowGoBtn;
        
        private int m_DropPreview;
        
        private int m_HelpID;
        
        private int m_Id;
        
        private int m_IsGuild;
        
        private int m_MainUIIconSort;
        
        private string m_Name;
        
        private string m_Presentation;
        
        private int m_SortId;
        
        private string m_AtlasName;
        
        private int m_FunctionUnlockId;
        
        private int m_OpenMask;
        
        private string m_SpriteName;
        
        private int m_UiTabIndex;
        
        private static SerializableTable<Tab_FunctionEntrance> s_SerializableTable;
        
        public Tab_FunctionEntrance()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int AwardExtraSingle
        {
            get
            {
                return this.m_AwardExtraSingle;
            }
        }
        
        public int AwardExtraTeam
        {
            get
            {
                return this.m_AwardExtraTeam;
            }
        }
        
        public int CloseOpenRed
        {
            get
            {
                return this.m_CloseOpenRed;
            }
        }
        
        public int CloseShowGoBtn
        {
            get
            {
                return this.m_CloseShowGoBtn;
            }
        }
        
        /// <summary>
        /// Fixed at 2 to match the length of m_Data and the two columns SerializableTable copies;
        /// all three must change together.
        /// </summary>
        public int getDataCount()
        {
            return 2;
        }
        
        /// <summary>
        /// Out-of-range indexes return string.Empty instead of throwing. GetDatabyIndex(-1) or
        /// GetDatabyIndex(2) gives an empty string, while GetDatabyIndex(1) gives the Data2 column,
        /// read from position 14.
        /// </summary>
        public string GetDatabyIndex(int idx)
        {
            if ((idx < 0) 
                        || (idx >= 2))
            {
                return string.Empty;
            }
            return this.m_Data[idx];
        }
        
        public int DropPreview
        {
            get
            {
                return this.m_DropPreview;
            }
        }
        
        public int HelpID
        {
            get
            {
                return this.m_HelpID;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int IsGuild
        {
            get
            {
                return this.m_IsGuild;
            }
        }
        
        /// <summary>
        /// Fixed at 5, matching m_KeyContent and the five KeyContent columns, so valid indexes for
        /// GetKeyContentbyIndex are 0 to 4.
        /// </summary>
        public int getKeyContentCount()
        {
            return 5;
        }
        
        /// <summary>
        /// Uses the same guard as GetDatabyIndex: index 5 returns string.Empty, and index 4 returns
        /// the KeyContent5 column read from position 19.
        /// </summary>
        public string GetKeyContentbyIndex(int idx)
        {
            if ((idx < 0) 
                        || (idx >= 5))
            {
                return string.Empty;
            }
            return this.m_KeyContent[idx];
        }
        
        public int MainUIIconSort
        {
            get
            {
                return this.m_MainUIIconSort;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public string Presentation
        {
            get
            {
                return this.m_Presentation;
            }
        }
        
        public int SortId
        {
            get
            {
                return this.m_SortId;
            }
        }
        
        public string AtlasName
        {
            get
            {
                return this.m_AtlasName;
            }
        }
        
        public int FunctionUnlockId
        {
            get
            {
                return this.m_FunctionUnlockId;
            }
        }
        
        public int OpenMask
        {
            get
            {
                return this.m_OpenMask;
            }
        }
        
        public string SpriteName
        {
            get
            {
                return this.m_SpriteName;
            }
        }
        
        public int UiTabIndex
        {
            get
            {
                return this.m_UiTabIndex;
            }
        }
        
        /// <summary>
        /// Returns true or throws. A false result from ReaderPList becomes a TableException naming
        /// the file, so the boolean never reports failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FunctionEntrance>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_FunctionEntrance>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Builds one record from one split row. The length check runs before any indexing, so a
        /// short row is rejected with a TableException rather than an index error, and surplus
        /// columns in a longer row cannot be silently ignored. For example, a 24-column row fails
        /// here because 24 differs from 25.
        /// </summary>
        public static Tab_FunctionEntrance SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FunctionEntrance a = new Tab_FunctionEntrance();
            a.m_AwardExtraSingle = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_AWARDEXTRASINGLE))]);
            a.m_AwardExtraTeam = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_AWARDEXTRATEAM))]);
            a.m_CloseOpenRed = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_CLOSEOPENRED))]);
            a.m_CloseShowGoBtn = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_CLOSESHOWGOBTN))]);
            // Data and KeyContent values are kept as raw strings with no conversion; only the int
            // columns go through ConvertToInt32.
            a.m_Data[0] = valuesList[((int)(_ID.ID_DATA1))];
            a.m_Data[1] = valuesList[((int)(_ID.ID_DATA2))];
            a.m_DropPreview = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_DROPPREVIEW))]);
            a.m_HelpID = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_HELPID))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            a.m_IsGuild = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ISGUILD))]);
            a.m_KeyContent[0] = valuesList[((int)(_ID.ID_KEYCONTENT1))];
            a.m_KeyContent[1] = valuesList[((int)(_ID.ID_KEYCONTENT2))];
            a.m_KeyContent[2] = valuesList[((int)(_ID.ID_KEYCONTENT3))];
            a.m_KeyContent[3] = valuesList[((int)(_ID.ID_KEYCONTENT4))];
            a.m_KeyContent[4] = valuesList[((int)(_ID.ID_KEYCONTENT5))];
            a.m_MainUIIconSort = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_MAINUIICONSORT))]);
            // Name, Presentation, AtlasName and SpriteName are stored as read from the row,
            // without trimming or conversion.
            a.m_Name = valuesList[((int)(_ID.ID_NAME))];
            a.m_Presentation = valuesList[((int)(_ID.ID_PRESENTATION))];
            a.m_SortId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_SORTID))]);
            a.m_AtlasName = valuesList[((int)(_ID.ID_ATLASNAME))];
            a.m_FunctionUnlockId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_FUNCTIONUNLOCKID))]);
            a.m_OpenMask = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_OPENMASK))]);
            a.m_SpriteName = valuesList[((int)(_ID.ID_SPRITENAME))];
            a.m_UiTabIndex = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_UITABINDEX))]);
            return a;
        }
    }
}
