/*
 * Reads the monthly poem reward table into one record per row. Each record holds an ID, a
 * description string, a required score, and two preview-ID/drop-ID pairs on each of a free side
 * and a paid side. LoadTable passes the table path, SerializableTable and the caller's dictionary
 * to TableManager.ReaderPList. SerializableTable requires twelve columns and fills four two-slot
 * arrays from alternating columns. A caller reads slot i on one side by passing the same index to
 * that side's preview and drop accessors.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MonthPoemReward
    {
        private const string TAB_FILE_DATA = "Table/MonthPoemReward.txt";

        /// <summary>
        /// Free columns 4..7 and paid columns 8..11 each alternate preview and drop. Free slot i
        /// uses columns 4+2i and 5+2i, and paid slot i uses columns 8+2i and 9+2i, so
        /// GetPayDropIdbyIndex(1) reads column 11. Column 1 has no member but is counted in
        /// MAX_RECORD.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DESCID = 2,
            ID_REQSCORE = 3,
            ID_FREEPREVIEWID0 = 4,
            ID_FREEDROPID0 = 5,
            ID_FREEPREVIEWID1 = 6,
            ID_FREEDROPID1 = 7,
            ID_PAYPREVIEWID0 = 8,
            ID_PAYDROPID0 = 9,
            ID_PAYPREVIEWID1 = 10,
            ID_PAYDROPID1 = 11,
            MAX_RECORD = 12,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*奖励描述*/
        private string m_DescId;
        /*达到等级需要星星数量*/
        private int m_ReqScore;
        /*免费奖励表现*/
        private int[] m_FreePreviewID = new int[2];
        /*免费掉落方案*/
        private int[] m_FreeDropId = new int[2];
        /*付费奖励表现*/
        private int[] m_PayPreviewID = new int[2];
        /*付费掉落方案*/
        private int[] m_PayDropId = new int[2];

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*奖励描述*/
        public string DescId 
        {
            get
            {
                return m_DescId;
            }
        }
        /*达到等级需要星星数量*/
        public int ReqScore 
        {
            get
            {
                return m_ReqScore;
            }
        }
        public int getFreePreviewIDCount()
        {
            return 2;
        }
        /// <summary>
        /// Only indexes 0 and 1 are valid. Passing the same index to GetFreeDropIdbyIndex gives the
        /// drop from the same column pair. Other indexes return -1.
        /// </summary>
        public int GetFreePreviewIDbyIndex(int idx)
        {
            if(idx>=0 && idx<2)
                return m_FreePreviewID[idx];
            return (int)(-1);
        }
        public int getFreeDropIdCount()
        {
            return 2;
        }
        public int GetFreeDropIdbyIndex(int idx)
        {
            if(idx>=0 && idx<2)
                return m_FreeDropId[idx];
            return (int)(-1);
        }
        public int getPayPreviewIDCount()
        {
            return 2;
        }
        /// <summary>
        /// Same bounds and pairing as the free side: index i here matches GetPayDropIdbyIndex(i),
        /// and out-of-range indexes return -1.
        /// </summary>
        public int GetPayPreviewIDbyIndex(int idx)
        {
            if(idx>=0 && idx<2)
                return m_PayPreviewID[idx];
            return (int)(-1);
        }
        public int getPayDropIdCount()
        {
            return 2;
        }
        public int GetPayDropIdbyIndex(int idx)
        {
            if(idx>=0 && idx<2)
                return m_PayDropId[idx];
            return (int)(-1);
        }

        /// <summary>
        /// Returns true whenever it returns. A failed read throws a TableException that names the
        /// file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MonthPoemReward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MonthPoemReward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Throws on any row that is not twelve cells long, before a record is created.
        /// </summary>
        public static Tab_MonthPoemReward SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MonthPoemReward _values = new Tab_MonthPoemReward();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // DescId is a text cell and is stored as a string without conversion.
            _values.m_DescId = valuesList[(int)_ID.ID_DESCID];
            _values.m_ReqScore = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQSCORE]);
            // Each slot's preview is assigned just before its drop, mirroring the alternating
            // column layout.
            _values.m_FreePreviewID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEPREVIEWID0]);
            _values.m_FreeDropId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEDROPID0]);
            _values.m_FreePreviewID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEPREVIEWID1]);
            _values.m_FreeDropId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FREEDROPID1]);
            _values.m_PayPreviewID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYPREVIEWID0]);
            _values.m_PayDropId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYDROPID0]);
            _values.m_PayPreviewID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYPREVIEWID1]);
            _values.m_PayDropId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAYDROPID1]);
            return _values;
        }
    }

    #endregion
}
