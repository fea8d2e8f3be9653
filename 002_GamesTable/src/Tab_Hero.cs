/*
 * Holds one row of Table/Hero.txt as a read-only object. LoadTable gives the file path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList. SerializableTable
 * turns one row of 33 string cells into a Tab_Hero: integer cells go through
 * TableManager.ConvertToInt32 and text cells are kept as read. Six of the integers go into two
 * three-slot arrays, fake-click animations and fake-click voices, which callers reach through
 * index getters that return -1 outside 0 to 2. Every other value is exposed through a get-only
 * property.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Each instance is one parsed row. Its fields are written only by SerializableTable inside
    /// this class, and outside code sees them through getters with no setters, so a loaded row
    /// cannot be changed afterwards.
    /// </summary>
    [Serializable()]
    public class Tab_Hero
    {
        private int m_AddSkinAnim;
        private int m_AddSkinVoice;
        private string m_BreakAtlas;
        private string m_BreakIcon;
        private string m_CVName;
        private string m_CardUpDesc;
        private string m_CardUpIcon;
        private string m_CardUpName;
        private int m_CardUpPercent;
        private int m_CardUpSkillId;
        private int m_ChangeExteriorAnim;
        private int m_DefaultSkin;
        private int m_DefaultSoulWare;
        private int m_FakeObjId;
        private string m_HeroDes;
        private string m_HeroDesTitle;
        private int m_Id;
        private int m_IsReal;
        private string m_Name;
        private string m_NameIcon;
        private int m_NoSkinAnim;
        private int m_NoSkinVoice;
        private string m_QHeroName;
        private int m_RoleBaseId;
        private int m_RoleTouchId;
        private int m_UnlockStoryLineID;
        /// <summary>
        /// Both arrays are fixed at three slots and filled from columns 20 to 22 and 23 to 25. The
        /// count methods and index guards below hard-code the same 3, so changing the size means
        /// changing all of them together.
        /// </summary>
        private int[] m_FakeClickAnim = new int[3];
        private int[] m_FakeClickVoice = new int[3];
        /// <summary>
        /// Relative path handed to TableManager.ReaderPList and shown in both error messages;
        /// GetInstanceFile is the only reader.
        /// </summary>
        private const string TAB_FILE_DATA="Table/Hero.txt";
        /// <summary>
        /// Cell positions in a row. Position 1 has no entry and SerializableTable reads nothing
        /// from it, so the 32 named columns plus that gap give MAX_RECORD 33. SerializableTable
        /// indexes with literal numbers rather than these names, so moving a column means editing
        /// both this enum and the matching literal.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ISREAL = 2,
            ID_ROLEBASEID = 3,
            ID_ROLETOUCHID = 4,
            ID_NAME = 5,
            ID_NAMEICON = 6,
            ID_BREAKATLAS = 7,
            ID_BREAKICON = 8,
            ID_QHERONAME = 9,
            ID_FAKEOBJID = 10,
            ID_DEFAULTSKIN = 11,
            ID_DEFAULTSOULWARE = 12,
            ID_CARDUPPERCENT = 13,
            ID_CARDUPSKILLID = 14,
            ID_CARDUPNAME = 15,
            ID_CARDUPICON = 16,
            ID_CARDUPDESC = 17,
            ID_NOSKINANIM = 18,
            ID_NOSKINVOICE = 19,
            ID_FAKECLICKANIM1 = 20,
            ID_FAKECLICKANIM2 = 21,
            ID_FAKECLICKANIM3 = 22,
            ID_FAKECLICKVOICE1 = 23,
            ID_FAKECLICKVOICE2 = 24,
            ID_FAKECLICKVOICE3 = 25,
            ID_UNLOCKSTORYLINEID = 26,
            ID_HERODESTITLE = 27,
            ID_HERODES = 28,
            ID_ADDSKINVOICE = 29,
            ID_ADDSKINANIM = 30,
            ID_CHANGEEXTERIORANIM = 31,
            ID_CVNAME = 32,
            MAX_RECORD = 33,
        }
        
        private static SerializableTable<Tab_Hero> s_SerializableDelegate;
        
        public Tab_Hero()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int AddSkinAnim
        {
            get
            {
                return this.m_AddSkinAnim;
            }
        }
        
        public int AddSkinVoice
        {
            get
            {
                return this.m_AddSkinVoice;
            }
        }
        
        public string BreakAtlas
        {
            get
            {
                return this.m_BreakAtlas;
            }
        }
        
        public string BreakIcon
        {
            get
            {
                return this.m_BreakIcon;
            }
        }
        
        public string CVName
        {
            get
            {
                return this.m_CVName;
            }
        }
        
        public string CardUpDesc
        {
            get
            {
                return this.m_CardUpDesc;
            }
        }
        
        public string CardUpIcon
        {
            get
            {
                return this.m_CardUpIcon;
            }
        }
        
        public string CardUpName
        {
            get
            {
                return this.m_CardUpName;
            }
        }
        
        public int CardUpPercent
        {
            get
            {
                return this.m_CardUpPercent;
            }
        }
        
        public int CardUpSkillId
        {
            get
            {
                return this.m_CardUpSkillId;
            }
        }
        
        public int ChangeExteriorAnim
        {
            get
            {
                return this.m_ChangeExteriorAnim;
            }
        }
        
        public int DefaultSkin
        {
            get
            {
                return this.m_DefaultSkin;
            }
        }
        
        public int DefaultSoulWare
        {
            get
            {
                return this.m_DefaultSoulWare;
            }
        }
        
        /// <summary>
        /// Returns the fixed slot count, so callers can loop over indexes 0 to 2 without touching
        /// the array.
        /// </summary>
        public int getFakeClickAnimCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Checks the index before reading the array. For example, idx 1 returns the value parsed
        /// from column 21, while idx 3 or -1 returns -1 instead of throwing
        /// IndexOutOfRangeException.
        /// </summary>
        public int GetFakeClickAnimbyIndex(int idx)
        {
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_FakeClickAnim[idx];
            }
            return -1;
        }
        
        public int getFakeClickVoiceCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Uses the same guard for the voice slots: idx 0 gives the value from column 23, idx 2 the
        /// one from column 25, and anything outside 0 to 2 gives -1.
        /// </summary>
        public int GetFakeClickVoicebyIndex(int idx)
        {
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_FakeClickVoice[idx];
            }
            return -1;
        }
        
        public int FakeObjId
        {
            get
            {
                return this.m_FakeObjId;
            }
        }
        
        public string HeroDes
        {
            get
            {
                return this.m_HeroDes;
            }
        }
        
        public string HeroDesTitle
        {
            get
            {
                return this.m_HeroDesTitle;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int IsReal
        {
            get
            {
                return this.m_IsReal;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public string NameIcon
        {
            get
            {
                return this.m_NameIcon;
            }
        }
        
        public int NoSkinAnim
        {
            get
            {
                return this.m_NoSkinAnim;
            }
        }
        
        public int NoSkinVoice
        {
            get
            {
                return this.m_NoSkinVoice;
            }
        }
        
        public string QHeroName
        {
            get
            {
                return this.m_QHeroName;
            }
        }
        
        public int RoleBaseId
        {
            get
            {
                return this.m_RoleBaseId;
            }
        }
        
        public int RoleTouchId
        {
            get
            {
                return this.m_RoleTouchId;
            }
        }
        
        public int UnlockStoryLineID
        {
            get
            {
                return this.m_UnlockStoryLineID;
            }
        }
        
        /// <summary>
        /// Returns true when ReaderPList succeeds; otherwise it throws a TableException naming the
        /// file. The method therefore never returns false, and a failed load stops the caller with
        /// an exception.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Hero>> _tab)
        {
            if (TableManager.ReaderPList<Tab_Hero>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Builds one Tab_Hero from one row of cells. Assignments run in field-name order rather
        /// than column order, so check each literal index against _ID when editing. Text cells are
        /// assigned directly from the array with no conversion or trimming.
        /// </summary>
        public static Tab_Hero SerializableTable(string[] valuesList, int skey)
        {
            // Rejects any row whose cell count is not exactly 33, before any object exists, so a
            // 32-cell row throws and no partly filled Tab_Hero is returned. The literal 33 here
            // and _ID.MAX_RECORD in the message must stay equal.
            if ((valuesList.Length != 33))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_Hero SerializableClass = new Tab_Hero();
            SerializableClass.m_AddSkinAnim = TableManager.ConvertToInt32(valuesList[30]);
            SerializableClass.m_AddSkinVoice = TableManager.ConvertToInt32(valuesList[29]);
            SerializableClass.m_BreakAtlas = valuesList[7];
            SerializableClass.m_BreakIcon = valuesList[8];
            SerializableClass.m_CVName = valuesList[32];
            SerializableClass.m_CardUpDesc = valuesList[17];
            SerializableClass.m_CardUpIcon = valuesList[16];
            SerializableClass.m_CardUpName = valuesList[15];
            SerializableClass.m_CardUpPercent = TableManager.ConvertToInt32(valuesList[13]);
            SerializableClass.m_CardUpSkillId = TableManager.ConvertToInt32(valuesList[14]);
            SerializableClass.m_ChangeExteriorAnim = TableManager.ConvertToInt32(valuesList[31]);
            SerializableClass.m_DefaultSkin = TableManager.ConvertToInt32(valuesList[11]);
            SerializableClass.m_DefaultSoulWare = TableManager.ConvertToInt32(valuesList[12]);
            // The three fake-click animations sit in consecutive columns 20, 21 and 22 and land in
            // array slots 0, 1 and 2. The voices follow the same pattern from column 23.
            SerializableClass.m_FakeClickAnim[0] = TableManager.ConvertToInt32(valuesList[20]);
            SerializableClass.m_FakeClickAnim[1] = TableManager.ConvertToInt32(valuesList[21]);
            SerializableClass.m_FakeClickAnim[2] = TableManager.ConvertToInt32(valuesList[22]);
            SerializableClass.m_FakeClickVoice[0] = TableManager.ConvertToInt32(valuesList[23]);
            SerializableClass.m_FakeClickVoice[1] = TableManager.ConvertToInt32(valuesList[24]);
            SerializableClass.m_FakeClickVoice[2] = TableManager.ConvertToInt32(valuesList[25]);
            SerializableClass.m_FakeObjId = TableManager.ConvertToInt32(valuesList[10]);
            SerializableClass.m_HeroDes = valuesList[28];
            SerializableClass.m_HeroDesTitle = valuesList[27];
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_IsReal = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Name = valuesList[5];
            SerializableClass.m_NameIcon = valuesList[6];
            SerializableClass.m_NoSkinAnim = TableManager.ConvertToInt32(valuesList[18]);
            SerializableClass.m_NoSkinVoice = TableManager.ConvertToInt32(valuesList[19]);
            SerializableClass.m_QHeroName = valuesList[9];
            SerializableClass.m_RoleBaseId = TableManager.ConvertToInt32(valuesList[3]);
            SerializableClass.m_RoleTouchId = TableManager.ConvertToInt32(valuesList[4]);
            SerializableClass.m_UnlockStoryLineID = TableManager.ConvertToInt32(valuesList[26]);
            return SerializableClass;
        }
    }
}
