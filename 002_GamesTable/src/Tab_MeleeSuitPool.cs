/*
 * Holds one MeleeSuitPool row and builds such rows from arrays of cell strings. Three attribute
 * type and value pairs are kept in two parallel three-slot arrays. LoadTable passes the file path
 * and SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws a
 * TableException if that call returns false. SerializableTable rejects rows whose cell count is
 * not MAX_RECORD, then fills fields by fixed positions, leaving the name and icon cells as text.
 * Callers read the pairs with the same index into GetAttributeTypebyIndex and GetAttributebyIndex.
 */
namespace Games.Table
{
#region Tab_Define
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// CFG_定义类
    /// </summary>
    [Serializable]
    public class Tab_MeleeSuitPool
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MeleeSuitPool.txt";        

        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell is skipped but still counted in
            /// MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	套装ID, 
            ID_NAME = 2, // 2	回合制套装名字, 
            ID_TYPE = 3, // 3	套装类型, 
            ID_ICONNAME = 4, // 4	套装图标, 
            ID_SIGNICONNAME = 5, // 5	套装标示小图标, 
            /// <summary>
            /// Type and value alternate. Attribute k (1 to 3) has its type in cell 4+2k and its
            /// value in cell 5+2k, and both land in slot k-1 of their arrays. For example, k = 2
            /// uses cells 8 and 9 and fills slot 1.
            /// </summary>
            ID_ATTRIBUTETYPE1 = 6, // 6	属性类型1, 
            ID_ATTRIBUTE1 = 7, // 7	属性数值1, 
            ID_ATTRIBUTETYPE2 = 8, // 8	属性类型2, 
            ID_ATTRIBUTE2 = 9, // 9	属性数值2, 
            ID_ATTRIBUTETYPE3 = 10, // 10	属性类型3, 
            ID_ATTRIBUTE3 = 11, // 11	属性数值3, 
            ID_SKILL = 12, // 12	套装技能, 
            /// <summary>
            /// 13 is the last used position 12 plus one, so a row needs exactly 13 cells.
            /// </summary>
            MAX_RECORD = 13,
        };     

        /// <summary>
        /// 套装ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 回合制套装名字
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 套装类型
        /// </summary>
        private int m_Type;
        /// <summary>
        /// 套装图标
        /// </summary>
        private string m_IconName;
        /// <summary>
        /// 套装标示小图标
        /// </summary>
        private string m_SignIconName;
        /// <summary>
        /// 属性类型[0..2]
        /// </summary>
        private int[] m_AttributeType= new int[3];
        /// <summary>
        /// 属性数值[0..2]
        /// </summary>
        private int[] m_Attribute= new int[3];
        /// <summary>
        /// 套装技能
        /// </summary>
        private int m_Skill;

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MeleeSuitPool()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns 3, the length of m_Attribute, and acts as the bound in GetAttributebyIndex.
        /// </summary>
        public int getAttributeCount()
        {
            return 3;
        }
        /// <summary>
        /// An idx from 0 to 2 returns the value read from cell 7 + 2·idx. Any other idx returns -1,
        /// the same as a stored -1.
        /// </summary>
        public int GetAttributebyIndex(int idx)
        {
            if (idx >=0 && idx < this.getAttributeCount())
            {
                return m_Attribute[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Returns 3, the length of m_AttributeType.
        /// </summary>
        public int getAttributeTypeCount()
        {
            return 3;
        }
        /// <summary>
        /// Pairs with GetAttributebyIndex, so the same idx gives the type and value of one
        /// attribute pair. For example, idx 1 gives cells 8 and 9. Out-of-range returns -1.
        /// </summary>
        public int GetAttributeTypebyIndex(int idx)
        {
            if (idx >=0 && idx < this.getAttributeTypeCount())
            {
                return m_AttributeType[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Scalar columns are get-only properties, set only by SerializableTable.
        /// </summary>
        public string IconName
        {
            get
            {
                return m_IconName;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public string SignIconName
        {
            get
            {
                return m_SignIconName;
            }
        }
        public int Skill
        {
            get
            {
                return m_Skill;
            }
        }
        public int Type
        {
            get
            {
                return m_Type;
            }
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MeleeSuitPool>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MeleeSuitPool>(Tab_MeleeSuitPool.SerializableTable),
                 _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// 特定读取方式，需要
        /// </summary>
        /// <param name="valuesList">valuesList</param>
        /// <param name="skey">skey</param>
        public static Tab_MeleeSuitPool SerializableTable(string[] valuesList, int skey)
        {
            // Checked before indexing. For example, 12 cells report CodeSize:13 DataSize:12.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row. Both attribute arrays start zero-filled from their
            // initializers.
            Tab_MeleeSuitPool info = new Tab_MeleeSuitPool();
            
            // 0	套装ID, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	回合制套装名字, 
            info.m_Name = valuesList[(int)_ID.ID_NAME];
            // 3	套装类型, 
            info.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
            // 4	套装图标, 
            info.m_IconName = valuesList[(int)_ID.ID_ICONNAME];
            // 5	套装标示小图标, 
            info.m_SignIconName = valuesList[(int)_ID.ID_SIGNICONNAME];
            // 6	属性类型1, 
            info.m_AttributeType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTETYPE1]);
            // 7	属性数值1, 
            info.m_Attribute[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTE1]);
            // 8	属性类型2, 
            info.m_AttributeType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTETYPE2]);
            // 9	属性数值2, 
            info.m_Attribute[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTE2]);
            // 10	属性类型3, 
            info.m_AttributeType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTETYPE3]);
            // 11	属性数值3, 
            info.m_Attribute[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRIBUTE3]);
            // 12	套装技能, 
            info.m_Skill = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL]);
            // Every field and all six attribute slots are now written. The name and both icon
            // names are the exact cell strings.
            return info;
        }
    }
#endregion
};
