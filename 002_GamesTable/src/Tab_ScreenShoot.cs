/*
 * Reads rows of a text table of screenshot entries into read-only records. LoadTable passes the
 * file path and the row parser SerializableTable to TableManager.ReaderPList, which fills the
 * caller's dictionary of int keys to record lists. Each row must split into exactly 13 string
 * columns, and the parser maps them to fields by the positions listed in _ID. Records expose only
 * getters, so their values cannot change through this class once parsed.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_ScreenShoot
    {
        private int m_Adapt;
        private int m_EffectID;
        private int m_Free;
        private string m_Icon;
        private int m_Id;
        private int m_Level;
        private string m_Name;
        private int m_PSType;
        private int m_Price;
        private int m_Specail;
        private string m_Texture;
        private string m_UnLockDesc;
        private static SerializableTable<Tab_ScreenShoot> s_TableReader = null;
        /// <summary>
        /// Relative path of the data file; GetInstanceFile returns it, and both error messages
        /// quote it.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ScreenShoot.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Adapt
        {
            get
            {
                return this.m_Adapt;
            }
        }

        public int EffectID
        {
            get
            {
                return this.m_EffectID;
            }
        }

        public int Free
        {
            get
            {
                return this.m_Free;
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

        public int Level
        {
            get
            {
                return this.m_Level;
            }
        }

        /// <summary>
        /// Fills _tab through TableManager.ReaderPList, which uses SerializableTable to turn each
        /// row into a record. It either returns true or throws a TableException naming the file, so
        /// callers never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ScreenShoot>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ScreenShoot>(GetInstanceFile(), (SerializableTable<Tab_ScreenShoot>) SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int PSType
        {
            get
            {
                return this.m_PSType;
            }
        }

        public int Price
        {
            get
            {
                return this.m_Price;
            }
        }

        public int Specail
        {
            get
            {
                return this.m_Specail;
            }
        }

        public string Texture
        {
            get
            {
                return this.m_Texture;
            }
        }

        public string UnLockDesc
        {
            get
            {
                return this.m_UnLockDesc;
            }
        }

        /// <summary>
        /// Builds one record from a split row. A row with any column count other than 13, such as
        /// 12 or 14, throws, and the message reports the expected 13 from MAX_RECORD beside the
        /// actual count. Integer columns go through TableManager.ConvertToInt32, while string
        /// columns are stored as given.
        /// </summary>
        public static Games.Table.Tab_ScreenShoot SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 13)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Column positions follow _ID: for example column 0 becomes Id, column 3 becomes Name
            // and column 12 becomes Specail. Column 1 is not read into any field.
            Tab_ScreenShoot shoot = new Tab_ScreenShoot {
                m_Adapt = TableManager.ConvertToInt32(valuesList[11]),
                m_EffectID = TableManager.ConvertToInt32(valuesList[6]),
                m_Free = TableManager.ConvertToInt32(valuesList[9]),
                m_Icon = valuesList[4],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Level = TableManager.ConvertToInt32(valuesList[8]),
                m_Name = valuesList[3],
                m_PSType = TableManager.ConvertToInt32(valuesList[2]),
                m_Price = TableManager.ConvertToInt32(valuesList[10]),
                m_Specail = TableManager.ConvertToInt32(valuesList[12]),
                m_Texture = valuesList[5],
                m_UnLockDesc = valuesList[7]
            };
            return shoot;
        }

        /// <summary>
        /// Column positions within a row; MAX_RECORD is the column count the parser checks for.
        /// </summary>
        private enum _ID
        {
            ID_ADAPT = 11,
            ID_EFFECTID = 6,
            ID_FREE = 9,
            ID_ICON = 4,
            ID_ID = 0,
            ID_LEVEL = 8,
            ID_NAME = 3,
            ID_PRICE = 10,
            ID_PSTYPE = 2,
            ID_SPECAIL = 12,
            ID_TEXTURE = 5,
            ID_UNLOCKDESC = 7,
            INVLAID_INDEX = -1,
            MAX_RECORD = 13
        }
    }
}
