/*
 * Turns each row of the TalismanUnlock table into a record with a count and two refix attribute
 * type and value pairs. The pairs are kept in two-element arrays and read through index accessors
 * rather than properties. LoadTable passes SerializableTable to TableManager.ReaderPList, which
 * fills the caller's dictionary. SerializableTable writes the array slots after the instance is
 * created.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_TalismanUnlock
    {
        private const string TAB_FILE_DATA = "Table/TalismanUnlock.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_Count;
        public int Count { get { return m_Count; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        /// <summary>
        /// Two slots, filled from columns 3 and 5. The field initializer creates the array for each
        /// instance before SerializableTable writes to it.
        /// </summary>
        private int[] m_RefixAttrType = new int[2];
        /// <summary>
        /// Returns the fixed length 2, not the number of non-zero entries.
        /// </summary>
        public int getRefixAttrTypeCount()
        {
            return 2;
        }
        /// <summary>
        /// Index 0 gives the value from column 3 and index 1 the value from column 5. Any other
        /// index returns -1, which cannot be told apart from a stored -1.
        /// </summary>
        public int GetRefixAttrTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_RefixAttrType[idx];
            }
            return -1;
        }

        private int[] m_RefixAttrValue = new int[2];
        public int getRefixAttrValueCount()
        {
            return 2;
        }
        /// <summary>
        /// Index 0 gives the value from column 4 and index 1 the value from column 6. Out-of-range
        /// indexes return -1.
        /// </summary>
        public int GetRefixAttrValuebyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_RefixAttrValue[idx];
            }
            return -1;
        }

        /// <summary>
        /// Pairs alternate in the file as type1, value1, type2, value2 in columns 3 to 6. Column 1
        /// counts toward MAX_RECORD but is not read.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_COUNT = 2,
            ID_REFIXATTRTYPE1 = 3,
            ID_REFIXATTRVALUE1 = 4,
            ID_REFIXATTRTYPE2 = 5,
            ID_REFIXATTRVALUE2 = 6,
            MAX_RECORD = 7
        }

        public static bool LoadTable(Dictionary<int, List<Tab_TalismanUnlock>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TalismanUnlock>(Tab_TalismanUnlock.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_TalismanUnlock.GetInstanceFile());
            }
            return true;
        }

        public static Tab_TalismanUnlock SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_TalismanUnlock.GetInstanceFile(), Tab_TalismanUnlock._ID.MAX_RECORD, valuesList.Length);
            }
            // Built with plain assignments because the array elements can only be written once the
            // instance and its arrays exist.
            var _instance = new Tab_TalismanUnlock();
            _instance.m_Count = TableManager.ConvertToInt32(valuesList[2]);
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _instance.m_RefixAttrType[0] = TableManager.ConvertToInt32(valuesList[3]);
            _instance.m_RefixAttrType[1] = TableManager.ConvertToInt32(valuesList[5]);
            _instance.m_RefixAttrValue[0] = TableManager.ConvertToInt32(valuesList[4]);
            _instance.m_RefixAttrValue[1] = TableManager.ConvertToInt32(valuesList[6]);
            return _instance;
        }
    }
}
