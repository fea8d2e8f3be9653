/*
 * Parses rows of Table/HeroSkinData.txt into Tab_HeroSkinData objects that mix integer settings
 * with text cells. LoadTable gives the path, SerializableTable and the caller's dictionary of
 * lists to TableManager.ReaderPList. SerializableTable checks that a row has 26 cells, runs the
 * thirteen numeric cells through TableManager.ConvertToInt32 and keeps the twelve text cells as
 * read. Values such as IsDefault, ShowInClient, ShowPlatform and ShowSort are stored as plain
 * integers for callers to interpret. Callers read everything through get-only properties.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// One row of skin data. Fields are written only inside SerializableTable, so values read from
    /// the file stay fixed for the object's life.
    /// </summary>
    [Serializable()]
    public class Tab_HeroSkinData
    {
        private string m_AccessDesc;
        private int m_AccessType;
        private string m_Atlas;
        private int m_CharModelId;
        private int m_ConvertTicket;
        private int m_CostItem;
        private string m_Desc;
        private string m_HeroAtlas;
        private string m_HeroBattlePic;
        private string m_HeroChangePic;
        private string m_HeroHeadAtlas;
        private string m_HeroHeadIcon;
        private string m_HeroIcon;
        private int m_HeroId;
        private string m_Icon;
        private int m_Id;
        private int m_IsDefault;
        private int m_ItemCount;
        private string m_LittleIcon;
        private string m_Name;
        private int m_Price;
        private int m_RoleTouchClientId;
        private int m_ShowInClient;
        private int m_ShowPlatform;
        private int m_ShowSort;
        private const string TAB_FILE_DATA="Table/HeroSkinData.txt";
        /// <summary>
        /// Cell positions 0 and 2 to 25; with column 1 skipped, MAX_RECORD is 26. Text and numeric
        /// columns are interleaved: 4 and 5 are text, 6 is numeric, and 7 to 10 are text. Changing
        /// a column's type therefore means switching its assignment between a raw string and
        /// ConvertToInt32.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_HEROID = 2,
            ID_ISDEFAULT = 3,
            ID_NAME = 4,
            ID_DESC = 5,
            ID_ACCESSTYPE = 6,
            ID_ACCESSDESC = 7,
            ID_ATLAS = 8,
            ID_ICON = 9,
            ID_LITTLEICON = 10,
            ID_COSTITEM = 11,
            ID_ITEMCOUNT = 12,
            ID_PRICE = 13,
            ID_CHARMODELID = 14,
            ID_ROLETOUCHCLIENTID = 15,
            ID_HEROATLAS = 16,
            ID_HEROICON = 17,
            ID_HEROCHANGEPIC = 18,
            ID_HEROBATTLEPIC = 19,
            ID_HEROHEADATLAS = 20,
            ID_HEROHEADICON = 21,
            ID_SHOWSORT = 22,
            ID_SHOWINCLIENT = 23,
            ID_SHOWPLATFORM = 24,
            ID_CONVERTTICKET = 25,
            MAX_RECORD = 26,
        }
        
        private static SerializableTable<Tab_HeroSkinData> s_SerializableDelegate;
        
        public Tab_HeroSkinData()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public string AccessDesc
        {
            get
            {
                return this.m_AccessDesc;
            }
        }
        
        public int AccessType
        {
            get
            {
                return this.m_AccessType;
            }
        }
        
        public string Atlas
        {
            get
            {
                return this.m_Atlas;
            }
        }
        
        public int CharModelId
        {
            get
            {
                return this.m_CharModelId;
            }
        }
        
        public int ConvertTicket
        {
            get
            {
                return this.m_ConvertTicket;
            }
        }
        
        public int CostItem
        {
            get
            {
                return this.m_CostItem;
            }
        }
        
        public string Desc
        {
            get
            {
                return this.m_Desc;
            }
        }
        
        public string HeroAtlas
        {
            get
            {
                return this.m_HeroAtlas;
            }
        }
        
        public string HeroBattlePic
        {
            get
            {
                return this.m_HeroBattlePic;
            }
        }
        
        public string HeroChangePic
        {
            get
            {
                return this.m_HeroChangePic;
            }
        }
        
        public string HeroHeadAtlas
        {
            get
            {
                return this.m_HeroHeadAtlas;
            }
        }
        
        public string HeroHeadIcon
        {
            get
            {
                return this.m_HeroHeadIcon;
            }
        }
        
        public string HeroIcon
        {
            get
            {
                return this.m_HeroIcon;
            }
        }
        
        public int HeroId
        {
            get
            {
                return this.m_HeroId;
            }
        }
        
        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int IsDefault
        {
            get
            {
                return this.m_IsDefault;
            }
        }
        
        public int ItemCount
        {
            get
            {
                return this.m_ItemCount;
            }
        }
        
        public string LittleIcon
        {
            get
            {
                return this.m_LittleIcon;
            }
        }
        
        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }
        
        public int Price
        {
            get
            {
                return this.m_Price;
            }
        }
        
        public int RoleTouchClientId
        {
            get
            {
                return this.m_RoleTouchClientId;
            }
        }
        
        public int ShowInClient
        {
            get
            {
                return this.m_ShowInClient;
            }
        }
        
        public int ShowPlatform
        {
            get
            {
                return this.m_ShowPlatform;
            }
        }
        
        public int ShowSort
        {
            get
            {
                return this.m_ShowSort;
            }
        }
        
        /// <summary>
        /// Returns true only after ReaderPList succeeds. Any failure throws a TableException naming
        /// Table/HeroSkinData.txt, so callers never receive false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_HeroSkinData>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroSkinData>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// Maps cells by literal index. CostItem, ItemCount and Price come from adjacent cells 11,
        /// 12 and 13. The six hero art strings come from cells 16 to 21, even though they are
        /// assigned here in name order.
        /// </summary>
        public static Tab_HeroSkinData SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 26 cells are required. For example, a 25-cell row throws with DataSize 25
            // before any cell is parsed.
            if ((valuesList.Length != 26))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroSkinData SerializableClass = new Tab_HeroSkinData();
            // Text cells like this one are assigned straight from the array, with no conversion or
            // trimming.
            SerializableClass.m_AccessDesc = valuesList[7];
            SerializableClass.m_AccessType = TableManager.ConvertToInt32(valuesList[6]);
            SerializableClass.m_Atlas = valuesList[8];
            SerializableClass.m_CharModelId = TableManager.ConvertToInt32(valuesList[14]);
            // ConvertTicket is the last column, 25. The three Show values before it come from 22
            // to 24, in the order ShowSort, ShowInClient, ShowPlatform.
            SerializableClass.m_ConvertTicket = TableManager.ConvertToInt32(valuesList[25]);
            SerializableClass.m_CostItem = TableManager.ConvertToInt32(valuesList[11]);
            SerializableClass.m_Desc = valuesList[5];
            SerializableClass.m_HeroAtlas = valuesList[16];
            SerializableClass.m_HeroBattlePic = valuesList[19];
            SerializableClass.m_HeroChangePic = valuesList[18];
            SerializableClass.m_HeroHeadAtlas = valuesList[20];
            SerializableClass.m_HeroHeadIcon = valuesList[21];
            SerializableClass.m_HeroIcon = valuesList[17];
            SerializableClass.m_HeroId = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_Icon = valuesList[9];
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_IsDefault = TableManager.ConvertToInt32(valuesList[3]);
            SerializableClass.m_ItemCount = TableManager.ConvertToInt32(valuesList[12]);
            SerializableClass.m_LittleIcon = valuesList[10];
            SerializableClass.m_Name = valuesList[4];
            SerializableClass.m_Price = TableManager.ConvertToInt32(valuesList[13]);
            SerializableClass.m_RoleTouchClientId = TableManager.ConvertToInt32(valuesList[15]);
            SerializableClass.m_ShowInClient = TableManager.ConvertToInt32(valuesList[23]);
            SerializableClass.m_ShowPlatform = TableManager.ConvertToInt32(valuesList[24]);
            SerializableClass.m_ShowSort = TableManager.ConvertToInt32(valuesList[22]);
            return SerializableClass;
        }
    }
}
