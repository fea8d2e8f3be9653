/*
 * Holds one row of the luck augur table: text for the content and tips, integer type, increment,
 * rate, cap and weight settings, and float positions for the chat link, the tips and the effect,
 * plus an integer link text size. SerializableTable checks the row length, converts each column
 * with ConvertToInt32 or ConvertToSingle according to the field's type and copies the two text
 * columns as they are. LoadTable hands that parser and the file path to TableManager.ReaderPList
 * and throws if reading fails. Nothing writes the fields after parsing.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LuckAugur
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row. Index 1 is skipped, and the six position columns come
        /// in x/y pairs at 10–11, 13–14 and 15–16, with the link size at 12 between them.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///IM内容
            /// </summary>
            ID_CONTENT = 2,
            /// <summary>
            ///特效说明内容
            /// </summary>
            ID_TIPS = 3,
            /// <summary>
            ///转盘类型
            /// </summary>
            ID_LUCKTYPE = 4,
            /// <summary>
            ///增量类型
            /// </summary>
            ID_ADDTYPE = 5,
            /// <summary>
            ///增量数
            /// </summary>
            ID_ADDCOUNT = 6,
            /// <summary>
            ///概率
            /// </summary>
            ID_RATE = 7,
            /// <summary>
            ///概率上限
            /// </summary>
            ID_MAXCOUNT = 8,
            /// <summary>
            ///概率权值
            /// </summary>
            ID_WEIGHT = 9,
            /// <summary>
            ///聊天框显示坐标X
            /// </summary>
            ID_LINKX = 10,
            /// <summary>
            ///聊天框显示坐标Y
            /// </summary>
            ID_LINKY = 11,
            /// <summary>
            ///聊天框文字大小
            /// </summary>
            ID_LINKSIZE = 12,
            /// <summary>
            ///描述显示坐标x
            /// </summary>
            ID_TIPSX = 13,
            /// <summary>
            ///描述显示坐标y
            /// </summary>
            ID_TIPSY = 14,
            /// <summary>
            ///天赋名效果位置x
            /// </summary>
            ID_EFFECTX = 15,
            /// <summary>
            ///天赋名效果位置Y
            /// </summary>
            ID_EFFECTY = 16,
            /// <summary>
            /// A row must hold exactly 17 values, indices 0 through 16.
            /// </summary>
            MAX_RECORD = 17,
        };
        #endregion

        private static SerializableTable<Tab_LuckAugur> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LuckAugur.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_AddCount;

        private int m_AddType;

        private string m_Content;

        /// <summary>
        /// Position values are floats, parsed with ConvertToSingle, so fractional values in the
        /// table are kept.
        /// </summary>
        private float m_EffectX;

        private float m_EffectY;

        private int m_Id;

        /// <summary>
        /// The link size is an integer even though the link coordinates beside it are floats.
        /// </summary>
        private int m_LinkSize;

        private float m_LinkX;

        private float m_LinkY;

        private int m_LuckType;

        /// <summary>
        /// Cap, rate and weight are stored as read; this class neither combines them nor checks
        /// their ranges.
        /// </summary>
        private int m_MaxCount;

        private int m_Rate;

        private string m_Tips;

        private float m_TipsX;

        private float m_TipsY;

        private int m_Weight;

        public int AddCount
        {
            get
            {
                return m_AddCount;
            }

        }

        public int AddType
        {
            get
            {
                return m_AddType;
            }

        }

        public string Content
        {
            get
            {
                return m_Content;
            }

        }

        public float EffectX
        {
            get
            {
                return m_EffectX;
            }

        }

        public float EffectY
        {
            get
            {
                return m_EffectY;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public int LinkSize
        {
            get
            {
                return m_LinkSize;
            }

        }

        public float LinkX
        {
            get
            {
                return m_LinkX;
            }

        }

        public float LinkY
        {
            get
            {
                return m_LinkY;
            }

        }

        public int LuckType
        {
            get
            {
                return m_LuckType;
            }

        }

        public int MaxCount
        {
            get
            {
                return m_MaxCount;
            }

        }

        public int Rate
        {
            get
            {
                return m_Rate;
            }

        }

        public string Tips
        {
            get
            {
                return m_Tips;
            }

        }

        public float TipsX
        {
            get
            {
                return m_TipsX;
            }

        }

        public float TipsY
        {
            get
            {
                return m_TipsY;
            }

        }

        public int Weight
        {
            get
            {
                return m_Weight;
            }

        }






        /// <summary>
        /// Returns true or throws; a false result from the reader is never returned.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LuckAugur>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LuckAugur>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record after the exact-length check; a row of 16 or 18 values throws before
        /// any field is set.
        /// </summary>
        public static Tab_LuckAugur SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LuckAugur instance = new Tab_LuckAugur();


            instance.m_AddCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDCOUNT]);

            instance.m_AddType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDTYPE]);

            // Content and tips are the only text columns and are copied unchanged.
            instance.m_Content = valuesList[(int)_ID.ID_CONTENT];

            // The six coordinate columns use ConvertToSingle; every other numeric column uses
            // ConvertToInt32, so the conversion for each field must match its declared type.
            instance.m_EffectX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_EFFECTX]);

            instance.m_EffectY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_EFFECTY]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_LinkSize = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINKSIZE]);

            instance.m_LinkX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LINKX]);

            instance.m_LinkY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LINKY]);

            instance.m_LuckType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LUCKTYPE]);

            instance.m_MaxCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXCOUNT]);

            instance.m_Rate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RATE]);

            instance.m_Tips = valuesList[(int)_ID.ID_TIPS];

            instance.m_TipsX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TIPSX]);

            instance.m_TipsY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TIPSY]);

            instance.m_Weight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT]);

            return instance;
        }
    }
}
