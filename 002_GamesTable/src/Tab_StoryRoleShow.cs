/*
 * Loads rows of the story role-show table into Tab_StoryRoleShow records. LoadTable calls
 * TableManager.ReaderPList with SerializableTable as the converter. SerializableTable checks for
 * exactly 11 fields, then fills the scalar fields, a three-slot integer parameter array and a
 * string parameter array. Both arrays are read back through index-checked getters that return -1
 * or string.Empty when the index is out of range.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryRoleShow
    {
        const string TAB_FILE_DATA = "Table/StoryRoleShow.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryRoleShow> rv;

        private int m_Area;
        public int Area { get { return m_Area; } }

        private string m_CV;
        public string CV { get { return m_CV; } }

        private float m_FLOATPara1;
        public float FLOATPara1 { get { return m_FLOATPara1; } }


        /// <summary>
        /// Holds the INTPara1..3 columns, at positions 7, 8 and 9, in that order.
        /// </summary>
        private int[] m_INTPara = new int[3];
        public int getINTParaCount() { return 3; } 
        public int GetINTParabyIndex(int idx) { if(idx>=0 && idx < 3) return m_INTPara[idx]; return -1; }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private string m_Name;
        public string Name { get { return m_Name; } }


        /// <summary>
        /// The size comes from the enum: ID_INTPARA1 (7) minus ID_STRPARA1 (5) gives 2 slots. That
        /// only holds while the string parameter columns sit directly before the integer ones.
        /// </summary>
        private string[] m_STRPara = new string[(ushort)_ID.ID_INTPARA1-(ushort)_ID.ID_STRPARA1];
        public int getSTRParaCount() { return (ushort)_ID.ID_INTPARA1 - (ushort)_ID.ID_STRPARA1; } 
        /// <summary>
        /// The bound uses the same enum difference as the array length, so GetSTRParabyIndex(2)
        /// returns string.Empty.
        /// </summary>
        public string GetSTRParabyIndex(int idx) { if(idx>=0 && idx < (ushort)_ID.ID_INTPARA1 - (ushort)_ID.ID_STRPARA1) return m_STRPara[idx]; return string.Empty; }


        #region ITabParam
        /// <summary>
        /// Enum members are compile-time constants, so the m_STRPara field initializer above can
        /// use _ID even though the enum is declared later in the class.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_AREA = 2,
            ID_NAME = 3,
            ID_CV = 4,
            ID_STRPARA1 = 5,
            ID_STRPARA2 = 6,
            ID_INTPARA1 = 7,
            ID_INTPARA2 = 8,
            ID_INTPARA3 = 9,
            ID_FLOATPARA1 = 10,
            MAX_RECORD = 11,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_StoryRoleShow>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryRoleShow>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryRoleShow SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_StoryRoleShow rv_ = new Tab_StoryRoleShow
            { 
                    m_Area = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_AREA]), 
                    m_CV = valuesList[(ushort)_ID.ID_CV], 
                    m_FLOATPara1 = TableManager.ConvertToSingle( valuesList[(ushort)_ID.ID_FLOATPARA1]), 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_Name = valuesList[(ushort)_ID.ID_NAME]
 
            };

            rv_.m_INTPara[0] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_INTPARA1]);
            rv_.m_INTPara[1] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_INTPARA2]);
            rv_.m_INTPara[2] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_INTPARA3]);


            // Exactly two slots are written here. A third string column would also need the enum
            // gap and these assignments extended.
            rv_.m_STRPara[0] = valuesList[(ushort)_ID.ID_STRPARA1];
            rv_.m_STRPara[1] = valuesList[(ushort)_ID.ID_STRPARA2];

            return rv_;

        }

        #endregion
    }
}
