/*
 * Describes one row of the RoleWalkData table file: an id plus three frame values and three sound
 * id values, held in parallel fixed arrays of length 3. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the row parser. SerializableTable requires exactly eight cells and
 * fills the arrays from columns 2 to 7. Callers read the slots through the count and by-index
 * accessors.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleWalkData
    {
        private const string TAB_FILE_DATA = "Table/RoleWalkData.txt";

        /// <summary>
        /// Both arrays are sized 3 when the object is created, and the count methods and index
        /// guards repeat that 3.
        /// </summary>
        private int[] m_FRAME=new int[3];
        private int m_Id;
        private int[] m_SOUNDID=new int[3];

        public Tab_RoleWalkData()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int getFRAMECount()
        {
            return 3;
        }

        public int GetFRAMEbyIndex(int idx)
        {
            // An index outside 0..2 returns -1 rather than throwing; GetSOUNDIDbyIndex behaves the
            // same way.
            if (idx >= 0 && idx < 3)
                return m_FRAME[idx];
            return -1;
        }
        public int Id { get { return m_Id; } }
        public int getSOUNDIDCount()
        {
            return 3;
        }

        public int GetSOUNDIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return m_SOUNDID[idx];
            return -1;
        }

        /// <summary>
        /// Returns true on success and throws a TableException naming the file on failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleWalkData>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleWalkData>(Tab_RoleWalkData.GetInstanceFile(), Tab_RoleWalkData.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleWalkData.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleWalkData SerializableTable(string[] valuesList, int skey)
        {
            // Rows with any cell count other than 8 throw here, before columns 0 and 2 to 7 are
            // indexed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleWalkData.GetInstanceFile(), Tab_RoleWalkData._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleWalkData _data = new Tab_RoleWalkData();
            // FRAME slot i comes from column 2 + i and SOUNDID slot i from column 5 + i. For
            // example, slot 2 reads columns 4 and 7.
            _data.m_FRAME[0] = TableManager.ConvertToInt32(valuesList[ 2]);
            _data.m_FRAME[1] = TableManager.ConvertToInt32(valuesList[ 3]);
            _data.m_FRAME[2] = TableManager.ConvertToInt32(valuesList[ 4]);
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_SOUNDID[0] = TableManager.ConvertToInt32(valuesList[ 5]);
            _data.m_SOUNDID[1] = TableManager.ConvertToInt32(valuesList[ 6]);
            _data.m_SOUNDID[2] = TableManager.ConvertToInt32(valuesList[ 7]);
            return _data;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//Id
            ID_FRAME_0 = 2,//脚步帧号
            ID_FRAME_1 = 3,//脚步帧号
            ID_FRAME_2 = 4,//脚步帧号
            ID_SOUNDID_0 = 5,//音效
            ID_SOUNDID_1 = 6,//音效
            ID_SOUNDID_2 = 7,//音效

            MAX_RECORD = 8
        }
    }
}
