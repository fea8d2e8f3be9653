/*
 * Reads each row of the main animation table into a record with an ID and four
 * hero-ID/animation-ID pairs. LoadTable gives TableManager.ReaderPList the table path,
 * SerializableTable as the row parser and the caller's dictionary. SerializableTable requires
 * exactly ten columns and fills two parallel arrays from alternating columns. Callers get a pair
 * by passing the same index to GetHeroIdbyIndex and GetAnimIdbyIndex.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MiscMainAnim
    {
        private const string TAB_FILE_DATA = "Table/MiscMainAnim.txt";

        /// <summary>
        /// Hero and animation columns alternate starting at column 2. Pair i takes its hero from
        /// column 2+2i and its animation from column 3+2i, so pair 2 reads columns 6 and 7. Column
        /// 1 has no member but is counted in MAX_RECORD.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_HEROID0 = 2,
            ID_ANIMID0 = 3,
            ID_HEROID1 = 4,
            ID_ANIMID1 = 5,
            ID_HEROID2 = 6,
            ID_ANIMID2 = 7,
            ID_HEROID3 = 8,
            ID_ANIMID3 = 9,
            MAX_RECORD = 10,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*英雄ID*/
        private int[] m_HeroId = new int[4];
        /*动画ID*/
        private int[] m_AnimId = new int[4];

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        public int getHeroIdCount()
        {
            return 4;
        }
        /// <summary>
        /// Indexes 0..3 return m_HeroId. Any other index returns -1, the same value a stored -1
        /// would give.
        /// </summary>
        public int GetHeroIdbyIndex(int idx)
        {
            if(idx>=0 && idx<4)
                return m_HeroId[idx];
            return (int)(-1);
        }
        public int getAnimIdCount()
        {
            return 4;
        }
        /// <summary>
        /// Uses the same bounds as GetHeroIdbyIndex, so one index selects the animation that sat
        /// next to that hero in the row.
        /// </summary>
        public int GetAnimIdbyIndex(int idx)
        {
            if(idx>=0 && idx<4)
                return m_AnimId[idx];
            return (int)(-1);
        }

        /// <summary>
        /// Returns true whenever it returns. A failed read throws a TableException naming the file
        /// instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MiscMainAnim>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MiscMainAnim>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Rejects any row that is not exactly ten cells long before creating a record.
        /// </summary>
        public static Tab_MiscMainAnim SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MiscMainAnim _values = new Tab_MiscMainAnim();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // The arrays are filled pair by pair, each hero followed by its animation, which
            // mirrors the column order.
            _values.m_HeroId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID0]);
            _values.m_AnimId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID0]);
            _values.m_HeroId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID1]);
            _values.m_AnimId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID1]);
            _values.m_HeroId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID2]);
            _values.m_AnimId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID2]);
            _values.m_HeroId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID3]);
            _values.m_AnimId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID3]);
            return _values;
        }
    }

    #endregion
}
